/*
 * UnityOutline exposes a UnityEngine.UI Outline component through IUnityOutline by forwarding each
 * member to the Outline it holds, so callers can work against the interface instead of the
 * concrete component. It has no state of its own beyond that readonly reference; every read and
 * write goes straight to the component, so changes made here are seen by Unity and by any other
 * code holding the same Outline. Methods that take names, such as Invoke, SendMessage or the
 * string forms of StartCoroutine, are resolved against the wrapped component and its GameObject,
 * not against this wrapper.
 */
namespace UnityEngineWrapper
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using JetBrains.Annotations;
	using UnityEngine;
	using UnityEngine.UI;
	using Object = UnityEngine.Object;

	/// <summary>
	/// unity outline
	/// </summary>
	[PublicAPI]
	public class UnityOutline : IUnityOutline, IEquatable<Outline>
	{
		/// <summary>
		/// outline
		/// </summary>
		[PublicAPI]
		public readonly Outline outline;

		/// <summary>
		/// create unity outline
		/// </summary>
		/// <param name="outline">outline</param>
		public UnityOutline(Outline outline)
		{
			// Only the reference is stored; the component itself is shared, not copied, so several
			// wrappers built from one Outline all act on the same object.
			this.outline = outline;
		}

		/// <summary>
		/// Compares the wrapped component with a raw Outline using the component's own Equals; two
		/// UnityOutline instances compared with each other go through object.Equals instead, since
		/// only IEquatable&lt;Outline&gt; is implemented here.
		/// </summary>
		public bool Equals(Outline other)
		{
			return outline.Equals(other);
		}

		/// <summary>
		/// The VertexHelper is handed to the component and changed in place, so the caller's helper
		/// holds the result afterwards.
		/// </summary>
		public void ModifyMesh(VertexHelper vh)
		{
			outline.ModifyMesh(vh);
		}

		/// <summary>
		/// Color is a struct, so the getter returns a copy; changing a channel on that copy has no
		/// effect until the whole value is assigned back through the setter.
		/// </summary>
		public Color effectColor
		{
			get
			{
				return outline.effectColor;
			}

			set
			{
				outline.effectColor = value;
			}
		}

		/// <summary>
		/// Vector2 is also a struct: to change only x, read the value, edit the local copy and
		/// assign it back, because editing the returned copy leaves the component unchanged.
		/// </summary>
		public Vector2 effectDistance
		{
			get
			{
				return outline.effectDistance;
			}

			set
			{
				outline.effectDistance = value;
			}
		}

		public bool useGraphicAlpha
		{
			get
			{
				return outline.useGraphicAlpha;
			}

			set
			{
				outline.useGraphicAlpha = value;
			}
		}

		public bool useGUILayout
		{
			get
			{
				return outline.useGUILayout;
			}

			set
			{
				outline.useGUILayout = value;
			}
		}

		public bool runInEditMode
		{
			get
			{
				return outline.runInEditMode;
			}

			set
			{
				outline.runInEditMode = value;
			}
		}

		public bool enabled
		{
			get
			{
				return outline.enabled;
			}

			set
			{
				outline.enabled = value;
			}
		}

		/// <summary>
		/// Read-only; it reflects both the component's enabled flag and whether its GameObject is
		/// active, so it can be false while enabled is true.
		/// </summary>
		public bool isActiveAndEnabled
		{
			get
			{
				return outline.isActiveAndEnabled;
			}
		}

		/// <summary>
		/// Returns the raw Transform of the component's GameObject, not a wrapper, so callers step
		/// outside the interface from here.
		/// </summary>
		public Transform transform
		{
			get
			{
				return outline.transform;
			}
		}

		public GameObject gameObject
		{
			get
			{
				return outline.gameObject;
			}
		}

		public string tag
		{
			get
			{
				return outline.tag;
			}

			set
			{
				outline.tag = value;
			}
		}

		public string name
		{
			get
			{
				return outline.name;
			}

			set
			{
				outline.name = value;
			}
		}

		public HideFlags hideFlags
		{
			get
			{
				return outline.hideFlags;
			}

			set
			{
				outline.hideFlags = value;
			}
		}

		/// <summary>
		/// The Mesh overload is forwarded separately from the VertexHelper one; both act on the
		/// same component settings.
		/// </summary>
		public void ModifyMesh(Mesh mesh)
		{
			outline.ModifyMesh(mesh);
		}

		public bool IsActive()
		{
			return outline.IsActive();
		}

		public bool IsDestroyed()
		{
			return outline.IsDestroyed();
		}

		/// <summary>
		/// The method name is looked up on the wrapped component, because this wrapper is not
		/// itself a MonoBehaviour and cannot be the target.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			outline.Invoke(methodName, time);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			outline.InvokeRepeating(methodName, time, repeatRate);
		}

		public void CancelInvoke()
		{
			outline.CancelInvoke();
		}

		public void CancelInvoke(string methodName)
		{
			outline.CancelInvoke(methodName);
		}

		public bool IsInvoking(string methodName)
		{
			return outline.IsInvoking(methodName);
		}

		public bool IsInvoking()
		{
			return outline.IsInvoking();
		}

		/// <summary>
		/// The coroutine runs on the wrapped component, so its lifetime follows that component and
		/// its GameObject; keep the returned Coroutine to stop it with the matching StopCoroutine
		/// overload.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return outline.StartCoroutine(routine);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			return outline.StartCoroutine(methodName, value);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return outline.StartCoroutine(methodName);
		}

		/// <summary>
		/// Stopping by name matches only coroutines that were started by name on the same
		/// component.
		/// </summary>
		public void StopCoroutine(string methodName)
		{
			outline.StopCoroutine(methodName);
		}

		public void StopCoroutine(IEnumerator routine)
		{
			outline.StopCoroutine(routine);
		}

		public void StopCoroutine(Coroutine routine)
		{
			outline.StopCoroutine(routine);
		}

		public void StopAllCoroutines()
		{
			outline.StopAllCoroutines();
		}

		/// <summary>
		/// Searches the components on the Outline's GameObject, which also includes the Outline
		/// itself when the type matches.
		/// </summary>
		public Component GetComponent(Type type)
		{
			return outline.GetComponent(type);
		}

		public T GetComponent<T>()
		{
			return outline.GetComponent<T>();
		}

		public Component GetComponent(string type)
		{
			return outline.GetComponent(type);
		}

		public Component GetComponentInChildren(Type t, bool includeInactive)
		{
			return outline.GetComponentInChildren(t, includeInactive);
		}

		public Component GetComponentInChildren(Type t)
		{
			return outline.GetComponentInChildren(t);
		}

		public T GetComponentInChildren<T>()
		{
			return outline.GetComponentInChildren<T>();
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			return outline.GetComponentInChildren<T>(includeInactive);
		}

		public Component[] GetComponentsInChildren(Type t)
		{
			return outline.GetComponentsInChildren(t);
		}

		public Component[] GetComponentsInChildren(Type t, bool includeInactive)
		{
			return outline.GetComponentsInChildren(t, includeInactive);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return outline.GetComponentsInChildren<T>(includeInactive);
		}

		/// <summary>
		/// Fills the caller's list instead of returning a new array, letting one list be reused
		/// across calls.
		/// </summary>
		public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
		{
			outline.GetComponentsInChildren<T>(includeInactive, result);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return outline.GetComponentsInChildren<T>();
		}

		public void GetComponentsInChildren<T>(List<T> results)
		{
			outline.GetComponentsInChildren<T>(results);
		}

		public Component GetComponentInParent(Type t)
		{
			return outline.GetComponentInParent(t);
		}

		public T GetComponentInParent<T>()
		{
			return outline.GetComponentInParent<T>();
		}

		public Component[] GetComponentsInParent(Type t)
		{
			return outline.GetComponentsInParent(t);
		}

		public Component[] GetComponentsInParent(Type t, bool includeInactive)
		{
			return outline.GetComponentsInParent(t, includeInactive);
		}

		public T[] GetComponentsInParent<T>(bool includeInactive)
		{
			return outline.GetComponentsInParent<T>(includeInactive);
		}

		public void GetComponentsInParent<T>(bool includeInactive, List<T> results)
		{
			outline.GetComponentsInParent<T>(includeInactive, results);
		}

		public T[] GetComponentsInParent<T>()
		{
			return outline.GetComponentsInParent<T>();
		}

		public Component[] GetComponents(Type type)
		{
			return outline.GetComponents(type);
		}

		public void GetComponents(Type type, List<Component> results)
		{
			outline.GetComponents(type, results);
		}

		public void GetComponents<T>(List<T> results)
		{
			outline.GetComponents<T>(results);
		}

		public T[] GetComponents<T>()
		{
			return outline.GetComponents<T>();
		}

		public bool CompareTag(string tag)
		{
			return outline.CompareTag(tag);
		}

		/// <summary>
		/// Delivers the message to the Outline's GameObject and then to each ancestor up the
		/// hierarchy.
		/// </summary>
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
		{
			outline.SendMessageUpwards(methodName, value, options);
		}

		public void SendMessageUpwards(string methodName, object value)
		{
			outline.SendMessageUpwards(methodName, value);
		}

		public void SendMessageUpwards(string methodName)
		{
			outline.SendMessageUpwards(methodName);
		}

		public void SendMessageUpwards(string methodName, SendMessageOptions options)
		{
			outline.SendMessageUpwards(methodName, options);
		}

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			outline.SendMessage(methodName, value, options);
		}

		public void SendMessage(string methodName, object value)
		{
			outline.SendMessage(methodName, value);
		}

		public void SendMessage(string methodName)
		{
			outline.SendMessage(methodName);
		}

		public void SendMessage(string methodName, SendMessageOptions options)
		{
			outline.SendMessage(methodName, options);
		}

		/// <summary>
		/// Delivers the message to the Outline's GameObject and to all of its descendants.
		/// </summary>
		public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
		{
			outline.BroadcastMessage(methodName, parameter, options);
		}

		public void BroadcastMessage(string methodName, object parameter)
		{
			outline.BroadcastMessage(methodName, parameter);
		}

		public void BroadcastMessage(string methodName)
		{
			outline.BroadcastMessage(methodName);
		}

		public void BroadcastMessage(string methodName, SendMessageOptions options)
		{
			outline.BroadcastMessage(methodName, options);
		}

		/// <summary>
		/// This is the component's instance ID, which is distinct from the ID of gameObject.
		/// </summary>
		public int GetInstanceID()
		{
			return outline.GetInstanceID();
		}
	}
}
