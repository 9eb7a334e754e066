// Stand-in for the Unity engine: only the members that the scripts use. There is no automatic
// lifecycle: the host makes the objects and sends the messages (Awake, OnEnable, Start, OnGUI...).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;

		public static void DontDestroyOnLoad(GameObject target)
		{
			target.keptOnLoad = true;
		}
	}

	public class GameObject
	{
		public string name;
		/// <summary>
		/// Set by DontDestroyOnLoad: the object stays when another scene is loaded.
		/// </summary>
		public bool keptOnLoad;
		public bool activeSelf { get; private set; } = true;
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : MonoBehaviour
		{
			foreach (MonoBehaviour component in components)
			{
				if (component is T)
					return (T)component;
			}
			return null;
		}

		/// <summary>
		/// Calls the method of that name, private or not, on every component that has one.
		/// </summary>
		public void SendMessage(string methodName)
		{
			foreach (MonoBehaviour component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				if (method != null)
					method.Invoke(component, null);
			}
		}
	}

	public class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class GUI
	{
		/// <summary>
		/// The point that the host is clicking in this OnGUI pass; null when there is no click.
		/// </summary>
		public static Vector2? click;

		public static bool Button(Rect position, string text)
		{
			return click.HasValue && click.Value.x >= position.x && click.Value.x < position.x + position.width
				&& click.Value.y >= position.y && click.Value.y < position.y + position.height;
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;
	}

	public struct Vector4
	{
		public float x, y, z, w;
	}

	public struct Color32
	{
		public byte r, g, b, a;
	}

	public class Transform
	{
	}

	public class BoxCollider
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public class SceneManager
	{
		/// <summary>
		/// The name of the scene loaded last, for the host to read.
		/// </summary>
		public static string loadedScene;

		public static void LoadScene(string sceneName)
		{
			loadedScene = sceneName;
		}
	}
}
