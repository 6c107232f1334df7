// A plain stand-in for Unity's engine, not the engine: only the UnityEngine members that
// helpPanel.cs, the example and the tests call. The host sets the static values each frame,
// and GUI draws nothing on a screen: each call adds one line to GUI.drawn instead.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public void SendMessage(string methodName)
		{
			// A missing method makes GetMethod give null and this call throw, unlike Unity, which
			// logs an error and carries on.
			this.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class GUITexture
	{
		public bool enabled = true;

		public Rect pixelInset;

		public bool HitTest(Vector2 position)
		{
			return this.pixelInset.Contains(position);
		}
	}

	public class Texture
	{
	}

	public class Material
	{
	}

	public class GUISkin
	{
	}

	public class GUIStyle
	{
	}

	public struct Color
	{
		public static Color white = new Color();
	}

	public struct Vector2
	{
		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public float x;

		public float y;
	}

	public struct Rect
	{
		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= this.x && point.x < this.x + this.width && point.y >= this.y && point.y < this.y + this.height;
		}

		public float x;

		public float y;

		public float width;

		public float height;
	}

	public static class Time
	{
		public static int frameCount;
	}

	public static class Screen
	{
		public static int width;

		public static int height;
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public TouchPhase phase;

		public Vector2 position;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];

		public static int touchCount
		{
			get
			{
				return Input.touches.Length;
			}
		}

		public static Touch GetTouch(int index)
		{
			return Input.touches[index];
		}
	}

	public static class GUI
	{
		public static GUISkin skin;

		public static List<string> drawn = new List<string>();

		private static Vector2 group;

		public static void BeginGroup(Rect position)
		{
			// Groups replace the offset and EndGroup zeroes it, so nesting does not add up and
			// nothing is clipped, unlike Unity, where groups stack and clip.
			GUI.group = new Vector2(position.x, position.y);
		}

		public static void EndGroup()
		{
			GUI.group = new Vector2();
		}

		public static void Box(Rect position, string text, GUIStyle style = null)
		{
			GUI.Draw("Box", position, text);
		}

		public static void Label(Rect position, string text, GUIStyle style = null)
		{
			GUI.Draw("Label", position, text);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			GUI.Draw("DrawTexture", position, string.Empty);
		}

		private static void Draw(string call, Rect position, string text)
		{
			GUI.drawn.Add(string.Format("{0} {1},{2} {3}x{4} {5}", call, GUI.group.x + position.x, GUI.group.y + position.y, position.width, position.height, text).TrimEnd());
		}
	}
}
