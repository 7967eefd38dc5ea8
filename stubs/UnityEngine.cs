// Stand-in for the Unity engine, which can't be had here: one scene, and only the members this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// Does nothing in this stub, whereas Unity keeps the target alive across scene loads.
		/// </summary>
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class MonoBehaviour : Object
	{
		public GameObject gameObject;
	}

	public class GameObject : Object
	{
		static List<GameObject> scene = new List<GameObject>();
		List<MonoBehaviour> components = new List<MonoBehaviour>();
		public bool activeSelf = true;

		public GameObject(string name) { this.name = name; scene.Add(this); }
		public static GameObject Find(string name) { return scene.Find(obj => obj.activeSelf && obj.name == name); }
		public T GetComponent<T>() where T : MonoBehaviour { return (T)components.Find(component => component is T); }
		public void SetActive(bool value) { activeSelf = value; }

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			typeof(T).GetMethod("Awake", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
			return component;
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public enum RuntimePlatform { Android, LinuxEditor }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;
		/// <summary>
		/// A shared temp folder here, unlike Unity's per-application data folder.
		/// </summary>
		public static string persistentDataPath = System.IO.Path.GetTempPath();
	}

	public static class AndroidJNIHelper
	{
		public static bool debug;
	}

	// A Java class's name stands for the C# class of that full name.
	public class AndroidJavaClass : IDisposable
	{
		Type type;

		public AndroidJavaClass(string className) { type = Type.GetType(className); }
		public void CallStatic(string methodName, params object[] args) { CallStatic<object>(methodName, args); }
		public T CallStatic<T>(string methodName, params object[] args) { return (T)type.GetMethod(methodName).Invoke(null, args); }
		public void Dispose() { }
	}
}
