/*
 * Wraps a UnityEngine CanvasGroup behind IUnityCanvasGroup by forwarding every member to the
 * public readonly unityCanvasGroup field in a single call. The wrapper holds no state beyond that
 * reference, so reads reflect the group as it is now and writes go straight onto it. Unlike
 * UnityButton, it overrides neither Equals nor GetHashCode. Two wrappers around one CanvasGroup
 * therefore compare unequal and hash apart. Compare their unityCanvasGroup fields or GetInstanceID
 * results to tell whether they share a group.
 */
using UnityEngine;

namespace UnityEngineWrapper {
    public class UnityCanvasGroup : IUnityCanvasGroup {
        /// <summary>
        /// Readonly ties each wrapper to one CanvasGroup for its lifetime. Public so callers can
        /// pass the real component to Unity APIs.
        /// </summary>
        public readonly CanvasGroup unityCanvasGroup;

        /// <summary>
        /// The reference is stored without a null check. A null group makes every member throw
        /// NullReferenceException when first used.
        /// </summary>
        public UnityCanvasGroup(CanvasGroup unityCanvasGroup) {
            this.unityCanvasGroup = unityCanvasGroup;
        }

        /// <summary>
        /// This is the ID of the CanvasGroup component, not of its GameObject.
        /// </summary>
        public int GetInstanceID() {
            return unityCanvasGroup.GetInstanceID();
        }

        public string name {
            get { return unityCanvasGroup.name; }
            set { unityCanvasGroup.name = value; }
        }

        public HideFlags hideFlags {
            get { return unityCanvasGroup.hideFlags; }
            set { unityCanvasGroup.hideFlags = value; }
        }

        /// <summary>
        /// Lookups start from the group's GameObject. The Children searches include that GameObject
        /// itself as well as its descendants.
        /// </summary>
        public Component GetComponent(System.Type type) {
            return unityCanvasGroup.GetComponent(type);
        }

        public T GetComponent<T>() {
            return unityCanvasGroup.GetComponent<T>();
        }

        public Component GetComponent(string type) {
            return unityCanvasGroup.GetComponent(type);
        }

        public Component GetComponentInChildren(System.Type t, bool includeInactive) {
            return unityCanvasGroup.GetComponentInChildren(t, includeInactive);
        }

        public Component GetComponentInChildren(System.Type t) {
            return unityCanvasGroup.GetComponentInChildren(t);
        }

        public T GetComponentInChildren<T>() {
            return unityCanvasGroup.GetComponentInChildren<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive) {
            return unityCanvasGroup.GetComponentInChildren<T>(includeInactive);
        }

        public Component[] GetComponentsInChildren(System.Type t) {
            return unityCanvasGroup.GetComponentsInChildren(t);
        }

        public Component[] GetComponentsInChildren(System.Type t, bool includeInactive) {
            return unityCanvasGroup.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) {
            return unityCanvasGroup.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// The List overloads fill the caller's list rather than returning a new array.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result) {
            unityCanvasGroup.GetComponentsInChildren<T>(includeInactive, result);
        }

        public T[] GetComponentsInChildren<T>() {
            return unityCanvasGroup.GetComponentsInChildren<T>();
        }

        public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results) {
            unityCanvasGroup.GetComponentsInChildren<T>(results);
        }

        public Component GetComponentInParent(System.Type t) {
            return unityCanvasGroup.GetComponentInParent(t);
        }

        public T GetComponentInParent<T>() {
            return unityCanvasGroup.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(System.Type t) {
            return unityCanvasGroup.GetComponentsInParent(t);
        }

        public Component[] GetComponentsInParent(System.Type t, bool includeInactive) {
            return unityCanvasGroup.GetComponentsInParent(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive) {
            return unityCanvasGroup.GetComponentsInParent<T>(includeInactive);
        }

        public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results) {
            unityCanvasGroup.GetComponentsInParent<T>(includeInactive, results);
        }

        public T[] GetComponentsInParent<T>() {
            return unityCanvasGroup.GetComponentsInParent<T>();
        }

        public Component[] GetComponents(System.Type type) {
            return unityCanvasGroup.GetComponents(type);
        }

        public void GetComponents(System.Type type, System.Collections.Generic.List<Component> results) {
            unityCanvasGroup.GetComponents(type, results);
        }

        public void GetComponents<T>(System.Collections.Generic.List<T> results) {
            unityCanvasGroup.GetComponents<T>(results);
        }

        public T[] GetComponents<T>() {
            return unityCanvasGroup.GetComponents<T>();
        }

        /// <summary>
        /// Compares against the tag of the group's GameObject.
        /// </summary>
        public bool CompareTag(string tag) {
            return unityCanvasGroup.CompareTag(tag);
        }

        /// <summary>
        /// Messages are delivered to components on the group's GameObject, then its ancestors for
        /// the Upwards forms or its descendants for BroadcastMessage. The wrapper never receives
        /// them.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) {
            unityCanvasGroup.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value) {
            unityCanvasGroup.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName) {
            unityCanvasGroup.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options) {
            unityCanvasGroup.SendMessageUpwards(methodName, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options) {
            unityCanvasGroup.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value) {
            unityCanvasGroup.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName) {
            unityCanvasGroup.SendMessage(methodName);
        }

        public void SendMessage(string methodName, SendMessageOptions options) {
            unityCanvasGroup.SendMessage(methodName, options);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) {
            unityCanvasGroup.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, object parameter) {
            unityCanvasGroup.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName) {
            unityCanvasGroup.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options) {
            unityCanvasGroup.BroadcastMessage(methodName, options);
        }

        /// <summary>
        /// The real transform and GameObject, so changes through them affect the live hierarchy.
        /// </summary>
        public Transform transform {
            get { return unityCanvasGroup.transform; }
        }

        public GameObject gameObject {
            get { return unityCanvasGroup.gameObject; }
        }

        public string tag {
            get { return unityCanvasGroup.tag; }
            set { unityCanvasGroup.tag = value; }
        }

        /// <summary>
        /// Forwards the raycast filter query unchanged. Unity's raycasting asks the component
        /// itself, not this wrapper, so the result here only serves callers that ask directly.
        /// </summary>
        public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) {
            return unityCanvasGroup.IsRaycastLocationValid(sp, eventCamera);
        }

        /// <summary>
        /// Multiplies the alpha of every UI graphic under the group. A value of 0 hides them but,
        /// on its own, leaves them interactable and still blocking raycasts.
        /// </summary>
        public float alpha {
            get { return unityCanvasGroup.alpha; }
            set { unityCanvasGroup.alpha = value; }
        }

        /// <summary>
        /// When false, Selectables under the group report IsInteractable as false, which is what
        /// UnityButton.IsInteractable picks up.
        /// </summary>
        public bool interactable {
            get { return unityCanvasGroup.interactable; }
            set { unityCanvasGroup.interactable = value; }
        }

        /// <summary>
        /// When false, pointer raycasts pass through every graphic under the group.
        /// </summary>
        public bool blocksRaycasts {
            get { return unityCanvasGroup.blocksRaycasts; }
            set { unityCanvasGroup.blocksRaycasts = value; }
        }

        /// <summary>
        /// When true, settings of CanvasGroups higher in the hierarchy stop combining with this
        /// one. For example, a parent with interactable false no longer disables children under
        /// this group.
        /// </summary>
        public bool ignoreParentGroups {
            get { return unityCanvasGroup.ignoreParentGroups; }
            set { unityCanvasGroup.ignoreParentGroups = value; }
        }
    }
}
