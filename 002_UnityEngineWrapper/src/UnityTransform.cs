/*
 * Wraps one UnityEngine Transform so callers can use it through the IUnityTransform interface
 * rather than through the engine type. Apart from the constructor and the equality members, each
 * property and method forwards straight to the wrapped Transform. Reads and writes therefore act
 * on the live engine object, and the wrapper keeps no state of its own beyond that reference.
 * Equality and hashing are defined by the wrapped transform, so two wrappers built around the same
 * Transform compare equal and hash alike.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

namespace UnityEngineWrapper {
  [PublicAPI]
  public class UnityTransform : IUnityTransform, IEquatable<UnityTransform> {
    /// <summary>
    /// The only state the wrapper holds. It is assigned once in the constructor, and readonly keeps
    /// the reference fixed. The Transform it points to is still changed by every setter and
    /// mutating method below.
    /// </summary>
    [PublicAPI]
    public readonly Transform Transform;

    /// <summary>
    /// The id comes from the engine object, not from this wrapper. Two wrappers around the same
    /// Transform report the same value.
    /// </summary>
    public int GetInstanceID() => Transform.GetInstanceID();

    public string name {
      get => Transform.name;
      set => Transform.name = value;
    }

    public HideFlags hideFlags {
      get => Transform.hideFlags;
      set => Transform.hideFlags = value;
    }

    public Component GetComponent(Type type) => Transform.GetComponent(type);

    /// <summary>
    /// T is unconstrained here and is handed to Unity unchanged, so any type rules are those of the
    /// engine's generic overload.
    /// </summary>
    public T GetComponent<T>() => 
      Transform.GetComponent<T>();

    public Component GetComponent(string type) => 
      Transform.GetComponent(type);

    public Component GetComponentInChildren(Type t, bool includeInactive) => 
      Transform.GetComponentInChildren(t, includeInactive);

    public Component GetComponentInChildren(Type t) => 
      Transform.GetComponentInChildren(t);

    public T GetComponentInChildren<T>() => 
      Transform.GetComponentInChildren<T>();

    public T GetComponentInChildren<T>(bool includeInactive) => 
      Transform.GetComponentInChildren<T>(includeInactive);

    public Component[] GetComponentsInChildren(Type t) => 
      Transform.GetComponentsInChildren(t);

    public Component[] GetComponentsInChildren(Type t, bool includeInactive) => 
      Transform.GetComponentsInChildren(t, includeInactive);

    public T[] GetComponentsInChildren<T>(bool includeInactive) =>
      Transform.GetComponentsInChildren<T>(includeInactive);

    /// <summary>
    /// Fills a list the caller supplies instead of returning a new array, so the caller can reuse
    /// one list across calls.
    /// </summary>
    public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) =>
      Transform.GetComponentsInChildren<T>(includeInactive, result);

    public T[] GetComponentsInChildren<T>() => 
      Transform.GetComponentsInChildren<T>();

    public void GetComponentsInChildren<T>(List<T> results) => 
      Transform.GetComponentsInChildren<T>(results);

    public Component GetComponentInParent(Type t) => 
      Transform.GetComponentInParent(t);

    public T GetComponentInParent<T>() => Transform.GetComponentInParent<T>();

    public Component[] GetComponentsInParent(Type t) => 
      Transform.GetComponentsInParent(t);

    public Component[] GetComponentsInParent(Type t, bool includeInactive) => 
      Transform.GetComponentsInParent(t, includeInactive);

    public T[] GetComponentsInParent<T>(bool includeInactive) => 
      Transform.GetComponentsInParent<T>(includeInactive);

    public void GetComponentsInParent<T>(bool includeInactive, List<T> results) =>
      Transform.GetComponentsInParent<T>(includeInactive, results);

    public T[] GetComponentsInParent<T>() => Transform.GetComponentsInParent<T>();

    public Component[] GetComponents(Type type) => Transform.GetComponents(type);

    public void GetComponents(Type type, List<Component> results) => 
      Transform.GetComponents(type, results);

    /// <summary>
    /// No type argument is written on the inner call. C# infers T from the List&lt;T&gt; argument,
    /// so the call binds to the engine's generic list overload rather than the Type-based one
    /// above.
    /// </summary>
    public void GetComponents<T>(List<T> results) => 
      Transform.GetComponents(results);

    public T[] GetComponents<T>() => Transform.GetComponents<T>();

    public bool CompareTag(string tag) => Transform.CompareTag(tag);

    /// <summary>
    /// All of the SendMessageUpwards, SendMessage and BroadcastMessage overloads forward their
    /// arguments unchanged. Dispatch, receiver lookup and the handling of SendMessageOptions are
    /// left entirely to Unity, acting on this transform's GameObject.
    /// </summary>
    public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) => 
      Transform.SendMessageUpwards(methodName, value, options);

    public void SendMessageUpwards(string methodName, object value) => 
      Transform.SendMessageUpwards(methodName, value);

    public void SendMessageUpwards(string methodName) => 
      Transform.SendMessageUpwards(methodName);

    public void SendMessageUpwards(string methodName, SendMessageOptions options) => 
      Transform.SendMessageUpwards(methodName, options);

    public void SendMessage(string methodName, object value, SendMessageOptions options) => 
      Transform.SendMessage(methodName, value, options);

    public void SendMessage(string methodName, object value) =>
      Transform.SendMessage(methodName, value);

    public void SendMessage(string methodName) => Transform.SendMessage(methodName);

    public void SendMessage(string methodName, SendMessageOptions options) =>
      Transform.SendMessage(methodName, options);

    public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) => 
      Transform.BroadcastMessage(methodName, parameter, options);

    public void BroadcastMessage(string methodName, object parameter) => 
      Transform.BroadcastMessage(methodName, parameter);

    public void BroadcastMessage(string methodName) =>
      Transform.BroadcastMessage(methodName);

    public void BroadcastMessage(string methodName, SendMessageOptions options) => 
      Transform.BroadcastMessage(methodName, options);

    /// <summary>
    /// For a Transform component, Component.transform resolves to the component itself. This
    /// lowercase property and the Transform field therefore name the same object, which is what
    /// Equals and GetHashCode rely on.
    /// </summary>
    public Transform transform => Transform.transform;

    public GameObject gameObject => Transform.gameObject;

    public string tag {
      get => Transform.tag;
      set => Transform.tag = value;
    }

    /// <summary>
    /// The one-argument form leaves worldPositionStays at Unity's default. Use the overload below
    /// to keep the local values instead of the world pose.
    /// </summary>
    public void SetParent(Transform parent) => Transform.SetParent(parent);

    public void SetParent(Transform parent, bool worldPositionStays) => 
      Transform.SetParent(parent, worldPositionStays);

    /// <summary>
    /// The Translate and Rotate overloads forward unchanged. Whether the movement is applied in
    /// local, world or another transform's space depends on which overload is chosen, as Unity
    /// defines it.
    /// </summary>
    public void Translate(Vector3 translation) => Transform.Translate(translation);

    public void Translate(Vector3 translation, Space relativeTo) => 
      Transform.Translate(translation, relativeTo);

    public void Translate(float x, float y, float z) => 
      Transform.Translate(x, y, z);

    public void Translate(float x, float y, float z, Space relativeTo) => 
      Transform.Translate(x, y, z, relativeTo);

    public void Translate(Vector3 translation, Transform relativeTo) => 
      Transform.Translate(translation, relativeTo);

    public void Translate(float x, float y, float z, Transform relativeTo) => 
      Transform.Translate(x, y, z, relativeTo);

    public void Rotate(Vector3 eulerAngles) => Transform.Rotate(eulerAngles);

    public void Rotate(Vector3 eulerAngles, Space relativeTo) => 
      Transform.Rotate(eulerAngles, relativeTo);

    public void Rotate(float xAngle, float yAngle, float zAngle) => 
      Transform.Rotate(xAngle, yAngle, zAngle);

    public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo) => 
      Transform.Rotate(xAngle, yAngle, zAngle, relativeTo);

    public void Rotate(Vector3 axis, float angle) => Transform.Rotate(axis, angle);

    public void Rotate(Vector3 axis, float angle, Space relativeTo) => 
      Transform.Rotate(axis, angle, relativeTo);

    public void RotateAround(Vector3 point, Vector3 axis, float angle) => 
      Transform.RotateAround(point, axis, angle);

    public void LookAt(Transform target) => Transform.LookAt(target);

    public void LookAt(Transform target, Vector3 worldUp) =>
      Transform.LookAt(target, worldUp);

    public void LookAt(Vector3 worldPosition, Vector3 worldUp) => 
      Transform.LookAt(worldPosition, worldUp);

    public void LookAt(Vector3 worldPosition) => Transform.LookAt(worldPosition);

    /// <summary>
    /// The Transform and InverseTransform pairs convert between local and world space. The
    /// Direction variants ignore position and scale, Vector ignores position only, and Point
    /// applies the full transform.
    /// </summary>
    public Vector3 TransformDirection(Vector3 direction) => 
      Transform.TransformDirection(direction);

    public Vector3 TransformDirection(float x, float y, float z) => 
      Transform.TransformDirection(x, y, z);

    public Vector3 InverseTransformDirection(Vector3 direction) => 
      Transform.InverseTransformDirection(direction);

    public Vector3 InverseTransformDirection(float x, float y, float z) => 
      Transform.InverseTransformDirection(x, y, z);

    public Vector3 TransformVector(Vector3 vector) =>
      Transform.TransformVector(vector);

    public Vector3 TransformVector(float x, float y, float z) => 
      Transform.TransformVector(x, y, z);

    public Vector3 InverseTransformVector(Vector3 vector) => 
      Transform.InverseTransformVector(vector);

    public Vector3 InverseTransformVector(float x, float y, float z) => 
      Transform.InverseTransformVector(x, y, z);

    public Vector3 TransformPoint(Vector3 position) => 
      Transform.TransformPoint(position);

    public Vector3 TransformPoint(float x, float y, float z) => 
      Transform.TransformPoint(x, y, z);

    public Vector3 InverseTransformPoint(Vector3 position) => 
      Transform.InverseTransformPoint(position);

    public Vector3 InverseTransformPoint(float x, float y, float z) => 
      Transform.InverseTransformPoint(x, y, z);

    public void DetachChildren() => Transform.DetachChildren();

    public void SetAsFirstSibling() => Transform.SetAsFirstSibling();

    public void SetAsLastSibling() => Transform.SetAsLastSibling();

    /// <summary>
    /// Reorders this transform among its parent's children. The index rules are those of the engine
    /// call.
    /// </summary>
    public void SetSiblingIndex(int index) => Transform.SetSiblingIndex(index);

    public int GetSiblingIndex() => Transform.GetSiblingIndex();

    public Transform Find(string name) => Transform.Find(name);

    public bool IsChildOf(Transform parent) => Transform.IsChildOf(parent);

    public Transform FindChild(string name) => Transform.FindChild(name);

    /// <summary>
    /// Returns the engine's own enumerator over the direct children, so a foreach over this wrapper
    /// walks the same children as GetChild(0) through GetChild(childCount - 1).
    /// </summary>
    public IEnumerator GetEnumerator() => Transform.GetEnumerator();

    public Transform GetChild(int index) => Transform.GetChild(index);

    /// <summary>
    /// World-space position; localPosition below is relative to the parent. Setting either one
    /// moves the engine object immediately.
    /// </summary>
    public Vector3 position {
      get => Transform.position;
      set => Transform.position = value;
    }

    public Vector3 localPosition {
      get => Transform.localPosition;
      set => Transform.localPosition = value;
    }

    public Vector3 eulerAngles {
      get => Transform.eulerAngles;
      set => Transform.eulerAngles = value;
    }

    public Vector3 localEulerAngles {
      get => Transform.localEulerAngles;
      set => Transform.localEulerAngles = value;
    }

    /// <summary>
    /// Assigning right, up or forward rotates the transform so that axis points along the given
    /// vector. It changes rotation, not position.
    /// </summary>
    public Vector3 right {
      get => Transform.right;
      set => Transform.right = value;
    }

    public Vector3 up {
      get => Transform.up;
      set => Transform.up = value;
    }

    public Vector3 forward {
      get => Transform.forward;
      set => Transform.forward = value;
    }

    public Quaternion rotation {
      get => Transform.rotation;
      set => Transform.rotation = value;
    }

    public Quaternion localRotation {
      get => Transform.localRotation;
      set => Transform.localRotation = value;
    }

    public Vector3 localScale {
      get => Transform.localScale;
      set => Transform.localScale = value;
    }

    public Transform parent {
      get => Transform.parent;
      set => Transform.parent = value;
    }

    /// <summary>
    /// The two matrices are read-only here. They change only when position, rotation, scale or the
    /// parent changes.
    /// </summary>
    public Matrix4x4 worldToLocalMatrix => Transform.worldToLocalMatrix;

    public Matrix4x4 localToWorldMatrix => Transform.localToWorldMatrix;

    public Transform root => Transform.root;

    public int childCount => Transform.childCount;

    /// <summary>
    /// Read-only, because the world scale is derived from the parent chain. Write localScale to
    /// change it.
    /// </summary>
    public Vector3 lossyScale => Transform.lossyScale;

    /// <summary>
    /// Unity sets this flag when the transform changes but does not clear it. Callers that poll it
    /// must write false themselves after handling a change.
    /// </summary>
    public bool hasChanged {
      get => Transform.hasChanged;
      set => Transform.hasChanged = value;
    }

    public int hierarchyCapacity {
      get => Transform.hierarchyCapacity;
      set => Transform.hierarchyCapacity = value;
    }

    public int hierarchyCount => Transform.hierarchyCount;
    
    /// <summary>
    /// Stores the given reference as is, with no copy. Changes made through this wrapper and
    /// through the original Transform act on the same object.
    /// </summary>
    public UnityTransform(Transform transform) {
      Transform = transform;
    }
    
    #region Equals, Hash code

    /// <summary>
    /// other == null is a plain reference check, because UnityTransform defines no == operator. The
    /// second comparison uses UnityEngine.Object's == on the wrapped transforms. For example, new
    /// UnityTransform(t).Equals(new UnityTransform(t)) is true, while wrappers around two different
    /// transforms are not equal.
    /// </summary>
    public bool Equals(UnityTransform other) {
      if (other == null)
        return false;
      return other.transform == transform;
    }

    /// <summary>
    /// The hash is taken from the wrapped transform. Wrappers that Equals treats as equal wrap the
    /// same object and so hash alike, which lets them work as dictionary or set keys.
    /// </summary>
    public override int GetHashCode() => transform.GetHashCode();

    /// <summary>
    /// The as cast yields null for a null argument or any other type, including a raw Transform.
    /// Equals then returns false, so a wrapper never equals the bare component it wraps.
    /// </summary>
    public override bool Equals(object obj) => Equals(obj as UnityTransform);

    #endregion
  }
}
