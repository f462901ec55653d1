// Stand-in for the Unity engine: what the scripts call, plus SendMessage, which plays the engine's part.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal static readonly List<Component> created = new List<Component>();

		public static T FindObjectOfType<T>() where T : Object { return created.OfType<T>().FirstOrDefault(); }
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag;

		public GameObject() { AddComponent<Transform>(); }

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			created.Add(component);
			return component;
		}

		/// <summary>
		/// A method name that no component has does nothing in this stub, unlike Unity, which by
		/// default logs an error that no receiver was found.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var component in components)
			{
				var method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return (Transform)GetComponent(typeof(Transform)); } }
		public Collider collider { get { return (Collider)GetComponent(typeof(Collider)); } }
		public string tag { get { return gameObject.tag; } }

		public Component GetComponent(Type type) { return gameObject.components.FirstOrDefault(type.IsInstanceOfType); }
	}

	public class Transform : Component { public Vector3 position; }

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour { }

	public class Camera : Behaviour { }

	public class Collider : Component { }

	public static class Application
	{
		public static string loadedLevelName;

		public static void LoadLevel(string name) { loadedLevelName = name; }
	}

	public class TooltipAttribute : Attribute { public TooltipAttribute(string tooltip) { } }
}
