// Stand-in for the Unity engine (the host engine, not rebuilt): only what the scripts call, and the
// calls with which a host (the example, the tests) plays the engine's part: RunFrame, GUI.Click.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void DontDestroyOnLoad(Object Target) { }
	}

	public class MonoBehaviour : Object
	{
		private static List<MonoBehaviour> m_All = new List<MonoBehaviour>();
		private static List<MonoBehaviour> m_New = new List<MonoBehaviour>();
		private static List<IEnumerator> m_Routines = new List<IEnumerator>();

		internal void Add()
		{
			m_All.Add(this);
			m_New.Add(this);
			Call("Awake");
		}

		private void Call(string Method)
		{
			GetType().GetMethod(Method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}

		public void StartCoroutine(IEnumerator Routine)
		{
			if (Routine.MoveNext())
				m_Routines.Add(Routine);
		}

		// One frame: Start of new components, one step of each running coroutine, then OnGUI.
		public static void RunFrame()
		{
			List<MonoBehaviour> Fresh = m_New;
			m_New = new List<MonoBehaviour>();
			Fresh.ForEach(Behaviour => Behaviour.Call("Start"));

			List<IEnumerator> Running = m_Routines;
			m_Routines = new List<IEnumerator>();
			Running.ForEach(Routine => { if (Routine.MoveNext()) m_Routines.Add(Routine); });

			foreach (MonoBehaviour Behaviour in m_All.ToArray())
				Behaviour.Call("OnGUI");
			GUI.m_Clicked = false;
		}
	}

	public class GameObject : Object
	{
		public GameObject(string Name) { }

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T Component = new T();
			Component.Add();
			return Component;
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float Seconds) { }
	}

	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string Path) { }
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public static class Resources
	{
		public static Object Load(string Name)
		{
			return new TextAsset { text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", Name + ".txt")) };
		}
	}

	public static class PlayerPrefs
	{
		private static Dictionary<string, int> m_Ints = new Dictionary<string, int>();

		public static int GetInt(string Key, int Default)
		{
			int Value;
			return m_Ints.TryGetValue(Key, out Value) ? Value : Default;
		}

		public static void SetInt(string Key, int Value)
		{
			m_Ints[Key] = Value;
		}

		public static void DeleteAll()
		{
			m_Ints.Clear();
		}
	}

	public static class Mathf
	{
		public static int Min(int A, int B)
		{
			return Math.Min(A, B);
		}
	}

	// Prints to the console and keeps what it printed for the host, as the engine's console does.
	public static class Debug
	{
		public static List<string> Messages = new List<string>();

		public static void Log(object Message)
		{
			Messages.Add(Message.ToString());
			Console.WriteLine(Message);
		}

		public static void LogWarning(object Message)
		{
			Log("Warning: " + Message);
		}
	}

	public record struct Rect(float x, float y, float width, float height);

	public static class Screen
	{
		public static int width = 640;
		public static int height = 480;
	}

	public static class GUI
	{
		private static float m_X, m_Y;
		internal static bool m_Clicked;

		// The host's click for the next frame, used up by the first button that holds it.
		public static void Click(float X, float Y)
		{
			m_X = X;
			m_Y = Y;
			m_Clicked = true;
		}

		public static bool Button(Rect Area, string Text)
		{
			bool Hit = m_Clicked && m_X >= Area.x && m_X < Area.x + Area.width && m_Y >= Area.y && m_Y < Area.y + Area.height;
			m_Clicked &= !Hit;
			return Hit;
		}
	}
}
