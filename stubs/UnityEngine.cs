// Stand-in for the Unity engine, which can't run here: only the members that the game's scripts,
// the plug-in replacements and the start call. No frames pass, so a coroutine runs to its end at once.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : Attribute { }

	public class WaitForSeconds { public WaitForSeconds(float seconds) { } }

	public class AudioClip { }

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) => (this.x, this.y) = (x, y);
		public override string ToString() => $"({x}, {y})";
	}

	public class GameObject
	{
		readonly List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			Call(component, "Awake");
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		// Calls the method by name on each component, as scene loading and button events do.
		public void SendMessage(string methodName, params object[] value) => components.ForEach(component => Call(component, methodName, value));

		static void Call(Component component, string methodName, params object[] value) =>
			component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value);
	}

	public class Component
	{
		public GameObject gameObject;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}

	public class RectTransform : Component { public Vector2 anchoredPosition; }

	public class AudioSource : Component
	{
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("(button sound)");
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new();
		public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void DeleteAll() => ints.Clear();
	}
}

namespace UnityEngine.UI { public class Button : MonoBehaviour { } }

namespace UnityEngine.SceneManagement
{
	public struct Scene { public string name; }

	public static class SceneManager
	{
		static Scene active;
		public static Scene GetActiveScene() => active;
		public static void LoadScene(string sceneName) => active.name = sceneName;
	}
}
