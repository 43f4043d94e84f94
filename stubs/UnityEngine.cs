// Stand-in for the Unity engine: prints what the player would see.
using System;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		public static void DontDestroyOnLoad(Object target)
		{
		}

		public static void DestroyImmediate(Object target)
		{
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
	}

	public class GameObject : Object {
		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T script = new T();
			script.gameObject = this;
			// Start runs at once here; Unity calls it later, before the component's first frame
			// update.
			typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
			return script;
		}
	}

	public class Texture : Object {
	}

	public class Material : Object {
		public void SetTexture(string property, Texture texture)
		{
			Console.WriteLine(name + " " + property + " set to " + texture.name);
		}
	}

	public static class Application {
		public static void LoadLevel(int level)
		{
			Console.WriteLine("Level " + level + " loaded");
		}
	}
}
