using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The start: plays the Unity player's part. It hands the engine stand-in the scenes, loads scene 0
/// and reads typed lines (clicks, waits and the physics engine's contacts), printing the screen
/// after each.
/// </summary>
public static class Player {

	static void Main() {
		Start();
		Console.Write(Screen());
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Console.Write(Line(line));
	}

	/// <summary>Starts the game anew at the main menu and runs its first frame.</summary>
	public static void Start() {
		Engine.scenes = Scenes.all;
		Engine.objects.Clear();
		Engine.quit = false;
		Time.timeScale = 1f;
		Application.LoadLevel(0);
		Engine.Frame();
	}

	/// <summary>Carries out one typed line and returns the screen, or one line saying what was wrong.</summary>
	public static string Line(string line) {
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		float[] numbers = words.Skip(1).Select(Number).ToArray();
		if (words.Length == 2 && words[0] == "wait" && numbers[0] >= 0f) {
			for (int frame = (int)Math.Round(numbers[0] / 0.02f); frame > 0; frame--)
				Engine.Frame();
			return Screen();
		}
		if (words.Length == 5 && words[0] == "velocity" && !numbers.Skip(1).Any(float.IsNaN)) {
			Rigidbody body = Find(words[1])?.GetComponent<Rigidbody>();
			if (body == null)
				return "no rigidbody named " + words[1] + "\n";
			body.velocity = new Vector3(numbers[1], numbers[2], numbers[3]);
			return Screen();
		}
		if (words.Length == 3 && (words[0] == "enter" || words[0] == "exit")) {
			Collider trigger = Find(words[1])?.GetComponent<Collider>();
			Collider other = Find(words[2])?.GetComponent<Collider>();
			if (trigger == null || other == null)
				return "no collider named " + (trigger == null ? words[1] : words[2]) + "\n";
			// The physics engine tells both objects of the contact.
			string message = words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit";
			Engine.Send(trigger.gameObject, message, other);
			Engine.Send(other.gameObject, message, trigger);
			return Screen();
		}
		string[] click = words.Length == 1 ? words[0].Split('.') : new string[0];
		if (click.Length == 2) {
			MonoBehaviour script = Engine.objects.Where(o => o.activeSelf).Select(o => o.GetComponent<MonoBehaviour>())
				.FirstOrDefault(s => s != null && s.GetType().Name == click[0]);
			System.Reflection.MethodInfo handler = script?.GetType().GetMethod(click[1], Type.EmptyTypes);
			if (handler == null)
				return "no button for " + words[0] + " in this scene\n";
			handler.Invoke(script, null);
			Engine.Frame();
			return Screen();
		}
		return "unknown line: " + line + "\n";
	}

	static float Number(string word) {
		float number;
		return float.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : float.NaN;
	}

	static GameObject Find(string name) {
		return Engine.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
	}

	/// <summary>The level, then each active object with what it shows.</summary>
	public static string Screen() {
		StringBuilder screen = new StringBuilder("level " + Application.loadedLevel + "\n");
		foreach (GameObject shown in Engine.objects.Where(o => o.activeSelf)) {
			Vector3 position = shown.transform.position;
			List<string> parts = new List<string> {
				shown.name,
				shown.GetComponent<Text>()?.text,
				shown.GetComponent<Image>()?.sprite?.name,
				shown.GetComponent<Renderer>()?.material.mainTexture?.name,
				shown.GetComponent<Animation>()?.playing,
				position.x != 0f || position.y != 0f || position.z != 0f ? position.ToString() : null
			};
			screen.Append(string.Join(" ", parts.Where(part => !string.IsNullOrEmpty(part)))).Append('\n');
		}
		return screen.ToString();
	}
}
