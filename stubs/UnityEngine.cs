// Stand-in for the UnityEngine runtime: objects, components and their messages, a frame per call of
// GameObject.Frame, fed input, and a printed line for what the player would see or hear.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string name;
		public bool activeSelf = true;
		public readonly Transform transform = new Transform();

		public GameObject(string name) { this.name = name; all.Add(this); }
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new()
		{
			var c = new T { gameObject = this };
			components.Add(c);
			if(activeSelf) c.Wake();
			return c;
		}

		public void SetActive(bool value)
		{
			if(activeSelf == value) return;
			activeSelf = value;
			foreach(var c in components.ToList())
				if(value) c.Wake();
				else if(c.enabled) c.Send("OnDisable");
		}

		/// <summary>
		/// A message that no component handles is dropped silently here, whereas Unity's
		/// SendMessage logs an error by default.
		/// </summary>
		public void SendMessage(string methodName) => components.ToList().ForEach(c => c.Send(methodName));

		// One frame: Start once, then Update, then OnGUI, to each enabled component of an active object.
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach(var m in new[] { "Start", "Update", "OnGUI" })
				foreach(var c in all.SelectMany(g => g.components).ToList())
					if(c.gameObject.activeSelf && c.enabled && (m != "Start" || !c.started))
					{
						c.started |= m == "Start";
						c.Send(m);
					}
		}
	}

	public class Component
	{
		public GameObject gameObject;
		internal bool awake, started;
		bool on = true;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public bool enabled
		{
			get => on;
			set
			{
				if(on == value) return;
				on = value;
				if(gameObject.activeSelf && awake) Send(value ? "OnEnable" : "OnDisable");
			}
		}

		internal void Wake()
		{
			if(!awake) { awake = true; Send("Awake"); }
			if(on) Send("OnEnable");
		}

		// A message goes to the method of that name, private or public, on the class or a base class.
		internal void Send(string name)
		{
			for(var t = GetType(); t != null; t = t.BaseType)
			{
				var m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, Type.EmptyTypes);
				if(m != null) { m.Invoke(this, null); return; }
			}
		}
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Camera : Component { public float fieldOfView = 60f; }
	/// <summary>
	/// Euler angles are stored as given, so they can go negative, whereas Unity's transform returns
	/// them between 0 and 360.
	/// </summary>
	public class Transform { public Vector3 position, eulerAngles; }
	public class AudioClip { public string name; }
	public class Texture2D { public string name; }

	public class AudioSource : Component
	{
		public AudioClip clip;
		public void Play() => PlayOneShot(clip);
		public void PlayOneShot(AudioClip clip) => Console.WriteLine($"[sound] {gameObject.name} plays {clip.name}");
	}

	public class Animator : Component
	{
		public void SetTrigger(string name) => Console.WriteLine($"[animation] {gameObject.name}: {name}");
	}

	public static class GUI
	{
		public static void DrawTexture(Rect position, Texture2D image) => Console.WriteLine($"[gui] {image.name} at {position.x},{position.y}");
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
	public struct Touch { public Vector2 position, deltaPosition; public TouchPhase phase; }

	// What the player does this frame, as the example or a test feeds it in.
	public static class Input
	{
		public static Touch[] touches = { };
		public static List<string> buttons = new List<string>();
		public static bool GetButton(string buttonName) => buttons.Contains(buttonName);
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory for the run, whereas Unity's PlayerPrefs saves them to disk.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue = 0) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
	public static class Time { public static float deltaTime; }
	/// <summary>
	/// The height is a fixed 720 here, whereas Unity reports the actual screen height.
	/// </summary>
	public static class Screen { public static int height = 720; }
	public static class Application { public static int targetFrameRate; }

	public static class Mathf
	{
		public const float Deg2Rad = MathF.PI / 180f;
		public static float Sin(float f) => MathF.Sin(f);
		public static float Cos(float f) => MathF.Cos(f);
		public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public Vector2 normalized => x == 0 && y == 0 ? this : this * (1 / MathF.Sqrt(x * x + y * y));
		public static Vector2 operator *(Vector2 a, float d) => new Vector2(a.x * d, a.y * d);
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() => $"({x:0.##}, {y:0.##}, {z:0.##})";
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public Vector2 center => new Vector2(x + width / 2, y + height / 2);
		public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
	}

	/// <summary>
	/// The type is ignored and nothing is added, whereas Unity adds the required component.
	/// </summary>
	public class RequireComponent : Attribute { public RequireComponent(Type type) { } }
	public class ExecuteInEditMode : Attribute { }
	public class HideInInspector : Attribute { }
}

namespace UnityEngine.UI { }

namespace UnityEngine.EventSystems
{
	public interface IPointerClickHandler { void OnPointerClick(PointerEventData eventData); }
	public class PointerEventData { }
}

namespace UnityEngine.SceneManagement
{
	/// <summary>
	/// This only prints, whereas Unity replaces the current scene with the named one.
	/// </summary>
	public static class SceneManager { public static void LoadScene(string sceneName) => Console.WriteLine("[scene] loads " + sceneName); }
}

namespace UnityEngine.Audio
{
	public class AudioMixer
	{
		public void SetFloat(string name, float value) => Console.WriteLine($"[mixer] {name} = {value} dB");
	}
}
