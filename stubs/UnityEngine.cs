// Stand-in for the Unity engine: only what src/Scripts and Game.cs call, each doing its plain work.
namespace UnityEngine;

public class Object
{
	public List<Object> parts;
	public Transform transform => (Transform)parts[0];
	public T GetComponent<T>() => parts.OfType<T>().FirstOrDefault();
	public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
	{
		var clone = new GameObject(original.parts.Skip(1).Select(part => (Object)part.MemberwiseClone()).ToArray());
		clone.transform.position = position;
		return (T)(Object)clone;
	}
}

public class GameObject : Object
{
	public static List<GameObject> all = new();
	public bool activeSelf = true;
	public void SetActive(bool value) => activeSelf = value;
	public GameObject(params Object[] components)
	{
		parts = [new Transform(), .. components];
		foreach (var part in parts)
			part.parts = parts;
		all.Add(this);
	}
}

public class Transform : Object
{
	public Vector3 position;
	public Quaternion rotation;
	public Transform root => this;
	/// <summary>
	/// Returns the direction unchanged, unlike Unity, which rotates it from local to world space.
	/// </summary>
	public Vector3 TransformDirection(Vector3 direction) => direction;
}

public class MonoBehaviour : Object {}
public class Collider : Object {}
public class Rigidbody : Object
{
	public Vector3 velocity;
}
public record struct Vector3(float x, float y, float z);
public struct Quaternion {}

public static class Physics
{
	/// <summary>
	/// Does nothing in this stub; Unity stops the two colliders from colliding.
	/// </summary>
	public static void IgnoreCollision(Collider a, Collider b) {}
}
public static class Input
{
	public static string held;
	public static bool GetButton(string name) => name == held;
}
public static class Time
{
	public static float time;
}
public static class AudioListener
{
	public static bool pause;
}
public static class PlayerPrefs
{
	public static string GetString(string key) => File.Exists(key) ? File.ReadAllText(key) : "";
	public static void SetString(string key, string value) => File.WriteAllText(key, value);
}
