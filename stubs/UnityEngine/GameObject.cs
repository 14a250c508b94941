// Stand-in for the Unity engine (not Unity): a game object holds components; the host drives their frames.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> all = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string name;

		public GameObject() : this("GameObject")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T)
				{
					return (T)component;
				}
			}
			return null;
		}

		/// <summary>Calls the method of that name, public or not, on each component that has one.</summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToArray())
			{
				component.Invoke(methodName, value == null ? new object[0] : new object[] { value });
			}
		}

		/// <summary>Like Unity's player loop: Start once before the first Update, then Update, for every component.</summary>
		public static void UpdateAll()
		{
			foreach (GameObject gameObject in all.ToArray())
			{
				foreach (Component component in gameObject.components.ToArray())
				{
					if (component.destroyed)
					{
						continue;
					}
					if (!component.started)
					{
						component.started = true;
						component.Invoke("Start", new object[0]);
					}
					component.Invoke("Update", new object[0]);
				}
			}
		}

		/// <summary>Sends a lifecycle message (OnApplicationPause, OnApplicationQuit…) to every component.</summary>
		public static void SendToAll(string methodName, params object[] args)
		{
			foreach (GameObject gameObject in all.ToArray())
			{
				foreach (Component component in gameObject.components.ToArray())
				{
					component.Invoke(methodName, args);
				}
			}
		}

		/// <summary>Forgets every object, as a new scene does.</summary>
		public static void DestroyAll()
		{
			all.Clear();
		}
	}
}
