/*
 * Abstracts a 3D Collider as an interface over the inherited Object and Component members and the
 * collider's own, in the engine's names and signatures. Its queries test this one collider alone,
 * unlike the scene-wide Physics calls. Its properties choose whether it blocks movement or only
 * reports contacts, and which physics material it uses.
 */
using UnityEngine;

namespace UnityEngineWrapper
{
    /// <summary>
    /// The members of UnityCollider, so game code can depend on this instead of the engine
    /// Collider.
    /// </summary>
    public interface IUnityCollider
    {
        int GetInstanceID();

        string name { get; set; }

        HideFlags hideFlags { get; set; }

        Component GetComponent(System.Type type);

        T GetComponent<T>();

        Component GetComponent(string type);

        Component GetComponentInChildren(System.Type t, bool includeInactive);

        Component GetComponentInChildren(System.Type t);

        T GetComponentInChildren<T>();

        T GetComponentInChildren<T>(bool includeInactive);

        Component[] GetComponentsInChildren(System.Type t);

        Component[] GetComponentsInChildren(System.Type t, bool includeInactive);

        T[] GetComponentsInChildren<T>(bool includeInactive);

        void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result);

        T[] GetComponentsInChildren<T>();

        void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results);

        Component GetComponentInParent(System.Type t);

        T GetComponentInParent<T>();

        Component[] GetComponentsInParent(System.Type t);

        Component[] GetComponentsInParent(System.Type t, bool includeInactive);

        T[] GetComponentsInParent<T>(bool includeInactive);

        void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results);

        T[] GetComponentsInParent<T>();

        Component[] GetComponents(System.Type type);

        void GetComponents(System.Type type, System.Collections.Generic.List<Component> results);

        void GetComponents<T>(System.Collections.Generic.List<T> results);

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
        /// Returns the point on the world-space bounding box nearest to position, or position
        /// itself when it lies inside; this uses the box, not the exact shape.
        /// </summary>
        Vector3 ClosestPointOnBounds(Vector3 position);

        /// <summary>
        /// Tests the ray against this collider only and ignores all others; it returns false when
        /// nothing is hit within maxDistance.
        /// </summary>
        bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance);

        bool enabled { get; set; }

        /// <summary>
        /// Null when neither this object nor an ancestor has a Rigidbody.
        /// </summary>
        Rigidbody attachedRigidbody { get; }

        /// <summary>
        /// A trigger sends trigger messages instead of taking part in collisions.
        /// </summary>
        bool isTrigger { get; set; }

        float contactOffset { get; set; }

        /// <summary>
        /// Reading material gives an instance owned by this collider and leaves the shared asset
        /// unchanged; sharedMaterial edits the asset for every collider that uses it.
        /// </summary>
        PhysicMaterial material { get; set; }

        PhysicMaterial sharedMaterial { get; set; }

        /// <summary>
        /// A world-space axis-aligned box, so it grows when the collider is rotated.
        /// </summary>
        Bounds bounds { get; }
    }
}
