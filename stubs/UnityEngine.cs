// Stand-in for the Unity engine: the members that src/ calls, and the engine's part that the host
// plays (AddComponent, PlayerLoop).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Removes a GameObject at once and ignores components, unlike Unity, which destroys either
		/// at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj) => PlayerLoop.objects.Remove(obj as GameObject);
	}

	public class GameObject : Object
	{
		public string name, tag;
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new();

		public GameObject(string name)
		{
			this.name = name;
			this.transform = this.AddComponent<Transform>();
			PlayerLoop.objects.Add(this);
		}

		public void SetActive(bool value) => this.activeSelf = value;

		/// <summary>
		/// Calls no Awake, unlike Unity, which runs it inside AddComponent.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}

		public T GetComponent<T>() => this.components.OfType<T>().FirstOrDefault();

		public static GameObject Find(string name) => PlayerLoop.objects.Find(g => g.activeSelf && g.name == name);

		/// <summary>
		/// An undefined tag gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => PlayerLoop.objects.FindAll(g => g.activeSelf && g.tag == tag).ToArray();

		public void SendMessage(string methodName, object value)
		{
			if (this.components.Count(c => PlayerLoop.Call(c, methodName, value)) == 0)
			{
				Console.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => this.gameObject.transform;
		public T GetComponent<T>() => this.gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		public void Invoke(string methodName, float time) => PlayerLoop.invokes.Add((this, methodName, PlayerLoop.time + time));
	}

	public class Transform : Component
	{
		public Vector3 localRotation; // Euler angles

		public void Rotate(float x, float y, float z)
		{
			// Angles add up with no wrap at 360, unlike Unity's quaternion rotation.
			this.localRotation.x += x;
			this.localRotation.y += y;
			this.localRotation.z += z;
		}
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public class Collider : Component
	{
	}

	public class WheelCollider : Collider
	{
		public float motorTorque;
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
		}
	}

	public enum KeyCode
	{
		None,
		Escape
	}

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => key == PlayerLoop.key;
	}

	public static class Screen
	{
		/// <summary>
		/// Writable here; Unity's Screen.width and height are read-only.
		/// </summary>
		public static int width, height;
	}

	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			Application.loadedLevel = index;
			Console.WriteLine("Application.LoadLevel(" + index + ")");
			PlayerLoop.objects.Clear();
		}
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> ints = new();
		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key) => ints.GetValueOrDefault(key);
	}

	public static class PlayerLoop
	{
		internal static List<GameObject> objects = new();
		internal static List<(MonoBehaviour script, string method, double due)> invokes = new();
		internal static double time;
		internal static KeyCode key;

		public static void Frame(float deltaTime, KeyCode pressed = KeyCode.None)
		{
			key = pressed;
			time += deltaTime;
			foreach (MonoBehaviour script in Scripts().Where(s => !s.started))
			{
				script.started = true;
				Call(script, "Start");
			}
			foreach (MonoBehaviour script in Scripts())
			{
				Call(script, "Update");
			}
			foreach (var call in invokes.Where(i => i.due <= time).ToList())
			{
				invokes.Remove(call);
				if (objects.Contains(call.script.gameObject))
				{
					Call(call.script, call.method);
				}
			}
		}

		private static List<MonoBehaviour> Scripts() => objects.Where(g => g.activeSelf).SelectMany(g => g.components).OfType<MonoBehaviour>().Where(s => s.enabled).ToList();

		internal static bool Call(object target, string method, params object[] args)
		{
			MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			info?.Invoke(target, info.GetParameters().Length == 0 ? null : args);
			return info != null;
		}
	}
}
