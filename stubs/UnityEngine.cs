// A plain stand-in for Unity: only what src/select.cs calls.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Component { public Camera camera; public Renderer renderer; }
	public class MonoBehaviour : Component { }
	public class Transform : Component { public Vector3 position; }
	public class Renderer { public Material material = new(); }
	public class Material { public Color color; }
	public record struct Color(float r, float g, float b) {
		public static Color red = new(1, 0, 0), green = new(0, 1, 0), blue = new(0, 0, 1);
	}
	public struct Vector2 { public float x, y; }
	public record struct Vector3(float x, float y, float z);
	public record struct Rect(float x, float y, float width, float height) {
		public bool Contains(Vector3 p) => x <= p.x && p.x < x + width && y <= p.y && p.y < y + height;
	}
	public static class Mathf {
		public static float Min(float a, float b) => Math.Min(a, b);
		public static float Abs(float f) => Math.Abs(f);
	}
	/// <summary>
	/// Fixed here, unlike Unity, where these report the real screen size.
	/// </summary>
	public static class Screen { public static int width = 640, height = 480; }
	public class Camera {
		/// <summary>
		/// Ignores the camera's position and rotation, unlike Unity, which applies the camera's
		/// view and projection.
		/// </summary>
		public Vector3 WorldToScreenPoint(Vector3 p) => new(Screen.width / 2 + Screen.height * p.x / p.z, Screen.height / 2 + Screen.height * p.y / p.z, p.z);
	}
	// The host sets these each frame.
	public static class Input {
		public static Vector3 mousePosition;
		public static bool mouse, lastMouse;
		public static HashSet<string> keys = new();
		/// <summary>
		/// Ignores the button number, unlike Unity.
		/// </summary>
		public static bool GetMouseButtonDown(int b) => mouse && !lastMouse;
		public static bool GetMouseButton(int b) => mouse;
		public static bool GetMouseButtonUp(int b) => !mouse && lastMouse;
		public static bool GetKey(string name) => keys.Contains(name);
	}
	public class Texture2D { public void Apply() { } }
	public record RectOffset(int left, int right, int top, int bottom);
	public class GUIStyleState { public Texture2D background; }
	public class GUIStyle { public GUIStyleState normal = new(); public RectOffset border; }
	public class GUISkin { public GUIStyle box = new(); }
	public class GUIContent { public static GUIContent none = new(); }
	// Box prints what a renderer would draw.
	public static class GUI {
		public static GUISkin skin = new();
		public static Color color;
		public static void Box(Rect position, GUIContent content) => Console.WriteLine($"box {position}");
	}
}
