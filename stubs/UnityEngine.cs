// stand-in for the Unity engine: the members that the scripts call, with no engine behind them
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;

		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		public string name;
		public bool activeSelf = true;
		public readonly Transform transform;
		readonly List<Component> components = new List<Component> ();

		public GameObject (string name = "") {
			this.name = name;
			transform = new Transform { gameObject = this };
		}

		public void SetActive (bool value) => activeSelf = value;

		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => (T)(object)components.Find (c => c is T);

		// calls the method of that name, public or not, on each component that has it
		public void SendMessage (string methodName) {
			foreach (Component c in components) {
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke (c, null);
			}
		}
	}

	public class Transform : Component, IEnumerable {
		readonly List<Transform> children = new List<Transform> ();

		public int childCount => children.Count;

		public void SetParent (Transform parent) => parent.children.Add (this);

		public IEnumerator GetEnumerator () => children.GetEnumerator ();
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key) => ints.GetValueOrDefault (key);

		public static void SetInt (string key, int value) => ints[key] = value;
	}

	public static class Application {
		public static string openedURL;   // the last address opened

		public static void OpenURL (string url) => openedURL = url;
	}

	public static class Time {
		public static float deltaTime;   // set by the host for each frame, already scaled
		public static float timeScale = 1;
	}

	public static class AudioListener {
		public static bool pause;
	}

	public static class Mathf {
		public static int FloorToInt (float f) => (int)Math.Floor (f);
	}
}

namespace UnityEngine.SceneManagement {
	public struct Scene {
		public int buildIndex;
	}

	public static class SceneManager {
		public static int active;
		public static int? loading;   // asked for by a handler; the host builds it after the handler returns

		public static Scene GetActiveScene () => new Scene { buildIndex = active };

		public static void LoadScene (int sceneBuildIndex) => loading = sceneBuildIndex;
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}

	public class Button : Component {
		public bool interactable = true;
	}
}
