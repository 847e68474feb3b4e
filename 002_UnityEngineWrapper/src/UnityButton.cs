/*
 * Wraps a UnityEngine.UI Button so callers can reach it through IUnityButton. Every property and
 * method forwards to the public readonly button field in a single call, and the wrapper keeps no
 * state of its own. A read therefore always reflects the button's current state, and a write lands
 * on the button at once. Several wrappers may share one Button and see each other's changes.
 * Equality and hashing are keyed on that Button, so such wrappers act as one key in collections
 * typed on UnityButton, such as Dictionary<UnityButton, T>. Nothing needs calling in any order
 * beyond construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngineWrapper {
    [PublicAPI]
    public class UnityButton : IUnityButton, IEquatable<UnityButton> {
        /// <summary>
        /// Public so callers can hand the real component to Unity APIs that need a Button. Readonly
        /// fixes which button a wrapper stands for, which keeps GetHashCode stable while the
        /// wrapper sits in a hash set or dictionary.
        /// </summary>
        [PublicAPI]
        public readonly Button button;

        /// <summary>
        /// The reference is stored as given, with no null check. A null button makes every member,
        /// GetHashCode included, throw NullReferenceException on first use.
        /// </summary>
        public UnityButton(Button button) {
            this.button = button;
        }

        /// <summary>
        /// Equality follows the wrapped button, not the wrapper, so two wrappers built around the
        /// same Button compare equal. A null argument yields false, but a wrapper whose own button
        /// is null throws here. GetHashCode follows the wrapped button to match.
        /// </summary>
        public bool Equals(UnityButton other) {
            return other != null && button.Equals(other.button);
        }

        /// <summary>
        /// Two wrappers around one Button land in the same hash bucket, as Equals needs.
        /// </summary>
        public override int GetHashCode() {
            return button.GetHashCode();
        }

        /// <summary>
        /// OnPointerClick and OnSubmit drive the button directly, as an EventSystem would. The
        /// Button applies its own checks, such as interactable, before it fires onClick.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData) {
            button.OnPointerClick(eventData);
        }

        public void OnSubmit(BaseEventData eventData) {
            button.OnSubmit(eventData);
        }

        /// <summary>
        /// Returns the button's own event object, so AddListener on it registers on the button
        /// itself. The setter replaces that object, which drops every listener attached to the
        /// previous one.
        /// </summary>
        public Button.ButtonClickedEvent onClick {
            get { return button.onClick; }
            set { button.onClick = value; }
        }

        /// <summary>
        /// Navigation, ColorBlock and SpriteState are structs, so their getters hand back copies.
        /// Changing a field on the returned value has no effect until the whole value is assigned
        /// back through the setter. For example: read colors, set normalColor, then assign colors
        /// again.
        /// </summary>
        public Navigation navigation {
            get { return button.navigation; }
            set { button.navigation = value; }
        }

        public Selectable.Transition transition {
            get { return button.transition; }
            set { button.transition = value; }
        }

        public ColorBlock colors {
            get { return button.colors; }
            set { button.colors = value; }
        }

        public SpriteState spriteState {
            get { return button.spriteState; }
            set { button.spriteState = value; }
        }

        public AnimationTriggers animationTriggers {
            get { return button.animationTriggers; }
            set { button.animationTriggers = value; }
        }

        public Graphic targetGraphic {
            get { return button.targetGraphic; }
            set { button.targetGraphic = value; }
        }

        public bool interactable {
            get { return button.interactable; }
            set { button.interactable = value; }
        }

        /// <summary>
        /// image shares its slot with targetGraphic on the button. It reads targetGraphic as an
        /// Image, which is null if it is another Graphic type. Setting it replaces targetGraphic.
        /// </summary>
        public Image image {
            get { return button.image; }
            set { button.image = value; }
        }

        public Animator animator { get { return button.animator; } }

        public bool useGUILayout {
            get { return button.useGUILayout; }
            set { button.useGUILayout = value; }
        }

        public bool runInEditMode {
            get { return button.runInEditMode; }
            set { button.runInEditMode = value; }
        }

        /// <summary>
        /// enabled toggles only the Button component. isActiveAndEnabled also requires the
        /// GameObject to be active in the hierarchy.
        /// </summary>
        public bool enabled {
            get { return button.enabled; }
            set { button.enabled = value; }
        }

        public bool isActiveAndEnabled { get { return button.isActiveAndEnabled; } }

        /// <summary>
        /// These are the Button's own transform and GameObject, so reparenting or deactivating
        /// through them changes the real UI object.
        /// </summary>
        public Transform transform { get { return button.transform; } }

        public GameObject gameObject { get { return button.gameObject; } }

        public string tag {
            get { return button.tag; }
            set { button.tag = value; }
        }

        public string name {
            get { return button.name; }
            set { button.name = value; }
        }

        public HideFlags hideFlags {
            get { return button.hideFlags; }
            set { button.hideFlags = value; }
        }

        /// <summary>
        /// Combines the button's interactable flag with any parent CanvasGroups, so it can return
        /// false while interactable reads true.
        /// </summary>
        public bool IsInteractable() {
            return button.IsInteractable();
        }

        public Selectable FindSelectable(Vector3 dir) {
            return button.FindSelectable(dir);
        }

        public Selectable FindSelectableOnLeft() {
            return button.FindSelectableOnLeft();
        }

        public Selectable FindSelectableOnRight() {
            return button.FindSelectableOnRight();
        }

        public Selectable FindSelectableOnUp() {
            return button.FindSelectableOnUp();
        }

        public Selectable FindSelectableOnDown() {
            return button.FindSelectableOnDown();
        }

        public void OnMove(AxisEventData eventData) {
            button.OnMove(eventData);
        }

        public void OnPointerDown(PointerEventData eventData) {
            button.OnPointerDown(eventData);
        }

        public void OnPointerUp(PointerEventData eventData) {
            button.OnPointerUp(eventData);
        }

        public void OnPointerEnter(PointerEventData eventData) {
            button.OnPointerEnter(eventData);
        }

        public void OnPointerExit(PointerEventData eventData) {
            button.OnPointerExit(eventData);
        }

        public void OnSelect(BaseEventData eventData) {
            button.OnSelect(eventData);
        }

        public void OnDeselect(BaseEventData eventData) {
            button.OnDeselect(eventData);
        }

        /// <summary>
        /// Makes the button the EventSystem's current selection.
        /// </summary>
        public void Select() {
            button.Select();
        }

        public bool IsActive() {
            return button.IsActive();
        }

        /// <summary>
        /// Reports whether the Unity object behind the button has been destroyed. The C# reference
        /// in the field stays non-null afterwards, so use this check rather than a null test on the
        /// field.
        /// </summary>
        public bool IsDestroyed() {
            return button.IsDestroyed();
        }

        /// <summary>
        /// Invoke and InvokeRepeating look the method name up on the Button component, because the
        /// wrapper is not a MonoBehaviour. Methods declared on UnityButton cannot be targeted this
        /// way. CancelInvoke and IsInvoking below query the same component.
        /// </summary>
        public void Invoke(string methodName, float time) {
            button.Invoke(methodName, time);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate) {
            button.InvokeRepeating(methodName, time, repeatRate);
        }

        public void CancelInvoke() {
            button.CancelInvoke();
        }

        public void CancelInvoke(string methodName) {
            button.CancelInvoke(methodName);
        }

        public bool IsInvoking(string methodName) {
            return button.IsInvoking(methodName);
        }

        public bool IsInvoking() {
            return button.IsInvoking();
        }

        /// <summary>
        /// Coroutines run on the button's MonoBehaviour, so they stop if its GameObject is
        /// deactivated or destroyed. The returned Coroutine can be passed to StopCoroutine on any
        /// wrapper of the same button. The string overloads look the method up on Button.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine) {
            return button.StartCoroutine(routine);
        }

        public Coroutine StartCoroutine(string methodName, object value) {
            return button.StartCoroutine(methodName, value);
        }

        public Coroutine StartCoroutine(string methodName) {
            return button.StartCoroutine(methodName);
        }

        public void StopCoroutine(string methodName) {
            button.StopCoroutine(methodName);
        }

        public void StopCoroutine(IEnumerator routine) {
            button.StopCoroutine(routine);
        }

        public void StopCoroutine(Coroutine routine) {
            button.StopCoroutine(routine);
        }

        public void StopAllCoroutines() {
            button.StopAllCoroutines();
        }

        /// <summary>
        /// Every component lookup starts from the button's GameObject, not from anything on the
        /// wrapper.
        /// </summary>
        public Component GetComponent(Type type) {
            return button.GetComponent(type);
        }

        public T GetComponent<T>() {
            return button.GetComponent<T>();
        }

        public Component GetComponent(string type) {
            return button.GetComponent(type);
        }

        public Component GetComponentInChildren(Type t, bool includeInactive) {
            return button.GetComponentInChildren(t, includeInactive);
        }

        public Component GetComponentInChildren(Type t) {
            return button.GetComponentInChildren(t);
        }

        public T GetComponentInChildren<T>() {
            return button.GetComponentInChildren<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive) {
            return button.GetComponentInChildren<T>(includeInactive);
        }

        public Component[] GetComponentsInChildren(Type t) {
            return button.GetComponentsInChildren(t);
        }

        public Component[] GetComponentsInChildren(Type t, bool includeInactive) {
            return button.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) {
            return button.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// The List overloads fill the caller's list instead of allocating a fresh array.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) {
            button.GetComponentsInChildren(includeInactive, result);
        }

        public T[] GetComponentsInChildren<T>() {
            return button.GetComponentsInChildren<T>();
        }

        public void GetComponentsInChildren<T>(List<T> results) {
            button.GetComponentsInChildren(results);
        }

        public Component GetComponentInParent(Type t) {
            return button.GetComponentInParent(t);
        }

        public T GetComponentInParent<T>() {
            return button.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(Type t) {
            return button.GetComponentsInParent(t);
        }

        public Component[] GetComponentsInParent(Type t, bool includeInactive) {
            return button.GetComponentsInParent(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive) {
            return button.GetComponentsInParent<T>(includeInactive);
        }

        public void GetComponentsInParent<T>(bool includeInactive, List<T> results) {
            button.GetComponentsInParent(includeInactive, results);
        }

        public T[] GetComponentsInParent<T>() {
            return button.GetComponentsInParent<T>();
        }

        public Component[] GetComponents(Type type) {
            return button.GetComponents(type);
        }

        public void GetComponents(Type type, List<Component> results) {
            button.GetComponents(type, results);
        }

        public void GetComponents<T>(List<T> results) {
            button.GetComponents(results);
        }

        public T[] GetComponents<T>() {
            return button.GetComponents<T>();
        }

        /// <summary>
        /// Checks the tag of the button's GameObject.
        /// </summary>
        public bool CompareTag(string tag) {
            return button.CompareTag(tag);
        }

        /// <summary>
        /// Messages go to components on the button's GameObject: upwards also reaches its
        /// ancestors, and BroadcastMessage also reaches its descendants. The wrapper itself never
        /// receives them.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) {
            button.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value) {
            button.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName) {
            button.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options) {
            button.SendMessageUpwards(methodName, options);
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options) {
            button.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value) {
            button.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName) {
            button.SendMessage(methodName);
        }

        public void SendMessage(string methodName, SendMessageOptions options) {
            button.SendMessage(methodName, options);
        }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) {
            button.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, object parameter) {
            button.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName) {
            button.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options) {
            button.BroadcastMessage(methodName, options);
        }

        /// <summary>
        /// This is the instance ID of the Button component, which differs from that of its
        /// GameObject.
        /// </summary>
        public int GetInstanceID() {
            return button.GetInstanceID();
        }
    }
}
