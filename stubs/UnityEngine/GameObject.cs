// Stand-in for the Unity engine (not Unity's code): a named object holding components.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public bool isStatic { get; set; }

		public GameObject(string name) { this.name = name; }

		public static GameObject Find(string name)
		{
			foreach (Object obj in Snapshot())
			{
				GameObject go = obj as GameObject;
				if (go != null && go.activeSelf && go.name == name)
					return go;
			}
			return null;
		}

		/// <summary>Adds the component and calls its Awake at once.</summary>
		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			component.Call("Awake");
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				T found = component as T;
				if (found)
					return found;
			}
			return null;
		}

		/// <summary>
		/// This stub only flips the flag, while Unity's SetActive also calls OnEnable or OnDisable
		/// on the object's behaviours.
		/// </summary>
		public void SetActive(bool value) { activeSelf = value; }

		internal override void OnDestroyed()
		{
			base.OnDestroyed();
			foreach (Component component in components.ToArray())
				Destroy(component);
		}
	}
}
