// Stand-in for the Unity engine (not Unity): the base of engine objects, with the lookups the project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;

		public static Object FindObjectOfType(Type type)
		{
			foreach (GameObject gameObject in GameObject.all)
			{
				foreach (Component component in gameObject.components)
				{
					if (type.IsInstanceOfType(component) && !component.destroyed)
					{
						return component;
					}
				}
			}
			return null;
		}

		public static void Destroy(Object obj)
		{
			if (obj == null)
			{
				return;
			}
			obj.destroyed = true;
			GameObject gameObject = obj as GameObject;
			if (gameObject != null)
			{
				GameObject.all.Remove(gameObject);
			}
			Component component = obj as Component;
			if (component != null)
			{
				component.gameObject.components.Remove(component);
			}
		}
	}
}
