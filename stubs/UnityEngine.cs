// A plain stand-in for the Unity engine, with only what the scripts and host call.
global using Vector3 = System.Numerics.Vector3;
using System;

namespace UnityEngine
{
	public class Object
	{
		bool destroyed;
		public static implicit operator bool(Object o) => o != null && !o.destroyed;
		/// <summary>
		/// Only prints the position; Unity clones the original and returns the copy.
		/// </summary>
		public static void Instantiate(Object original, Vector3 position, Quaternion rotation) => Console.WriteLine("Spawned at " + position);
		/// <summary>
		/// Takes effect at once, whereas Unity destroys the object after the current frame.
		/// </summary>
		public static void Destroy(Object o) => o.destroyed = true;
	}
	public class GameObject : Object
	{
		public Transform transform = new();
		public Component[] components;
		public T GetComponent<T>() where T : Component => (T)Array.Find(components, c => c is T);
	}
	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component {}
	public class Light : Component { public float intensity; }
	public class Transform { public Vector3 position; public Quaternion rotation; }
	public struct Quaternion { public float x, y, z, w; }
	public static class Time { public static float time, deltaTime; }
	public static class Random
	{
		static float Angle() => System.Random.Shared.NextSingle() * MathF.Tau;
		public static Quaternion rotation
		{
			get
			{
				System.Numerics.Quaternion q = System.Numerics.Quaternion.CreateFromYawPitchRoll(Angle(), Angle(), Angle());
				return new Quaternion { x = q.X, y = q.Y, z = q.Z, w = q.W };
			}
		}
	}
	public struct Color { public static Color black; }
	public enum FullScreenMovieControlMode { CancelOnInput }
	public enum FullScreenMovieScalingMode { Fill }
	public static class Handheld
	{
		public static void PlayFullScreenMovie(string path, Color color, FullScreenMovieControlMode control, FullScreenMovieScalingMode scaling) => Console.WriteLine("Playing " + path);
	}
	public static class Application
	{
		public static void LoadLevel(string name) => Console.WriteLine("Loading " + name);
	}
}
