/*
 * Wraps one Unity Collider so callers can hold it through IUnityCollider. The wrapper keeps no
 * state of its own apart from the collider reference. Properties and methods pass straight through
 * to that collider, so reads and writes act on the live component. The constructor must supply the
 * collider before any other member is used, because every forwarding member reads it. Equality and
 * hashing are also defined by the wrapped collider, so wrappers built around the same Collider
 * compare equal and hash alike.
 */
using JetBrains.Annotations;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UnityEngineWrapper
{
    public class UnityCollider : IUnityCollider, System.IEquatable<Collider>
    {
        /// <summary>
        /// Assigned once in the constructor and never replaced, so a wrapper stays bound to one
        /// component for its whole life; public so callers can reach the raw collider when an API
        /// needs it.
        /// </summary>
        [PublicAPI] public readonly Collider unityCollider;

        /// <summary>
        /// Reports the instance ID of the wrapped collider, not of the wrapper, so two wrappers
        /// around one collider return the same number.
        /// </summary>
        public int GetInstanceID()
        {
            return unityCollider.GetInstanceID();
        }

        public string name
        {
            get { return unityCollider.name; }
            set { unityCollider.name = value; }
        }

        public HideFlags hideFlags
        {
            get { return unityCollider.hideFlags; }
            set { unityCollider.hideFlags = value; }
        }

        public Component GetComponent(System.Type type)
        {
            return unityCollider.GetComponent(type);
        }

        public T GetComponent<T>()
        {
            return unityCollider.GetComponent<T>();
        }

        /// <summary>
        /// Looks the component up by its type name instead of a Type object.
        /// </summary>
        public Component GetComponent(string type)
        {
            return unityCollider.GetComponent(type);
        }

        /// <summary>
        /// Searches the collider's own GameObject first and then its descendants; with
        /// includeInactive false, children on inactive GameObjects are skipped.
        /// </summary>
        public Component GetComponentInChildren(System.Type t, bool includeInactive)
        {
            return unityCollider.GetComponentInChildren(t, includeInactive);
        }

        public Component GetComponentInChildren(System.Type t)
        {
            return unityCollider.GetComponentInChildren(t);
        }

        public T GetComponentInChildren<T>()
        {
            return unityCollider.GetComponentInChildren<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return unityCollider.GetComponentInChildren<T>(includeInactive);
        }

        public Component[] GetComponentsInChildren(System.Type t)
        {
            return unityCollider.GetComponentsInChildren(t);
        }

        public Component[] GetComponentsInChildren(System.Type t, bool includeInactive)
        {
            return unityCollider.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return unityCollider.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// Fills the caller's list instead of allocating a new array, which lets one list be reused
        /// across repeated queries.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result)
        {
            unityCollider.GetComponentsInChildren<T>(includeInactive, result);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return unityCollider.GetComponentsInChildren<T>();
        }

        public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results)
        {
            unityCollider.GetComponentsInChildren(results);
        }

        /// <summary>
        /// Starts at the collider's own GameObject and walks upward through its ancestors,
        /// returning the first match found.
        /// </summary>
        public Component GetComponentInParent(System.Type t)
        {
            return unityCollider.GetComponentInParent(t);
        }

        public T GetComponentInParent<T>()
        {
            return unityCollider.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(System.Type t)
        {
            return unityCollider.GetComponentsInParent(t);
        }

        public Component[] GetComponentsInParent(System.Type t, bool includeInactive)
        {
            return unityCollider.GetComponentsInParent(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            return unityCollider.GetComponentsInParent<T>(includeInactive);
        }

        public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results)
        {
            unityCollider.GetComponentsInParent<T>(includeInactive, results);
        }

        public T[] GetComponentsInParent<T>()
        {
            return unityCollider.GetComponentsInParent<T>();
        }

        public Component[] GetComponents(System.Type type)
        {
            return unityCollider.GetComponents(type);
        }

        /// <summary>
        /// Fills the supplied list with this GameObject's components of the given type, avoiding a
        /// fresh array per call.
        /// </summary>
        public void GetComponents(System.Type type, System.Collections.Generic.List<Component> results)
        {
            unityCollider.GetComponents(type, results);
        }

        public void GetComponents<T>(System.Collections.Generic.List<T> results)
        {
            unityCollider.GetComponents(results);
        }

        public T[] GetComponents<T>()
        {
            return unityCollider.GetComponents<T>();
        }

        public bool CompareTag(string tag)
        {
            return unityCollider.CompareTag(tag);
        }

        /// <summary>
        /// Calls the named method on scripts of this GameObject and then each ancestor; options
        /// controls whether a missing receiver is reported as an error.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            unityCollider.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            unityCollider.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName)
        {
            unityCollider.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            unityCollider.SendMessageUpwards(methodName, options);
        }

        /// <summary>
        /// Reaches only the scripts on this collider's own GameObject, unlike the Upwards and
        /// Broadcast variants.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            unityCollider.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value)
        {
            unityCollider.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName)
        {
            unityCollider.SendMessage(methodName);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            unityCollider.SendMessage(methodName, options);
        }

        /// <summary>
        /// Calls the named method on this GameObject and every descendant in its hierarchy.
        /// </summary>
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            unityCollider.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            unityCollider.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName)
        {
            unityCollider.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            unityCollider.BroadcastMessage(methodName, options);
        }

        public Transform transform
        {
            get { return unityCollider.transform; }
        }

        public GameObject gameObject
        {
            get { return unityCollider.gameObject; }
        }

        public string tag
        {
            get { return unityCollider.tag; }
            set { unityCollider.tag = value; }
        }

        /// <summary>
        /// Returns the point on the collider's axis-aligned bounding box nearest to position; a
        /// position already inside the box comes back unchanged.
        /// </summary>
        public Vector3 ClosestPointOnBounds(Vector3 position)
        {
            return unityCollider.ClosestPointOnBounds(position);
        }

        /// <summary>
        /// Tests the ray against this one collider only, ignoring every other collider; returns
        /// false when nothing is hit within maxDistance, and hitInfo is filled only on a hit.
        /// </summary>
        public bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            return unityCollider.Raycast(ray, out hitInfo, maxDistance);
        }

        /// <summary>
        /// Compares the wrapped collider with a raw Collider using UnityEngine.Object equality, so
        /// passing the same component returns true.
        /// </summary>
        public bool Equals(Collider other)
        {
            return unityCollider.Equals(other);
        }

        public bool enabled
        {
            get { return unityCollider.enabled; }
            set { unityCollider.enabled = value; }
        }

        public Rigidbody attachedRigidbody
        {
            get { return unityCollider.attachedRigidbody; }
        }

        public bool isTrigger
        {
            get { return unityCollider.isTrigger; }
            set { unityCollider.isTrigger = value; }
        }

        public float contactOffset
        {
            get { return unityCollider.contactOffset; }
            set { unityCollider.contactOffset = value; }
        }

        /// <summary>
        /// Unity's material getter hands out a per-collider instance, while sharedMaterial below
        /// edits the asset that other colliders may share.
        /// </summary>
        public PhysicMaterial material
        {
            get { return unityCollider.material; }
            set { unityCollider.material = value; }
        }

        public PhysicMaterial sharedMaterial
        {
            get { return unityCollider.sharedMaterial; }
            set { unityCollider.sharedMaterial = value; }
        }

        public Bounds bounds
        {
            get { return unityCollider.bounds; }
        }

        /// <summary>
        /// Stores the reference without a null check; a null argument makes later member calls
        /// throw.
        /// </summary>
        public UnityCollider(Collider unityCollider)
        {
            this.unityCollider = unityCollider;
        }

        /// <summary>
        /// Hashes by the transform, so wrappers around the same collider hash alike; two colliders
        /// on one GameObject share a transform and therefore a hash, and Equals then tells them
        /// apart.
        /// </summary>
        public override int GetHashCode()
        {
            return transform.GetHashCode();
        }

        /// <summary>
        /// Interface-typed callers reach this explicit implementation; it gives the same result as
        /// the public Equals(Collider).
        /// </summary>
        bool System.IEquatable<Collider>.Equals(Collider other)
        {
            return unityCollider.Equals(other);
        }

        /// <summary>
        /// Only another UnityCollider can match. Passing a raw Collider boxed as object returns
        /// false, even though Equals(Collider) would return true for that same component.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as UnityCollider;
            return other != null && Equals(other.unityCollider);
        }
    }
}
