/*
 * Abstracts a GameObject as an interface for finding and adding components, sending messages,
 * activation, and its layer, tag and scene, all in the engine's names and signatures. Calls that
 * take a Type return Component and need a cast, while the generic forms return T directly.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace UnityEngineWrapper {
	/// <summary>
	/// The members of UnityGameObject beyond those of IUnityObject, so game code can depend on this
	/// instead of the engine GameObject.
	/// </summary>
	[PublicAPI]
	public interface IUnityGameObject : IUnityObject {
		Component GetComponent(Type type);

		T GetComponent<T>();

		Component GetComponent(string type);

		/// <summary>
		/// Checks this object before its children, and skips inactive ones unless includeInactive
		/// is true.
		/// </summary>
		Component GetComponentInChildren(Type type, bool includeInactive);

		Component GetComponentInChildren(Type type);

		T GetComponentInChildren<T>();

		T GetComponentInChildren<T>(bool includeInactive);

		Component GetComponentInParent(Type type);

		T GetComponentInParent<T>();

		Component[] GetComponents(Type type);

		T[] GetComponents<T>();

		void GetComponents(Type type, List<Component> results);

		void GetComponents<T>(List<T> results);

		Component[] GetComponentsInChildren(Type type);

		Component[] GetComponentsInChildren(Type type, bool includeInactive);

		T[] GetComponentsInChildren<T>(bool includeInactive);

		void GetComponentsInChildren<T>(bool includeInactive, List<T> results);

		T[] GetComponentsInChildren<T>();

		void GetComponentsInChildren<T>(List<T> results);

		Component[] GetComponentsInParent(Type type);

		Component[] GetComponentsInParent(Type type, bool includeInactive);

		void GetComponentsInParent<T>(bool includeInactive, List<T> results);

		T[] GetComponentsInParent<T>(bool includeInactive);

		T[] GetComponentsInParent<T>();

		/// <summary>
		/// Sets only this object's own flag. activeSelf reports that flag, while activeInHierarchy
		/// is also false when any ancestor is inactive, so a child with activeSelf true under an
		/// inactive parent has activeInHierarchy false.
		/// </summary>
		void SetActive(bool value);

		bool CompareTag(string tag);

		void SendMessageUpwards(string methodName, object value, SendMessageOptions options);

		void SendMessageUpwards(string methodName, object value);

		void SendMessageUpwards(string methodName);

		void SendMessageUpwards(string methodName, SendMessageOptions options);

		void SendMessage(string methodName, object value, SendMessageOptions options);

		void SendMessage(string methodName, object value);

		void SendMessage(string methodName);

		void SendMessage(string methodName, SendMessageOptions options);

		void BroadcastMessage(string methodName, object parameter, SendMessageOptions options);

		void BroadcastMessage(string methodName, object parameter);

		void BroadcastMessage(string methodName);

		void BroadcastMessage(string methodName, SendMessageOptions options);

		/// <summary>
		/// Adds a new component of that type and returns it; the generic form limits T to Component
		/// at compile time.
		/// </summary>
		Component AddComponent(Type componentType);

		T AddComponent<T>() where T : Component;

		Transform transform { get; }

		/// <summary>
		/// A layer index from 0 to 31, used as a bit position in layer masks.
		/// </summary>
		int layer { get; set; }

		bool activeSelf { get; }

		bool activeInHierarchy { get; }

		bool isStatic { get; set; }

		string tag { get; set; }

		Scene scene { get; }

		/// <summary>
		/// Returns the object itself.
		/// </summary>
		GameObject gameObject { get; }
	}
}
