// Stands in for the player: builds the scene, then runs a frame a line.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player {
	public static select Scene(params Vector3[] cubes) => new() { camera = new(), texture = new(), selectables = cubes.Select(p => new Transform { position = p, renderer = new() }).ToList() };

	public static void Frame(select script, string line) {
		// A line is "x y" followed by the words mouse and ctrl while held, as in "340 260 mouse
		// 12"; a line without mouse means the button is up.
		var words = line.Split(' ');
		Input.mousePosition = new(float.Parse(words[0]), float.Parse(words[1]), 0);
		// Shifting the old state along lets the stub report a press or release only on the frame
		// where mouse appears or drops.
		Input.lastMouse = Input.mouse;
		Input.mouse = words.Contains("mouse");
		Input.keys = words.Contains("ctrl") ? new() { "left ctrl" } : new();
		// Runs the script's non-public Update and then OnGUI by reflection, which counts as one
		// frame.
		foreach (var name in new[] { "Update", "OnGUI" })
			typeof(select).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
	}

	static void Main() {
		var script = Scene(new(0, 0, 5), new(1, 1, 5), new(-2, 0, 5));
		for (string line; (line = Console.ReadLine()) != null;) Frame(script, line);
		foreach (var cube in script.selectables) Console.WriteLine($"{cube.position} {cube.renderer.material.color}");
	}
}
