/*
 * Plays input lines into the select script one frame each through Player, then checks each cube's
 * material color or the printed GUI box. With the stub camera a cube at (0,0,5) projects to
 * (320,240) and one at (-2,0,5) to (128,240), so the drag rectangles below enclose one or the
 * other.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SelectTests {
	static Color[] Play(select script, params string[] lines) {
		foreach (var line in lines) Player.Frame(script, line);
		return script.selectables.Select(cube => cube.renderer.material.color).ToArray();
	}

	[Fact]
	public void DragSelect() {
		var script = Player.Scene(new(0, 0, 5), new(-2, 0, 5), new(0, 0, -5));
		// The third cube also projects to (320,240) but lies behind the camera, and is expected to
		// stay unselected.
		Assert.Equal(new[] { Color.green, default, default }, Play(script, "300 220 mouse", "340 260 mouse", "340 260"));
		Assert.Equal(new[] { Color.blue, Color.green, default }, Play(script, "100 220 mouse", "150 260 mouse", "150 260"));
		Assert.Equal(new[] { Color.blue, Color.blue, default }, Play(script, "0 0 mouse", "0 0"));
	}

	[Fact]
	public void CtrlAdd() {
		var script = Player.Scene(new(0, 0, 5), new(-2, 0, 5));
		Assert.Equal(new[] { Color.green, Color.green }, Play(script, "300 220 mouse", "340 260 mouse", "340 260", "100 220 mouse", "150 260 mouse", "150 260 ctrl"));
	}

	[Fact]
	public void BoxInGuiSpace() {
		var script = Player.Scene();
		var output = new StringWriter();
		Console.SetOut(output);
		Play(script, "300 100 mouse", "340 150 mouse", "340 150");
		// The expected y is 480 minus the drag's larger y of 150, and only one box line is
		// expected, printed on the held frame after the move.
		Assert.Equal("box Rect { x = 300, y = 330, width = 40, height = 50 }" + Environment.NewLine, output.ToString());
		Assert.Same(script.texture, GUI.skin.box.normal.background);
	}
}
