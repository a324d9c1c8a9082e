// Stand-in for the Unity engine (namespace UnityEngine): not Unity, only the members that the
// game's scripts and the example call, with the engine's part done plainly. Engine is the host's
// side: it runs a frame, holds the scene builders and sends a message to an object's scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		/// <summary>The objects of the scene, in the order they were made.</summary>
		public static readonly List<GameObject> objects = new List<GameObject>();
		/// <summary>Builders of the scenes by index, handed in by the host.</summary>
		public static Action[] scenes;
		public static bool quit;
		static readonly List<GameObject> destroyed = new List<GameObject>();

		/// <summary>One 0.02 s frame: Start once, then FixedUpdate and Update, then Destroy.</summary>
		public static void Frame() {
			// Every frame here is a fixed 0.02 s scaled by timeScale and runs FixedUpdate once,
			// even at timeScale 0. Unity runs FixedUpdate on its own fixed step and stops it when
			// timeScale is 0.
			Time.deltaTime = 0.02f * Time.timeScale;
			List<MonoBehaviour> scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour script in scripts)
				if (Running(script) && !script.started) {
					script.started = true;
					Call(script, "Start", null);
				}
			foreach (string message in new[] { "FixedUpdate", "Update" })
				foreach (MonoBehaviour script in scripts)
					if (Running(script) && script.started)
						Call(script, message, null);
			objects.RemoveAll(destroyed.Contains);
			destroyed.Clear();
		}

		/// <summary>Sends a message, such as OnTriggerEnter, to every script of the object.</summary>
		public static void Send(GameObject target, string message, object argument) {
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList())
				Call(script, message, argument);
		}

		static bool Running(MonoBehaviour script) {
			return script.enabled && script.gameObject.activeSelf && objects.Contains(script.gameObject);
		}

		internal static void Call(MonoBehaviour script, string message, object argument) {
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke(script, method.GetParameters().Length == 0 ? null : new[] { argument });
		}

		internal static void Destroy(GameObject target) {
			destroyed.Add(target);
		}
	}

	public class Object {
		public string name { get; set; }

		/// <summary>
		/// Only whole objects are destroyed here, and a component passed in is ignored. Unity
		/// removes that component.
		/// </summary>
		public static void Destroy(Object obj) {
			if (obj is GameObject target)
				Engine.Destroy(target);
		}

		public static void DontDestroyOnLoad(Object target) {
			((target as Component)?.gameObject ?? (GameObject)target).keep = true;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool keep;

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		/// <summary>
		/// Unlike Unity, switching an object on or off sends no OnEnable or OnDisable.
		/// </summary>
		public void SetActive(bool value) {
			activeSelf = value;
		}

		/// <summary>Adds the component and runs its Awake, as the engine does.</summary>
		public T AddComponent<T>() where T : Component, new() {
			// Awake runs here even on an inactive object, where Unity holds it back until the
			// object is activated.
			T component = new T { gameObject = this };
			components.Add(component);
			if (component is MonoBehaviour script)
				Engine.Call(script, "Awake", null);
			return component;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 forward { get { return localRotation * new Vector3(0f, 0f, 1f); } }
		public Vector3 right { get { return localRotation * new Vector3(1f, 0f, 0f); } }
	}

	public class Collider : Component {
	}

	/// <summary>
	/// Nothing here moves a body by its velocity, as Unity's physics would.
	/// </summary>
	public class Rigidbody : Component {
		public Vector3 velocity;
		public bool isKinematic;
	}

	public class Renderer : Component {
		public Material material = new Material();
		public Material[] materials { get { return new[] { material }; } }
	}

	public class Material {
		public Texture mainTexture;
	}

	public class Texture : Object {
	}

	public class Sprite : Object {
	}

	public class Animation : Component {
		/// <summary>The clip last played, for the screen.</summary>
		public string playing { get; private set; }

		public void Play(string animation) {
			playing = animation;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt(Dot(this, this)); } }

		public void Normalize() {
			float length = magnitude;
			this = length > 1E-05f ? this / length : new Vector3();
		}

		public static float Dot(Vector3 a, Vector3 b) {
			return a.x * b.x + a.y * b.y + a.z * b.z;
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta) {
			Vector3 toTarget = target - current;
			float distance = toTarget.magnitude;
			return distance <= maxDistanceDelta ? target : current + toTarget / distance * maxDistanceDelta;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

		public override string ToString() {
			return FormattableString.Invariant($"({x:F2}, {y:F2}, {z:F2})");
		}
	}

	public struct Quaternion {
		public float x, y, z, w;

		public Quaternion(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

		/// <summary>Turns z degrees about z, then x about x, then y about y.</summary>
		public static Quaternion Euler(Vector3 euler) {
			return Axis(0f, 1f, 0f, euler.y) * Axis(1f, 0f, 0f, euler.x) * Axis(0f, 0f, 1f, euler.z);
		}

		static Quaternion Axis(float x, float y, float z, float degrees) {
			double half = degrees * Math.PI / 360.0;
			float s = (float)Math.Sin(half);
			return new Quaternion(x * s, y * s, z * s, (float)Math.Cos(half));
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		public static Vector3 operator *(Quaternion rotation, Vector3 point) {
			Quaternion turned = rotation * new Quaternion(point.x, point.y, point.z, 0f) * new Quaternion(-rotation.x, -rotation.y, -rotation.z, rotation.w);
			return new Vector3(turned.x, turned.y, turned.z);
		}
	}

	public static class Mathf {
		public static float Round(float f) {
			return (float)Math.Round(f);
		}

		public static float Acos(float f) {
			return (float)Math.Acos(f);
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1f;
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	public static class Application {
		public static int loadedLevel { get; private set; }

		/// <summary>Replaces the scene's objects, but those kept by DontDestroyOnLoad, with the built scene.</summary>
		public static void LoadLevel(int index) {
			// The new scene is built at once, inside the caller, whereas Unity finishes the load
			// in the next frame.
			Engine.objects.RemoveAll(o => !o.keep);
			loadedLevel = index;
			Engine.scenes[index]();
		}

		public static void Quit() {
			Engine.quit = true;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute {
		public AddComponentMenu(string menuName) {
		}
	}
}
