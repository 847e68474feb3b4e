/*
 * Declares, as bodiless signatures, the surface of a scene transform. It covers parenting, moving
 * and rotating, conversions between local and world space, sibling order and child lookup, and the
 * pose and scale properties, followed by the Component lookup and messaging members. The interface
 * holds no state. In the engine, writes to a child's pose are stored relative to its parent, so
 * moving a parent moves all of its descendants.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;

namespace UnityEngineWrapper {
  /// <summary>
  /// The members of UnityTransform, so game code can depend on this instead of the engine
  /// Transform.
  /// </summary>
  [PublicAPI]
  public interface IUnityTransform {
    int GetInstanceID();

    string name { get; set; }

    HideFlags hideFlags { get; set; }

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

    Transform transform { get; }

    GameObject gameObject { get; }

    string tag { get; set; }

    /// <summary>
    /// Without the flag, world position, rotation and scale are kept; passing false keeps the local
    /// values instead, so the object jumps to its old local offset under the new parent.
    /// </summary>
    void SetParent(Transform parent);

    void SetParent(Transform parent, bool worldPositionStays);

    /// <summary>
    /// The default Space is Self, so (0, 0, 1) moves the object along its own forward axis.
    /// </summary>
    void Translate(Vector3 translation);

    void Translate(Vector3 translation, Space relativeTo);

    void Translate(float x, float y, float z);

    void Translate(float x, float y, float z, Space relativeTo);

    /// <summary>
    /// Reads translation in relativeTo's axes; a null relativeTo means world axes.
    /// </summary>
    void Translate(Vector3 translation, Transform relativeTo);

    void Translate(float x, float y, float z, Transform relativeTo);

    /// <summary>
    /// Euler angles in degrees, applied z, then x, then y; the default Space is Self.
    /// </summary>
    void Rotate(Vector3 eulerAngles);

    void Rotate(Vector3 eulerAngles, Space relativeTo);

    void Rotate(float xAngle, float yAngle, float zAngle);

    void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo);

    void Rotate(Vector3 axis, float angle);

    void Rotate(Vector3 axis, float angle, Space relativeTo);

    /// <summary>
    /// Rotates both position and orientation about a world point; angle is in degrees.
    /// </summary>
    void RotateAround(Vector3 point, Vector3 axis, float angle);

    /// <summary>
    /// Turns forward toward the target; forms without worldUp use Vector3.up.
    /// </summary>
    void LookAt(Transform target);

    void LookAt(Transform target, Vector3 worldUp);

    void LookAt(Vector3 worldPosition, Vector3 worldUp);

    void LookAt(Vector3 worldPosition);

    /// <summary>
    /// Directions ignore position and scale, vectors apply scale but not position, and points apply
    /// both; with no rotation, scale 2 and position (5, 0, 0), TransformVector(1, 0, 0) gives (2,
    /// 0, 0) and TransformPoint gives (7, 0, 0).
    /// </summary>
    Vector3 TransformDirection(Vector3 direction);

    Vector3 TransformDirection(float x, float y, float z);

    Vector3 InverseTransformDirection(Vector3 direction);

    Vector3 InverseTransformDirection(float x, float y, float z);

    Vector3 TransformVector(Vector3 vector);

    Vector3 TransformVector(float x, float y, float z);

    Vector3 InverseTransformVector(Vector3 vector);

    Vector3 InverseTransformVector(float x, float y, float z);

    Vector3 TransformPoint(Vector3 position);

    Vector3 TransformPoint(float x, float y, float z);

    Vector3 InverseTransformPoint(Vector3 position);

    Vector3 InverseTransformPoint(float x, float y, float z);

    /// <summary>
    /// Unparents every child, so each child keeps its world pose but no longer moves with this
    /// transform.
    /// </summary>
    void DetachChildren();

    void SetAsFirstSibling();

    void SetAsLastSibling();

    /// <summary>
    /// Index 0 is first among its siblings; in UI, later siblings draw on top.
    /// </summary>
    void SetSiblingIndex(int index);

    int GetSiblingIndex();

    /// <summary>
    /// Searches direct children by name, a name with slashes walks a path such as "Arm/Hand", and
    /// null comes back when nothing matches.
    /// </summary>
    Transform Find(string name);

    bool IsChildOf(Transform parent);

    Transform FindChild(string name);

    /// <summary>
    /// Enumerates direct children only, not deeper descendants.
    /// </summary>
    IEnumerator GetEnumerator();

    /// <summary>
    /// index must be from 0 to childCount - 1.
    /// </summary>
    Transform GetChild(int index);

    Vector3 position { get; set; }

    Vector3 localPosition { get; set; }

    /// <summary>
    /// Read back from rotation, so a set value can return as an equivalent angle; for example, -90
    /// reads as 270.
    /// </summary>
    Vector3 eulerAngles { get; set; }

    Vector3 localEulerAngles { get; set; }

    /// <summary>
    /// Setting this axis rotates the transform so the axis points along the given direction.
    /// </summary>
    Vector3 right { get; set; }

    Vector3 up { get; set; }

    Vector3 forward { get; set; }

    Quaternion rotation { get; set; }

    Quaternion localRotation { get; set; }

    Vector3 localScale { get; set; }

    /// <summary>
    /// Setting parent keeps the world pose, as SetParent with worldPositionStays true does.
    /// </summary>
    Transform parent { get; set; }

    Matrix4x4 worldToLocalMatrix { get; }

    Matrix4x4 localToWorldMatrix { get; }

    Transform root { get; }

    int childCount { get; }

    /// <summary>
    /// Approximate world scale; it is exact only when no ancestor combines rotation with
    /// non-uniform scale.
    /// </summary>
    Vector3 lossyScale { get; }

    /// <summary>
    /// The engine sets this flag on any pose change but never clears it, so the code reading it
    /// must reset it to false.
    /// </summary>
    bool hasChanged { get; set; }

    int hierarchyCapacity { get; set; }

    int hierarchyCount { get; }
  }
}
