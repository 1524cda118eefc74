// Stand-in for the Unity engine, which cannot run here: only the members that are called.
// It renders nothing and keeps PlayerPrefs in memory.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
	}
	public class MonoBehaviour : Component { }
	public class GameObject {
		List<Component> components = new List<Component>();
		public bool activeSelf = true;
		public void SetActive(bool value) { activeSelf = value; }
		public T GetComponent<T>() where T : Component { return (T)components.Find(c => c is T); }
		/// <summary>
		/// Unity would also run Awake and OnEnable here, but this stub only constructs the
		/// component and records it.
		/// </summary>
		public T AddComponent<T>() where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		static Dictionary<string, string> strings = new Dictionary<string, string>();
		public static int GetInt(string key) { return ints.GetValueOrDefault(key); }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static string GetString(string key) { return strings.GetValueOrDefault(key, ""); }
		public static void SetString(string key, string value) { strings[key] = value; }
		public static void DeleteAll() { ints.Clear(); strings.Clear(); }
	}
	public class TextAsset { public string text; }
	public static class Resources {
		// Reads Resources/PATH.xml, copied beside the build output.
		public static T Load<T>(string path) where T : TextAsset, new() {
			// A missing file throws here, whereas Unity's Resources.Load returns null.
			return new T { text = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".xml")) };
		}
	}
}
namespace UnityEngine.UI {
	public class InputField : MonoBehaviour { public string text = ""; }
}
namespace UnityEngine.SceneManagement { }
