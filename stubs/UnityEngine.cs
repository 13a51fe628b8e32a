// Stand-in for the Unity engine.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
	public static T Instantiate<T>(T original) where T : Object => (T)original.Copy();
	internal virtual Object Copy() => (Object)MemberwiseClone();
}

public class MonoBehaviour : Object { }
public class NavMeshAgent : Object { public float speed; }
public class Transform : Object { public System.Numerics.Vector3 position; }

public class GameObject : Object {
	public static List<GameObject> Scene = new();
	public string name, tag;
	public Transform transform = new();
	public List<Object> components = new();

	public T AddComponent<T>() where T : Object, new() {
		var component = new T();
		components.Add(component);
		// Unity runs Start before the first frame; here, at once.
		typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		return component;
	}

	public T GetComponent<T>() where T : Object => (T)components.Find(component => component is T);
	public static GameObject Find(string name) => Scene.Find(found => found.name == name);
	public static GameObject[] FindGameObjectsWithTag(string tag) => Scene.FindAll(found => found.tag == tag).ToArray();

	internal override Object Copy() {
		var copy = (GameObject)base.Copy();
		copy.transform = Instantiate(transform);
		copy.components = components.ConvertAll(Instantiate);
		Scene.Add(copy);
		return copy;
	}
}

public static class Resources {
	public static Dictionary<string, Object> Loaded = new();
	/// <summary>
	/// The type is ignored and a missing path throws KeyNotFoundException, unlike Unity, which
	/// returns null.
	/// </summary>
	public static Object Load(string path, System.Type type) => Loaded[path];
}

public static class Random {
	public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
	/// <summary>
	/// Max is excluded here, unlike Unity's float Range, which includes it.
	/// </summary>
	public static float Range(float min, float max) => min + System.Random.Shared.NextSingle() * (max - min);
}
