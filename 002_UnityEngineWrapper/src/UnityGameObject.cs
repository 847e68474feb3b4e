/*
 * Wraps a Unity GameObject behind IUnityGameObject and IUnityObject, forwarding each component
 * lookup, messaging call and property to the wrapped object without added logic. The reference is
 * set once in the constructor and read by every member, so all wrappers of one GameObject act on
 * the same engine object. Conversion operators let a wrapper be passed where an engine GameObject
 * is expected, or rewrapped as an UnityObject. Equality, hashing and instance ids all come from
 * the wrapped object.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace UnityEngineWrapper {
	[PublicAPI]
	public class UnityGameObject : IUnityGameObject, IUnityObject, IEquatable<UnityGameObject> {
		/// <summary>
		/// Readonly and public; the implicit GameObject conversion and the gameObject property both
		/// hand back this same reference.
		/// </summary>
		[PublicAPI] public readonly GameObject unityGameObject;
		
		/// <summary>
		/// No null check is made. Every member dereferences the field, so a null GameObject only
		/// fails when a member is first used.
		/// </summary>
		public UnityGameObject(GameObject gameObject) {
			unityGameObject = gameObject;
		}

		/// <summary>
		/// Builds a new UnityObject around the same GameObject on every conversion, so repeated
		/// casts give distinct wrappers over one engine object.
		/// </summary>
		[PublicAPI]
		public static explicit operator UnityObject(UnityGameObject gameObject) {
			return new UnityObject(gameObject.unityGameObject);
		}

		/// <summary>
		/// Lets a wrapper go straight to engine APIs that take a GameObject. A null wrapper throws
		/// here, since its field is read without a check.
		/// </summary>
		[PublicAPI]
		public static implicit operator GameObject(UnityGameObject gameObject) {
			return gameObject.unityGameObject;
		}

		public new Component GetComponent(Type type) {
			return unityGameObject.GetComponent(type);
		}

		public new T GetComponent<T>() {
			return unityGameObject.GetComponent<T>();
		}

		public new Component GetComponent(string type) {
			return unityGameObject.GetComponent(type);
		}

		/// <summary>
		/// includeInactive decides whether children on inactive GameObjects are searched; the
		/// overload without it leaves that to the engine's default.
		/// </summary>
		public new Component GetComponentInChildren(Type type, bool includeInactive) {
			return unityGameObject.GetComponentInChildren(type, includeInactive);
		}

		public new Component GetComponentInChildren(Type type) {
			return unityGameObject.GetComponentInChildren(type);
		}

		public new T GetComponentInChildren<T>() {
			return unityGameObject.GetComponentInChildren<T>();
		}

		public new T GetComponentInChildren<T>(bool includeInactive) {
			return unityGameObject.GetComponentInChildren<T>(includeInactive);
		}

		public new Component GetComponentInParent(Type type) {
			return unityGameObject.GetComponentInParent(type);
		}

		public new T GetComponentInParent<T>() {
			return unityGameObject.GetComponentInParent<T>();
		}

		public new Component[] GetComponents(Type type) {
			return unityGameObject.GetComponents(type);
		}

		public new T[] GetComponents<T>() {
			return unityGameObject.GetComponents<T>();
		}

		/// <summary>
		/// The List overloads fill a list the caller owns instead of allocating a new array on each
		/// call.
		/// </summary>
		public new void GetComponents(Type type, List<Component> results) {
			unityGameObject.GetComponents(type, results);
		}

		public new void GetComponents<T>(List<T> results) {
			unityGameObject.GetComponents(results);
		}

		public new Component[] GetComponentsInChildren(Type type) {
			return unityGameObject.GetComponentsInChildren(type);
		}

		public new Component[] GetComponentsInChildren(Type type, bool includeInactive) {
			return unityGameObject.GetComponentsInChildren(type, includeInactive);
		}

		public new T[] GetComponentsInChildren<T>(bool includeInactive) {
			return unityGameObject.GetComponentsInChildren<T>(includeInactive);
		}

		public new void GetComponentsInChildren<T>(bool includeInactive, List<T> results) {
			unityGameObject.GetComponentsInChildren(includeInactive, results);
		}

		public new T[] GetComponentsInChildren<T>() {
			return unityGameObject.GetComponentsInChildren<T>();
		}

		public new void GetComponentsInChildren<T>(List<T> results) {
			unityGameObject.GetComponentsInChildren(results);
		}

		public new Component[] GetComponentsInParent(Type type) {
			return unityGameObject.GetComponentsInParent(type);
		}

		public new Component[] GetComponentsInParent(Type type, bool includeInactive) {
			return unityGameObject.GetComponentsInParent(type, includeInactive);
		}

		public new void GetComponentsInParent<T>(bool includeInactive, List<T> results) {
			unityGameObject.GetComponentsInParent(includeInactive, results);
		}

		public new T[] GetComponentsInParent<T>(bool includeInactive) {
			return unityGameObject.GetComponentsInParent<T>(includeInactive);
		}

		public new T[] GetComponentsInParent<T>() {
			return unityGameObject.GetComponentsInParent<T>();
		}

		/// <summary>
		/// Changes activeSelf only. activeInHierarchy below also depends on the parents, so it can
		/// stay false after SetActive(true).
		/// </summary>
		public void SetActive(bool value) {
			unityGameObject.SetActive(value);
		}

		public new bool CompareTag(string tag) {
			return unityGameObject.CompareTag(tag);
		}

		public new void SendMessageUpwards(string methodName, object value, SendMessageOptions options) {
			unityGameObject.SendMessageUpwards(methodName, value, options);
		}

		public new void SendMessageUpwards(string methodName, object value) {
			unityGameObject.SendMessageUpwards(methodName, value);
		}

		public new void SendMessageUpwards(string methodName) {
			unityGameObject.SendMessageUpwards(methodName);
		}

		public new void SendMessageUpwards(string methodName, SendMessageOptions options) {
			unityGameObject.SendMessageUpwards(methodName, options);
		}

		public new void SendMessage(string methodName, object value, SendMessageOptions options) {
			unityGameObject.SendMessage(methodName, value, options);
		}

		public new void SendMessage(string methodName, object value) {
			unityGameObject.SendMessage(methodName, value);
		}

		public new void SendMessage(string methodName) {
			unityGameObject.SendMessage(methodName);
		}

		public new void SendMessage(string methodName, SendMessageOptions options) {
			unityGameObject.SendMessage(methodName, options);
		}

		public new void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) {
			unityGameObject.BroadcastMessage(methodName, parameter, options);
		}

		public new void BroadcastMessage(string methodName, object parameter) {
			unityGameObject.BroadcastMessage(methodName, parameter);
		}

		public new void BroadcastMessage(string methodName) {
			unityGameObject.BroadcastMessage(methodName);
		}

		public new void BroadcastMessage(string methodName, SendMessageOptions options) {
			unityGameObject.BroadcastMessage(methodName, options);
		}

		/// <summary>
		/// Adds a real component to the wrapped GameObject and returns the engine component, not a
		/// wrapper.
		/// </summary>
		public new Component AddComponent(Type componentType) {
			return unityGameObject.AddComponent(componentType);
		}

		public new T AddComponent<T>() where T : Component {
			return unityGameObject.AddComponent<T>();
		}

		public new Transform transform => unityGameObject.transform;

		public new int layer {
			get => unityGameObject.layer;

			set => unityGameObject.layer = value;
		}

		public new bool activeSelf => unityGameObject.activeSelf;

		public new bool activeInHierarchy => unityGameObject.activeInHierarchy;

		public new bool isStatic {
			get => unityGameObject.isStatic;

			set => unityGameObject.isStatic = value;
		}

		public new string tag {
			get => unityGameObject.tag;

			set => unityGameObject.tag = value;
		}

		public new Scene scene => unityGameObject.scene;

		/// <summary>
		/// Returns the wrapped object itself, the same reference the implicit conversion yields.
		/// </summary>
		public new GameObject gameObject => unityGameObject;

		public new string name {
			get => unityGameObject.name;

			set => unityGameObject.name = value;
		}

		public new HideFlags hideFlags {
			get => unityGameObject.hideFlags;

			set => unityGameObject.hideFlags = value;
		}

		/// <summary>
		/// Acts on anObject, not on this wrapper's own GameObject. Casting from the interface to
		/// UnityObject is a runtime reference cast, so anObject must really be an UnityObject
		/// instance. Any other IUnityObject implementation, this class included, throws
		/// InvalidCastException before Destroy is reached.
		/// </summary>
		public new void Destroy(IUnityObject anObject) {
			UnityEngine.Object.Destroy((UnityEngine.Object) (UnityObject) anObject);
		}

		/// <summary>
		/// Same cast rule as above; t is the delay in seconds before the engine destroys the
		/// object.
		/// </summary>
		public new void Destroy(IUnityObject anObject, float t) {
			UnityEngine.Object.Destroy((UnityEngine.Object) (UnityObject) anObject, t);
		}

		/// <summary>
		/// Returns the wrapped GameObject's id, so every wrapper of one GameObject reports the same
		/// value.
		/// </summary>
		public new int GetInstanceID() {
			return unityGameObject.GetInstanceID();
		}

		/// <summary>
		/// Compares the wrapped GameObjects, so two wrappers of the same object are equal. A null
		/// other becomes a null argument instead of being dereferenced.
		/// </summary>
		public bool Equals(UnityGameObject other) {
			return unityGameObject.Equals(other?.unityGameObject);
		}

		/// <summary>
		/// Comes from the wrapped GameObject so it stays consistent with Equals.
		/// </summary>
		public override int GetHashCode() {
			return unityGameObject.GetHashCode();
		}
	}
}
