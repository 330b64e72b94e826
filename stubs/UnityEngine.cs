// Stand-in for the Unity engine: a scene of GameObjects and their components, and its messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static implicit operator bool(Object o)
		{
			return o != null;
		}

		public static Object FindObjectOfType(Type type)
		{
			return GameObject.scene.SelectMany(g => g.components).FirstOrDefault(type.IsInstanceOfType);
		}

		public static Object Instantiate(Object original)
		{
			// Unlike Unity, this is a shallow memberwise copy, and no Awake is sent to the cloned
			// components.
			GameObject copy = Copy((GameObject)original);
			copy.name += "(Clone)";
			return copy;
		}

		static GameObject Copy(GameObject original)
		{
			GameObject copy = new GameObject(original.name);
			foreach (Component c in original.components)
			{
				Component clone = (Component)c.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			copy.children.AddRange(original.children.Select(Copy));
			return copy;
		}

		public static void Destroy(Object obj)
		{
			GameObject go = (GameObject)obj;
			// Unity defers destruction to the end of the frame; this stub takes the object out of
			// the scene at once.
			go.SendMessage("OnDestroy");
			GameObject.scene.Remove(go);
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject>();
		public List<Component> components = new List<Component>();
		public List<GameObject> children = new List<GameObject>();

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Send(component, "Awake");
			return component;
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>()
		{
			return components.OfType<T>().Concat(children.SelectMany(c => c.GetComponentsInChildren<T>())).ToArray();
		}

		public static GameObject Find(string name)
		{
			return scene.Find(g => g.name == name);
		}

		public void SendMessage(string methodName)
		{
			foreach (Component c in components.ToArray())
			{
				Send(c, methodName);
			}
		}

		// A method that returns IEnumerator is a coroutine: it runs to its end.
		static void Send(Component c, string methodName)
		{
			MethodInfo method = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			IEnumerator routine = method == null ? null : method.Invoke(c, null) as IEnumerator;
			while (routine != null && routine.MoveNext())
			{
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public override string name
		{
			get { return gameObject.name; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class RequireComponent : Attribute
	{
		/// <summary>
		/// The type is ignored, so AddComponent adds no required component here, unlike Unity,
		/// which adds it.
		/// </summary>
		public RequireComponent(Type type)
		{
		}
	}
}
