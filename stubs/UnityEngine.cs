// A plain stand-in for the Unity engine, which these machines lack: only the members that src/ and
// the start call. The host hands in a frame's tap (GUI.tap) and calls the scripts' messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		// Calls the script's own Start, Update or OnGUI, private or not, as the engine does.
		public void SendMessage(string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}
	public class Texture { }
	public class GUIStyle { }
	public class Light {
		public bool enabled = true;
	}
	public struct Vector3 {
		public float x, y, z;
		public static Vector3 zero;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}
	public struct Quaternion {
		public static Quaternion identity;
	}
	// Translation and scale only: the rotation is always the identity.
	public struct Matrix4x4 {
		public Vector3 position, scale;
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) {
			return new Matrix4x4 { position = pos, scale = s };
		}
	}
	public struct Rect {
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}
	public static class Screen {
		public static int width = 1024, height = 768;
	}
	public static class GUI {
		public static Matrix4x4 matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, new Vector3(1, 1, 1));
		// The tap of this frame in screen pixels, origin top-left; null when there is none.
		public static Vector3? tap;
		public static void DrawTexture(Rect position, Texture image) { }
		public static bool Button(Rect position, string text, GUIStyle style) {
			if (tap == null)
				return false;
			float x = (tap.Value.x - matrix.position.x) / matrix.scale.x;
			float y = (tap.Value.y - matrix.position.y) / matrix.scale.y;
			return x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) {
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}
		public static void SetInt(string key, int value) { ints[key] = value; }
	}
	public enum AndroidActivityIndicatorStyle { DontShow = -1, Large = 0 }
	public static class Handheld {
		public static AndroidActivityIndicatorStyle style = AndroidActivityIndicatorStyle.DontShow;
		public static bool indicatorStarted;
		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { Handheld.style = style; }
		public static void StartActivityIndicator() { indicatorStarted = true; }
	}
	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}
	public static class Debug {
		public static void Log(object message) { Console.WriteLine(message); }
	}
}
