// Does Unity's part for the help panel: builds it as a scene would, runs its frames with the
// touches given and prints what its GUI draws.
// Usage: dotnet run --project example -- WIDTHxHEIGHT [FRAME:X,Y ...]
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		// The first argument gives the screen size, so 1024x768 splits into 1024 and 768; a
		// missing or malformed size makes the indexing or int.Parse throw.
		string[] size = args[0].Split('x');
		Screen.width = int.Parse(size[0]);
		Screen.height = int.Parse(size[1]);
		// At least 40 frames run, and ten past the latest touch frame, so a touch at frame 55 runs
		// the loop to 65.
		int last = 40;
		Dictionary<int, List<Touch>> touches = new Dictionary<int, List<Touch>>();
		for (int i = 1; i < args.Length; i++)
		{
			// Each later argument FRAME:X,Y splits on both separators, so 33:50,50 becomes a Began
			// touch at 50,50 in frame 33; touches that share a frame keep their order.
			string[] touch = args[i].Split(':', ',');
			Touch began = new Touch();
			began.phase = TouchPhase.Began;
			began.position = new Vector2(int.Parse(touch[1]), int.Parse(touch[2]));
			int frame = int.Parse(touch[0]);
			if (!touches.ContainsKey(frame))
			{
				touches[frame] = new List<Touch>();
			}
			touches[frame].Add(began);
			last = Math.Max(last, frame + 10);
		}
		helpPanel panel = new helpPanel();
		panel.boton = new GUITexture();
		panel.boton.pixelInset = new Rect(0f, 0f, 100f, 100f);
		panel.imagen1 = new Texture();
		panel.imagen2 = new Texture();
		panel.imagen3 = new Texture();
		panel.skin = new GUISkin();
		panel.styleB = new GUIStyle();
		panel.styleC = new GUIStyle();
		panel.styleD = new GUIStyle();
		panel.styleE = new GUIStyle();
		panel.styleF = new GUIStyle();
		panel.SendMessage("Awake");
		panel.SendMessage("Start");
		string before = null;
		for (int frame = 1; frame <= last; frame++)
		{
			Time.frameCount = frame;
			Input.touches = touches.ContainsKey(frame) ? touches[frame].ToArray() : new Touch[0];
			panel.SendMessage("Update");
			// Cleared after Update so the output holds only this frame's OnGUI calls.
			GUI.drawn.Clear();
			panel.SendMessage("OnGUI");
			string output = (panel.boton.enabled ? "button on" : "button off") + Environment.NewLine + (GUI.drawn.Count > 0 ? string.Join(Environment.NewLine, GUI.drawn) : "nothing drawn");
			// Prints a frame only when its text differs from the previous frame's.
			if (output != before)
			{
				Console.WriteLine("frame " + frame + ": " + output);
			}
			before = output;
		}
	}
}
