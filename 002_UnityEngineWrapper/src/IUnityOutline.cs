/*
 * Declares the surface of a UGUI outline effect, with no method bodies and no fields. It has three
 * groups of members: the outline settings, the mesh-modification hooks that reshape a graphic's
 * vertices, and the general MonoBehaviour and Component members for lookup, messaging, delayed
 * invokes and coroutines. Because it holds no state, any rule about call order comes from the
 * implementing class and from Unity.
 */
namespace UnityEngineWrapper
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using JetBrains.Annotations;
	using UnityEngine;
	using UnityEngine.UI;

	/// <summary>
	/// unity outline members, so game code can depend on this instead of the engine type
	/// </summary>
	[PublicAPI]
	public interface IUnityOutline
	{
		/// <summary>
		/// Hook through which a mesh effect edits the vertices a Graphic is building; a UGUI
		/// outline adds extra copies of each vertex, shifted by effectDistance and tinted with
		/// effectColor.
		/// </summary>
		void ModifyMesh(VertexHelper vh);

		Color effectColor { get; set; }

		/// <summary>
		/// Offset of the outline copies in local units; the engine outline draws at the four sign
		/// combinations (x,y), (x,-y), (-x,y), (-x,-y), so (1, -1) gives copies one unit off on
		/// each diagonal.
		/// </summary>
		Vector2 effectDistance { get; set; }

		/// <summary>
		/// When true, the outline's alpha is multiplied by each source vertex's alpha, so a graphic
		/// at half opacity gets an outline at half the alpha of effectColor.
		/// </summary>
		bool useGraphicAlpha { get; set; }

		bool useGUILayout { get; set; }

		bool runInEditMode { get; set; }

		bool enabled { get; set; }

		bool isActiveAndEnabled { get; }

		Transform transform { get; }

		GameObject gameObject { get; }

		string tag { get; set; }

		string name { get; set; }

		HideFlags hideFlags { get; set; }

		/// <summary>
		/// Mesh-based form of the same hook; UGUI mesh effects route it to the VertexHelper form.
		/// </summary>
		void ModifyMesh(Mesh mesh);

		bool IsActive();

		/// <summary>
		/// True once the engine object behind this behaviour is destroyed, even while a managed
		/// reference to it still exists.
		/// </summary>
		bool IsDestroyed();

		/// <summary>
		/// The target method is found by its name at call time, so renaming that method makes the
		/// call silently find nothing; time is in seconds.
		/// </summary>
		void Invoke(string methodName, float time);

		void InvokeRepeating(string methodName, float time, float repeatRate);

		void CancelInvoke();

		void CancelInvoke(string methodName);

		bool IsInvoking(string methodName);

		bool IsInvoking();

		/// <summary>
		/// Each StartCoroutine form returns a handle that StopCoroutine(Coroutine) accepts; a
		/// coroutine started by method name can be stopped with StopCoroutine(string).
		/// </summary>
		Coroutine StartCoroutine(IEnumerator routine);

		Coroutine StartCoroutine(string methodName, object value);

		Coroutine StartCoroutine(string methodName);

		void StopCoroutine(string methodName);

		void StopCoroutine(IEnumerator routine);

		void StopCoroutine(Coroutine routine);

		void StopAllCoroutines();

		Component GetComponent(Type type);

		T GetComponent<T>();

		Component GetComponent(string type);

		Component GetComponentInChildren(Type t, bool includeInactive);

		Component GetComponentInChildren(Type t);

		T GetComponentInChildren<T>();

		T GetComponentInChildren<T>(bool includeInactive);

		Component[] GetComponentsInChildren(Type t);

		Component[] GetComponentsInChildren(Type t, bool includeInactive);

		T[] GetComponentsInChildren<T>(bool includeInactive);

		/// <summary>
		/// Forms that take a List fill a list the caller owns instead of allocating a new array,
		/// which avoids garbage when called every frame.
		/// </summary>
		void GetComponentsInChildren<T>(bool includeInactive, List<T> result);

		T[] GetComponentsInChildren<T>();

		void GetComponentsInChildren<T>(List<T> results);

		Component GetComponentInParent(Type t);

		T GetComponentInParent<T>();

		Component[] GetComponentsInParent(Type t);

		Component[] GetComponentsInParent(Type t, bool includeInactive);

		T[] GetComponentsInParent<T>(bool includeInactive);

		void GetComponentsInParent<T>(bool includeInactive, List<T> results);

		T[] GetComponentsInParent<T>();

		Component[] GetComponents(Type type);

		void GetComponents(Type type, List<Component> results);

		void GetComponents<T>(List<T> results);

		T[] GetComponents<T>();

		bool CompareTag(string tag);

		/// <summary>
		/// With RequireReceiver, Unity logs an error when no script on the receiving objects has
		/// the named method; DontRequireReceiver lets that case pass silently.
		/// </summary>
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

		int GetInstanceID();
	}
}
