// A plain stand-in for the Unity engine, which can't be had here: only the members that the
// scripts and the example call. It plays no sound and runs no physics.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public float magnitude
		{
			get { return (float) Math.Sqrt(this.x * this.x + this.y * this.y + this.z * this.z); }
		}
		public override string ToString()
		{
			return "(" + this.x + ", " + this.y + ", " + this.z + ")";
		}
	}
	public class Transform
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		/// <summary>
		/// The stub adds the angles to eulerAngles with no wrapping, so 370 stays 370; Unity
		/// reports eulerAngles within 0 to 360.
		/// </summary>
		public void Rotate(float x, float y, float z)
		{
			this.eulerAngles = new Vector3(this.eulerAngles.x + x, this.eulerAngles.y + y, this.eulerAngles.z + z);
		}
	}
	public class GameObject
	{
		public Transform transform = new Transform();
		private List<Component> components = new List<Component>();
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T();
			component.gameObject = this;
			this.components.Add(component);
			return component;
		}
		public T GetComponent<T>()
		{
			return this.components.OfType<T>().FirstOrDefault();
		}
	}
	public class Component
	{
		public GameObject gameObject;
		public Transform transform
		{
			get { return this.gameObject.transform; }
		}
		public T GetComponent<T>()
		{
			return this.gameObject.GetComponent<T>();
		}
	}
	public class MonoBehaviour : Component
	{
	}
	public static class Screen
	{
		/// <summary>
		/// These are writable fields here; in Unity, Screen.width and Screen.height are read-only.
		/// </summary>
		public static int width;
		public static int height;
	}
	public class Collision
	{
		public Vector3 relativeVelocity;
	}
	public class AudioClip
	{
	}
	public class AudioSource : Component
	{
		public List<AudioClip> played = new List<AudioClip>();
		public void PlayOneShot(AudioClip clip)
		{
			this.played.Add(clip);
		}
	}
}
