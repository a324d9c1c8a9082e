using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The four scenes that the scripts load by index, built as the Unity editor would hold them: each
/// script on an object of its own name, its inspector fields filled with placeholders named after
/// the field, and blank art named the same way.
/// </summary>
public static class Scenes {
	public static readonly Action[] all = { MainMenu, QuickPick, TournamentPick, Match };

	static void MainMenu() {
		Script<menu>("menu");
		Script<Communicator>("Communicator");
	}

	static void QuickPick() {
		Script<selection_ch>("selection_ch").Charachter.AddComponent<Renderer>();
	}

	static void TournamentPick() {
		Script<selection_T1>("selection_T1").Charachter.AddComponent<Renderer>();
		Script<selection_T2>("selection_T2").Charachter.AddComponent<Renderer>();
	}

	static void Match() {
		CountDown countDown = Script<CountDown>("CountDown");
		Script<GamePlay>("GamePlay", ("PauseButton", countDown.pauseButon));
		Texture_ChangeQuick quick = Script<Texture_ChangeQuick>("Texture_ChangeQuick");
		Texture_tournament tournament = Script<Texture_tournament>("Texture_tournament");
		// Off until ScriptHandler turns on the HUD of the mode.
		quick.enabled = false;
		tournament.enabled = false;
		Script<ScriptHandler>("ScriptHandler", ("Quick", quick), ("tornmt", tournament));
		GoalKeeper_Script keeper = Keeper("GoalKeeper", new Vector3(0f, 0f, -50f), 0f);
		GoalKeeper_Script opponent = Keeper("GoalKeeper_Oponent", new Vector3(0f, 0f, 50f), 180f);
		Trigger<Area_Script>("Area", "Untagged");
		Trigger<Area_Script>("Area_Oponent", "Untagged");
		Trigger<GoalKeeperJump>("Jump_Left", "GoalKeeper_Jump_Left").goalKeeper = keeper;
		Trigger<GoalKeeperJump>("Jump_Right", "GoalKeeper_Jump_Right").goalKeeper = keeper;
		Trigger<GoalKeeperJump>("Jump_Left_Oponent", "GoalKeeper_Jump_Left").goalKeeper = opponent;
		Trigger<GoalKeeperJump>("Jump_Right_Oponent", "GoalKeeper_Jump_Right").goalKeeper = opponent;
		GameObject ball = new GameObject("Ball") { tag = "Ball" };
		ball.AddComponent<Collider>();
		ball.AddComponent<Rigidbody>();
	}

	/// <summary>A keeper at its goal, turned by yaw degrees to face the field.</summary>
	static GoalKeeper_Script Keeper(string name, Vector3 goal, float yaw) {
		GameObject keeper = new GameObject(name) { tag = name };
		keeper.transform.position = goal;
		keeper.transform.localRotation = Quaternion.Euler(new Vector3(0f, yaw, 0f));
		keeper.AddComponent<Animation>();
		keeper.AddComponent<Collider>();
		return keeper.AddComponent<GoalKeeper_Script>();
	}

	static T Trigger<T>(string name, string tag) where T : MonoBehaviour, new() {
		GameObject trigger = new GameObject(name) { tag = tag };
		trigger.AddComponent<Collider>();
		return trigger.AddComponent<T>();
	}

	/// <summary>
	/// Puts the script on an object of that name and fills its inspector fields: the given links,
	/// else a placeholder object, label, image, texture or sprite named after the field. Arrays take
	/// five textures or two kit parts, each carrying a Renderer, named with their index.
	/// </summary>
	static T Script<T>(string name, params (string field, object value)[] links) where T : MonoBehaviour, new() {
		T script = new GameObject(name).AddComponent<T>();
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance)) {
			object value = links.FirstOrDefault(link => link.field == field.Name).value ?? Placeholder(field.Name, field.FieldType);
			if (value != null)
				field.SetValue(script, value);
		}
		return script;
	}

	static object Placeholder(string fieldName, Type type) {
		if (type == typeof(GameObject))
			return new GameObject(fieldName);
		if (type == typeof(Text))
			return new GameObject(fieldName).AddComponent<Text>();
		if (type == typeof(Image))
			return new GameObject(fieldName).AddComponent<Image>();
		if (type == typeof(Texture))
			return new Texture { name = fieldName };
		if (type == typeof(Sprite))
			return new Sprite { name = fieldName };
		if (type == typeof(Texture[]))
			return Enumerable.Range(0, 5).Select(i => new Texture { name = fieldName + i }).ToArray();
		if (type == typeof(GameObject[]))
			return Enumerable.Range(0, 2).Select(i => new GameObject(fieldName + i).AddComponent<Renderer>().gameObject).ToArray();
		return null;
	}
}
