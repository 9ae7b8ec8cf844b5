// A plain stand-in for the Unity engine: the engine can't be had here and is not rebuilt.
// It holds only the members that the game's scripts call, and the few that the host (the
// example and the tests) needs to make objects and call them. No rendering, physics or sound.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		bool destroyed;

		// True when the object is there and not destroyed, as the engine's objects test.
		public static implicit operator bool(Object obj) => obj is not null && !obj.destroyed;

		public static void DestroyObject(Object obj)
		{
			if (obj is not null)
				obj.destroyed = true;
		}
	}

	public class GameObject : Object
	{
		// The objects of the scene that is loaded; a level load destroys them all.
		internal static readonly List<GameObject> scene = new List<GameObject>();
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			scene.Add(this);
		}

		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType)
		{
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		// Calls the named method, public or private, on each component that has it.
		public void SendMessage(string methodName)
		{
			foreach (var component in components.ToArray())
				component.Call(methodName);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		internal void Call(string methodName)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			GetType().GetMethod(methodName, flags, null, Type.EmptyTypes, null)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component
	{
		// Every caller passes 0, so the method is called at once.
		public void Invoke(string methodName, float time) => Call(methodName);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Transform : Component
	{
		public Vector3 eulerAngles;

		public void Rotate(float xAngle, float yAngle, float zAngle) =>
			eulerAngles = new Vector3(eulerAngles.x + xAngle, eulerAngles.y + yAngle, eulerAngles.z + zAngle);
	}

	public class Material : Object { }

	public class Renderer : Component
	{
		public Material material;
	}

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public bool playOnAwake = true;
		public AudioClip clip;
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = clip;
	}

	public static class Application
	{
		// The build's levels in build order; the host fills it.
		public static readonly List<string> levels = new List<string>();
		public static int loadedLevel { get; private set; } = -1;
		public static string loadedLevelName { get; private set; }

		public static void LoadLevel(int index)
		{
			if (index < 0 || index >= levels.Count)
			{
				Debug.Log("Level " + index + " is not in the build's level list; nothing loads.");
				return;
			}
			foreach (var gameObject in GameObject.scene)
			{
				gameObject.SendMessage("OnDestroy");
				Object.DestroyObject(gameObject);
			}
			GameObject.scene.Clear();
			loadedLevel = index;
			loadedLevelName = levels[index];
		}

		// Names are matched ignoring case, as the engine does.
		public static void LoadLevel(string name)
		{
			int index = levels.FindIndex(level => string.Equals(level, name, StringComparison.OrdinalIgnoreCase));
			if (index < 0)
				Debug.Log("Level '" + name + "' is not in the build's level list; nothing loads.");
			else
				LoadLevel(index);
		}

		public static void LoadLevelAsync(string name) => LoadLevel(name);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt(string key, int value) => values[key] = value;

		public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.EventSystems
{
	public interface IPointerClickHandler
	{
		void OnPointerClick(PointerEventData eventData);
	}

	public class PointerEventData { }
}
