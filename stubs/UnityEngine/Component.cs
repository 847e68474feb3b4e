// A plain stand-in for the Unity engine's Component, Behaviour and MonoBehaviour, so that the libraries
// build and run off the engine. A component's lookups and messages are its GameObject's.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		public Transform transform { get { return owner.transform; } }

		public GameObject gameObject { get { return owner; } }

		public string tag
		{
			get { return owner.tag; }
			set { owner.tag = value; }
		}

		public override string name
		{
			get { return owner.name; }
			set { owner.name = value; }
		}

		/// <summary>
		/// A destroyed component leaves its GameObject.
		/// </summary>
		internal override void OnDestroyed()
		{
			owner.components.Remove(this);
			base.OnDestroyed();
		}

		public Component GetComponent(Type type) => owner.GetComponent(type);
		public T GetComponent<T>() => owner.GetComponent<T>();
		public Component GetComponent(string type) => owner.GetComponent(type);
		public Component GetComponentInChildren(Type t, bool includeInactive) => owner.GetComponentInChildren(t, includeInactive);
		public Component GetComponentInChildren(Type t) => owner.GetComponentInChildren(t);
		public T GetComponentInChildren<T>(bool includeInactive) => owner.GetComponentInChildren<T>(includeInactive);
		public T GetComponentInChildren<T>() => owner.GetComponentInChildren<T>();
		public Component GetComponentInParent(Type t) => owner.GetComponentInParent(t);
		public T GetComponentInParent<T>() => owner.GetComponentInParent<T>();
		public Component[] GetComponents(Type type) => owner.GetComponents(type);
		public T[] GetComponents<T>() => owner.GetComponents<T>();
		public void GetComponents(Type type, List<Component> results) => owner.GetComponents(type, results);
		public void GetComponents<T>(List<T> results) => owner.GetComponents(results);
		public Component[] GetComponentsInChildren(Type t, bool includeInactive) => owner.GetComponentsInChildren(t, includeInactive);
		public Component[] GetComponentsInChildren(Type t) => owner.GetComponentsInChildren(t);
		public T[] GetComponentsInChildren<T>(bool includeInactive) => owner.GetComponentsInChildren<T>(includeInactive);
		public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) => owner.GetComponentsInChildren(includeInactive, result);
		public void GetComponentsInChildren<T>(List<T> results) => owner.GetComponentsInChildren(results);
		public Component[] GetComponentsInParent(Type t, bool includeInactive) => owner.GetComponentsInParent(t, includeInactive);
		public Component[] GetComponentsInParent(Type t) => owner.GetComponentsInParent(t);
		public T[] GetComponentsInParent<T>(bool includeInactive) => owner.GetComponentsInParent<T>(includeInactive);
		public T[] GetComponentsInParent<T>() => owner.GetComponentsInParent<T>();
		public void GetComponentsInParent<T>(bool includeInactive, List<T> results) => owner.GetComponentsInParent(includeInactive, results);
		public bool CompareTag(string tag) => owner.CompareTag(tag);
		public void SendMessage(string methodName, object value, SendMessageOptions options) => owner.SendMessage(methodName, value, options);
		public void SendMessage(string methodName, object value) => owner.SendMessage(methodName, value);
		public void SendMessage(string methodName) => owner.SendMessage(methodName);
		public void SendMessage(string methodName, SendMessageOptions options) => owner.SendMessage(methodName, options);
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) => owner.SendMessageUpwards(methodName, value, options);
		public void SendMessageUpwards(string methodName, object value) => owner.SendMessageUpwards(methodName, value);
		public void SendMessageUpwards(string methodName) => owner.SendMessageUpwards(methodName);
		public void SendMessageUpwards(string methodName, SendMessageOptions options) => owner.SendMessageUpwards(methodName, options);
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) => owner.BroadcastMessage(methodName, parameter, options);
		public void BroadcastMessage(string methodName, object parameter) => owner.BroadcastMessage(methodName, parameter);
		public void BroadcastMessage(string methodName) => owner.BroadcastMessage(methodName);
		public void BroadcastMessage(string methodName, SendMessageOptions options) => owner.BroadcastMessage(methodName, options);
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;

		public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }
	}

	public sealed class Coroutine
	{
		internal Coroutine()
		{
		}
	}

	/// <summary>
	/// No time passes here: an Invoke stays pending until it is cancelled, and a coroutine runs up to
	/// its first yield when it starts, with nothing after that scheduled, so stopping one has nothing
	/// left to stop.
	/// </summary>
	public class MonoBehaviour : Behaviour
	{
		readonly List<string> invokes = new List<string>();

		public bool useGUILayout { get; set; } = true;

		public bool runInEditMode { get; set; }

		public void Invoke(string methodName, float time)
		{
			// Only the name is recorded and time is ignored; unlike Unity, the method is never
			// called here.
			invokes.Add(methodName);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			// Both time and repeatRate are ignored, and each call adds one more entry for the
			// name.
			invokes.Add(methodName);
		}

		public void CancelInvoke()
		{
			invokes.Clear();
		}

		public void CancelInvoke(string methodName)
		{
			invokes.RemoveAll(name => name == methodName);
		}

		public bool IsInvoking()
		{
			return invokes.Count > 0;
		}

		public bool IsInvoking(string methodName)
		{
			return invokes.Contains(methodName);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			// Only the first step runs, and what it yields is not looked at; in Unity the routine
			// goes on over later frames.
			routine.MoveNext();
			return new Coroutine();
		}

		/// <summary>
		/// Starts the routine that the named method of this behaviour returns.
		/// </summary>
		public Coroutine StartCoroutine(string methodName, object value)
		{
			System.Reflection.MethodInfo method = GetType().GetMethod(methodName,
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
			// A method with no parameters gets no arguments, so value is dropped; otherwise value
			// is its one argument.
			object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
			return StartCoroutine((IEnumerator)method.Invoke(this, arguments));
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine(methodName, null);
		}

		public void StopCoroutine(string methodName)
		{
		}

		public void StopCoroutine(IEnumerator routine)
		{
		}

		public void StopCoroutine(Coroutine routine)
		{
		}

		public void StopAllCoroutines()
		{
		}
	}
}
