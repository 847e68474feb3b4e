// A plain stand-in for the Unity engine's GameObject, so that the libraries build and run off the
// engine. Lookups search the real hierarchy; messages call methods by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public Transform transform { get; }

		public int layer { get; set; }

		public bool isStatic { get; set; }

		/// <summary>
		/// Any string is accepted as a tag in this stub, unlike Unity, which throws when the tag is
		/// not defined.
		/// </summary>
		public string tag { get; set; } = "Untagged";

		/// <summary>
		/// This stub always gives a new default Scene, unlike Unity, which gives the scene the
		/// object belongs to.
		/// </summary>
		public Scene scene { get { return new Scene(); } }

		public bool activeSelf { get { return active; } }

		/// <summary>
		/// False while this object or any parent is inactive.
		/// </summary>
		public bool activeInHierarchy
		{
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			// This stub only sets the flag, unlike Unity, which also calls OnEnable or OnDisable
			// on the object's components.
			active = value;
		}

		public bool CompareTag(string tag)
		{
			return this.tag == tag;
		}

		public Component AddComponent(Type componentType)
		{
			// This stub calls no Awake or OnEnable on the new component, unlike Unity.
			Component component = (Component)Activator.CreateInstance(componentType, true);
			component.owner = this;
			components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		/// <summary>
		/// Destroying an object also destroys its components and its children.
		/// </summary>
		internal override void OnDestroyed()
		{
			foreach (Transform child in transform.children.ToList())
				Destroy(child.gameObject);
			transform.SetParent(null, false);
			foreach (Component component in components.ToList())
				Destroy(component);
			base.OnDestroyed();
		}

		// The objects that a lookup searches: this one, its descendants or its ancestors.
		IEnumerable<GameObject> WithChildren()
		{
			yield return this;
			foreach (Transform child in transform.children.ToList())
				foreach (GameObject gameObject in child.gameObject.WithChildren())
					yield return gameObject;
		}

		IEnumerable<GameObject> WithParents()
		{
			for (Transform current = transform; current != null; current = current.parent)
				yield return current.gameObject;
		}

		static IEnumerable<Component> Find(IEnumerable<GameObject> gameObjects, Type type, bool includeInactive)
		{
			return gameObjects.Where(g => includeInactive || g.activeInHierarchy)
				.SelectMany(g => g.components).Where(type.IsInstanceOfType);
		}

		static T[] Find<T>(IEnumerable<GameObject> gameObjects, bool includeInactive)
		{
			return Find(gameObjects, typeof(T), includeInactive).Cast<T>().ToArray();
		}

		static void Fill<T>(List<T> results, IEnumerable<T> found)
		{
			results.Clear();
			results.AddRange(found);
		}

		public Component GetComponent(Type type)
		{
			return Find(new[] { this }, type, true).FirstOrDefault();
		}

		public T GetComponent<T>()
		{
			return Find<T>(new[] { this }, true).FirstOrDefault();
		}

		/// <summary>
		/// Finds a component by the name of its type.
		/// </summary>
		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public Component GetComponentInChildren(Type type, bool includeInactive)
		{
			return Find(WithChildren(), type, includeInactive).FirstOrDefault();
		}

		public Component GetComponentInChildren(Type type)
		{
			return GetComponentInChildren(type, false);
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			return Find<T>(WithChildren(), includeInactive).FirstOrDefault();
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentInChildren<T>(false);
		}

		public Component GetComponentInParent(Type type)
		{
			return Find(WithParents(), type, false).FirstOrDefault();
		}

		public T GetComponentInParent<T>()
		{
			return Find<T>(WithParents(), false).FirstOrDefault();
		}

		public Component[] GetComponents(Type type)
		{
			return Find(new[] { this }, type, true).ToArray();
		}

		public T[] GetComponents<T>()
		{
			return Find<T>(new[] { this }, true);
		}

		public void GetComponents(Type type, List<Component> results)
		{
			Fill(results, GetComponents(type));
		}

		public void GetComponents<T>(List<T> results)
		{
			Fill(results, GetComponents<T>());
		}

		public Component[] GetComponentsInChildren(Type type, bool includeInactive)
		{
			return Find(WithChildren(), type, includeInactive).ToArray();
		}

		public Component[] GetComponentsInChildren(Type type)
		{
			return GetComponentsInChildren(type, false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return Find<T>(WithChildren(), includeInactive);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
		{
			Fill(results, GetComponentsInChildren<T>(includeInactive));
		}

		public void GetComponentsInChildren<T>(List<T> results)
		{
			GetComponentsInChildren(false, results);
		}

		public Component[] GetComponentsInParent(Type type, bool includeInactive)
		{
			return Find(WithParents(), type, includeInactive).ToArray();
		}

		public Component[] GetComponentsInParent(Type type)
		{
			return GetComponentsInParent(type, false);
		}

		public T[] GetComponentsInParent<T>(bool includeInactive)
		{
			return Find<T>(WithParents(), includeInactive);
		}

		public T[] GetComponentsInParent<T>()
		{
			return GetComponentsInParent<T>(false);
		}

		public void GetComponentsInParent<T>(bool includeInactive, List<T> results)
		{
			Fill(results, GetComponentsInParent<T>(includeInactive));
		}

		/// <summary>
		/// Calls the named method, with the value where it takes one, on every component of the given
		/// objects that has it. With RequireReceiver and no such method anywhere, it throws.
		/// </summary>
		static void Send(IEnumerable<GameObject> gameObjects, string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			foreach (Component component in gameObjects.SelectMany(g => g.components).ToList())
			{
				MethodInfo method = component.GetType().GetMethods(flags)
					.FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length <= 1);
				if (method == null)
					continue;
				method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
				received = true;
			}
			// This stub throws when no component takes the message, unlike Unity, which logs an
			// error and goes on.
			if (!received && options == SendMessageOptions.RequireReceiver)
				throw new MissingMethodException("SendMessage " + methodName + " has no receiver!");
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			Send(new[] { this }, methodName, value, options);
		}

		public void SendMessage(string methodName, object value)
		{
			SendMessage(methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			SendMessage(methodName, null, options);
		}

		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			Send(WithParents(), methodName, value, options);
		}

		public void SendMessageUpwards(string methodName, object value)
		{
			SendMessageUpwards(methodName, value, SendMessageOptions.RequireReceiver);
		}

		public void SendMessageUpwards(string methodName)
		{
			SendMessageUpwards(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void SendMessageUpwards(string methodName, SendMessageOptions options)
		{
			SendMessageUpwards(methodName, null, options);
		}

		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			Send(WithChildren(), methodName, parameter, options);
		}

		public void BroadcastMessage(string methodName, object parameter)
		{
			BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver);
		}

		public void BroadcastMessage(string methodName)
		{
			BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver);
		}

		public void BroadcastMessage(string methodName, SendMessageOptions options)
		{
			BroadcastMessage(methodName, null, options);
		}
	}
}
