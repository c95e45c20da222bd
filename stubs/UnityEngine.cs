// A plain stand-in for the Unity engine, with the members that RoomGenerator calls.
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z);
public record struct Color(float r, float g, float b, float a);
public struct Quaternion { }
public class Material { public Color color; }
public class Transform { public Vector3 position; public Quaternion rotation; }

public class GameObject
{
	public static List<GameObject> scene = new();
	public string name;
	public Transform transform = new();
	public List<GameObject> children = new();
	public GameObject(string name) { this.name = name; }
	public static GameObject Find(string name) => scene.Find(o => o.name == name);
}

public class MonoBehaviour
{
	public Transform transform = new();
	public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
	{
		GameObject.scene.Add(new GameObject(original.name) { transform = { position = position, rotation = rotation } });
		// Unity's Instantiate clones the whole hierarchy and returns the clone, but this stub
		// returns nothing and adds the original's own children to the scene list.
		GameObject.scene.AddRange(original.children);
	}
}

public static class Random
{
	static System.Random random = new();
	public static float value => (float)random.NextDouble();
	public static int Range(int min, int max) => random.Next(min, max);
}

public enum KeyCode { None, Escape, R }

public static class Input
{
	public static KeyCode key;
	public static bool GetKeyDown(KeyCode k) => k == key;
}

public static class Application
{
	public static bool quit;
	public static string levelToLoad;
	public static void Quit() => quit = true;
	public static void LoadLevel(string name) => levelToLoad = name;
}
