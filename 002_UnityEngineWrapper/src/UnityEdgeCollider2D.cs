/*
 * Wraps one Unity EdgeCollider2D behind the IUnityEdgeCollider2D interface so callers can depend
 * on the interface instead of the engine type. Every property and method forwards straight to the
 * wrapped collider with no caching, validation or added logic, so results and exceptions are the
 * engine's own. The collider reference is fixed in the constructor and read by all members.
 * Equality and hashing also come from it, so two wrappers around one collider compare equal and
 * hash alike.
 */
using System;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace UnityEngineWrapper {
	/// <summary>
	/// Holds no state besides the wrapped collider, so several wrappers for one collider read and
	/// write the same engine object and never drift apart.
	/// </summary>
	[PublicAPI]
	public class UnityEdgeCollider2D : IUnityEdgeCollider2D, IEquatable<UnityEdgeCollider2D> {
		/// <summary>
		/// Public so code needing an engine API not forwarded here can reach the collider directly;
		/// readonly, so it cannot be swapped after construction.
		/// </summary>
		[PublicAPI] public readonly EdgeCollider2D edgeCollider2D;

		/// <summary>
		/// The collider must be non-null. No check is made here, and every member dereferences the
		/// field, so a null argument only fails as a NullReferenceException on the first member
		/// call.
		/// </summary>
		public UnityEdgeCollider2D(EdgeCollider2D edgeCollider2D) {
			this.edgeCollider2D = edgeCollider2D;
		}

		/// <summary>
		/// Forwards to the collider's own Reset; the wrapper keeps no state, so nothing else needs
		/// clearing.
		/// </summary>
		public void Reset() {
			edgeCollider2D.Reset();
		}

		public int edgeCount => edgeCollider2D.edgeCount;

		public int pointCount => edgeCollider2D.pointCount;

		/// <summary>
		/// Both accessors go straight to the collider, so an array assigned here reaches the engine
		/// at once and the wrapper keeps nothing to keep in sync.
		/// </summary>
		public Vector2[] points {
			get => edgeCollider2D.points;

			set => edgeCollider2D.points = value;
		}

		public float density {
			get => edgeCollider2D.density;

			set => edgeCollider2D.density = value;
		}

		public bool isTrigger {
			get => edgeCollider2D.isTrigger;

			set => edgeCollider2D.isTrigger = value;
		}

		public bool usedByEffector {
			get => edgeCollider2D.usedByEffector;

			set => edgeCollider2D.usedByEffector = value;
		}

		public Vector2 offset {
			get => edgeCollider2D.offset;

			set => edgeCollider2D.offset = value;
		}

		public Rigidbody2D attachedRigidbody => edgeCollider2D.attachedRigidbody;

		public int shapeCount => edgeCollider2D.shapeCount;

		public Bounds bounds => edgeCollider2D.bounds;

		public PhysicsMaterial2D sharedMaterial {
			get => edgeCollider2D.sharedMaterial;

			set => edgeCollider2D.sharedMaterial = value;
		}

		/// <summary>
		/// Only getters are exposed for friction and bounciness, so this wrapper offers no way to
		/// set them directly.
		/// </summary>
		public float friction => edgeCollider2D.friction;

		public float bounciness => edgeCollider2D.bounciness;

		public bool enabled {
			get => edgeCollider2D.enabled;

			set => edgeCollider2D.enabled = value;
		}

		public bool isActiveAndEnabled => edgeCollider2D.isActiveAndEnabled;

		public Transform transform => edgeCollider2D.transform;

		public GameObject gameObject => edgeCollider2D.gameObject;

		public string tag {
			get => edgeCollider2D.tag;

			set => edgeCollider2D.tag = value;
		}

		public string name {
			get => edgeCollider2D.name;

			set => edgeCollider2D.name = value;
		}

		public HideFlags hideFlags {
			get => edgeCollider2D.hideFlags;

			set => edgeCollider2D.hideFlags = value;
		}

		/// <summary>
		/// The touching queries take engine Collider2D values, not wrapper types, so a caller
		/// holding another wrapper must pass its public field.
		/// </summary>
		public bool IsTouching(Collider2D collider) {
			return edgeCollider2D.IsTouching(collider);
		}

		public bool IsTouchingLayers(int layerMask) {
			return edgeCollider2D.IsTouchingLayers(layerMask);
		}

		public bool IsTouchingLayers() {
			return edgeCollider2D.IsTouchingLayers();
		}

		public bool OverlapPoint(Vector2 point) {
			return edgeCollider2D.OverlapPoint(point);
		}

		/// <summary>
		/// Each Raycast overload returns how many hits the engine wrote into results. The caller
		/// owns the array and its length caps the count. The shorter overloads leave the omitted
		/// depth, mask and distance arguments to the engine's defaults.
		/// </summary>
		public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth,
			float maxDepth) {
			return edgeCollider2D.Raycast(direction, results, distance, layerMask, minDepth, maxDepth);
		}

		public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth) {
			return edgeCollider2D.Raycast(direction, results, distance, layerMask, minDepth);
		}

		public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask) {
			return edgeCollider2D.Raycast(direction, results, distance, layerMask);
		}

		public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance) {
			return edgeCollider2D.Raycast(direction, results, distance);
		}

		public int Raycast(Vector2 direction, RaycastHit2D[] results) {
			return edgeCollider2D.Raycast(direction, results);
		}

		/// <summary>
		/// Sweeps the collider's shape along direction rather than a single ray, filling results
		/// the same way; ignoreSiblingColliders decides whether colliders on the same Rigidbody2D
		/// are skipped.
		/// </summary>
		public int Cast(Vector2 direction, RaycastHit2D[] results, float distance, bool ignoreSiblingColliders) {
			return edgeCollider2D.Cast(direction, results, distance, ignoreSiblingColliders);
		}

		public int Cast(Vector2 direction, RaycastHit2D[] results, float distance) {
			return edgeCollider2D.Cast(direction, results, distance);
		}

		public int Cast(Vector2 direction, RaycastHit2D[] results) {
			return edgeCollider2D.Cast(direction, results);
		}

		/// <summary>
		/// Component lookups run on the GameObject the collider is attached to, so they can return
		/// other components on it, including this collider.
		/// </summary>
		public Component GetComponent(Type type) {
			return edgeCollider2D.GetComponent(type);
		}

		public T GetComponent<T>() {
			return edgeCollider2D.GetComponent<T>();
		}

		public Component GetComponent(string type) {
			return edgeCollider2D.GetComponent(type);
		}

		public Component GetComponentInChildren(Type t, bool includeInactive) {
			return edgeCollider2D.GetComponentInChildren(t, includeInactive);
		}

		public Component GetComponentInChildren(Type t) {
			return edgeCollider2D.GetComponentInChildren(t);
		}

		public T GetComponentInChildren<T>() {
			return edgeCollider2D.GetComponentInChildren<T>();
		}

		public T GetComponentInChildren<T>(bool includeInactive) {
			return edgeCollider2D.GetComponentInChildren<T>(includeInactive);
		}

		public Component[] GetComponentsInChildren(Type t) {
			return edgeCollider2D.GetComponentsInChildren(t);
		}

		public Component[] GetComponentsInChildren(Type t, bool includeInactive) {
			return edgeCollider2D.GetComponentsInChildren(t, includeInactive);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) {
			return edgeCollider2D.GetComponentsInChildren<T>(includeInactive);
		}

		/// <summary>
		/// The List overloads fill a list the caller owns instead of returning a new array, so one
		/// list can be reused across calls.
		/// </summary>
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) {
			edgeCollider2D.GetComponentsInChildren(includeInactive, result);
		}

		public T[] GetComponentsInChildren<T>() {
			return edgeCollider2D.GetComponentsInChildren<T>();
		}

		public void GetComponentsInChildren<T>(List<T> results) {
			edgeCollider2D.GetComponentsInChildren(results);
		}

		public Component GetComponentInParent(Type t) {
			return edgeCollider2D.GetComponentInParent(t);
		}

		public T GetComponentInParent<T>() {
			return edgeCollider2D.GetComponentInParent<T>();
		}

		public Component[] GetComponentsInParent(Type t) {
			return edgeCollider2D.GetComponentsInParent(t);
		}

		public Component[] GetComponentsInParent(Type t, bool includeInactive) {
			return edgeCollider2D.GetComponentsInParent(t, includeInactive);
		}

		public T[] GetComponentsInParent<T>(bool includeInactive) {
			return edgeCollider2D.GetComponentsInParent<T>(includeInactive);
		}

		public void GetComponentsInParent<T>(bool includeInactive, List<T> results) {
			edgeCollider2D.GetComponentsInParent(includeInactive, results);
		}

		public T[] GetComponentsInParent<T>() {
			return edgeCollider2D.GetComponentsInParent<T>();
		}

		public Component[] GetComponents(Type type) {
			return edgeCollider2D.GetComponents(type);
		}

		public void GetComponents(Type type, List<Component> results) {
			edgeCollider2D.GetComponents(type, results);
		}

		public void GetComponents<T>(List<T> results) {
			edgeCollider2D.GetComponents(results);
		}

		public T[] GetComponents<T>() {
			return edgeCollider2D.GetComponents<T>();
		}

		public bool CompareTag(string tag) {
			return edgeCollider2D.CompareTag(tag);
		}

		/// <summary>
		/// Messages are dispatched by method name at runtime, so a renamed receiver method stops
		/// getting them with no compile error; only SendMessageOptions.RequireReceiver makes a
		/// missing receiver get reported.
		/// </summary>
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) {
			edgeCollider2D.SendMessageUpwards(methodName, value, options);
		}

		public void SendMessageUpwards(string methodName, object value) {
			edgeCollider2D.SendMessageUpwards(methodName, value);
		}

		public void SendMessageUpwards(string methodName) {
			edgeCollider2D.SendMessageUpwards(methodName);
		}

		public void SendMessageUpwards(string methodName, SendMessageOptions options) {
			edgeCollider2D.SendMessageUpwards(methodName, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options) {
			edgeCollider2D.SendMessage(methodName, value, options);
		}

		public void SendMessage(string methodName, object value) {
			edgeCollider2D.SendMessage(methodName, value);
		}

		public void SendMessage(string methodName) {
			edgeCollider2D.SendMessage(methodName);
		}

		public void SendMessage(string methodName, SendMessageOptions options) {
			edgeCollider2D.SendMessage(methodName, options);
		}

		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) {
			edgeCollider2D.BroadcastMessage(methodName, parameter, options);
		}

		public void BroadcastMessage(string methodName, object parameter) {
			edgeCollider2D.BroadcastMessage(methodName, parameter);
		}

		public void BroadcastMessage(string methodName) {
			edgeCollider2D.BroadcastMessage(methodName);
		}

		public void BroadcastMessage(string methodName, SendMessageOptions options) {
			edgeCollider2D.BroadcastMessage(methodName, options);
		}

		/// <summary>
		/// Returns the engine object's id, not one for the wrapper, so every wrapper of one
		/// collider reports the same value.
		/// </summary>
		public int GetInstanceID() {
			return edgeCollider2D.GetInstanceID();
		}

		/// <summary>
		/// Compares the wrapped colliders, so two wrappers around the same collider are equal. A
		/// null other is passed on as a null argument rather than dereferenced here.
		/// </summary>
		public bool Equals(UnityEdgeCollider2D other) {
			return edgeCollider2D.Equals(other?.edgeCollider2D);
		}

		/// <summary>
		/// Taken from the wrapped collider so it agrees with Equals: wrappers of one collider share
		/// a hash code.
		/// </summary>
		public override int GetHashCode() {
			return edgeCollider2D.GetHashCode();
		}
	}
}
