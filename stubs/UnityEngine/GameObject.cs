// A stand-in for the Unity engine: a game object with its components, and the audio source that
// writes what it plays as a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		// As Unity does: the components that [RequireComponent] names come first, and each public
		// GUIStyle field gets a style named after the field.
		Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (Find(required.type) == null)
					AddComponent(required.type);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			foreach (FieldInfo field in type.GetFields())
				if (field.FieldType == typeof(GUIStyle))
					field.SetValue(component, new GUIStyle { name = field.Name });
			components.Add(component);
			return component;
		}

		internal Component Find(Type type)
		{
			return components.Find(component => type.IsInstanceOfType(component));
		}
	}

	public class Component : Object
	{
		internal GameObject gameObject;

		public AudioSource audio
		{
			get { return (AudioSource)gameObject.Find(typeof(AudioSource)); }
		}
	}

	public class MonoBehaviour : Component
	{
		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		// Runs the routine through at once: nothing here waits.
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}

	public class AudioSource : Component
	{
		public float volume = 1;

		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("AudioSource.PlayOneShot " + clip);
		}

		public void Stop()
		{
			Console.WriteLine("AudioSource.Stop");
		}
	}
}
