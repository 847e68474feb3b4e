/*
 * Wraps one UnityEngine.UI.Text component behind the IUnityText interface so callers can work with
 * UI text through that interface. The constructor stores the component in a readonly field. Every
 * property and method below reads, writes or calls the matching member on that same component and
 * returns its result unchanged. The wrapper holds no other state, caches nothing and adds no
 * checks, so ordering rules, results and exceptions are those of the wrapped Text. A null
 * component fails with NullReferenceException only when a member is first used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JetBrains.Annotations;
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngineWrapper
{
    /// <summary>
    /// PublicAPI tells the JetBrains annotations that these members are used from outside.
    /// IEquatable&lt;Text&gt; lets a wrapper be compared directly with a raw Text; see Equals.
    /// </summary>
    [PublicAPI]
    public class UnityText : IUnityText, IEquatable<Text>
    {
        /// <summary>
        /// Public, so a caller can reach a Text member that this wrapper does not forward. Readonly
        /// keeps each wrapper bound to the one component given at construction.
        /// </summary>
        [PublicAPI]
        public readonly Text unityText;
        
        /// <summary>
        /// There is no null check: a null argument is stored as is, and the first forwarded member
        /// throws. Several wrappers may share one Text. None of them caches anything, so a change
        /// made through one is seen through all.
        /// </summary>
        public UnityText(Text unityText)
        {
            this.unityText = unityText;
        }

        /// <summary>
        /// Delegates to the wrapped component's Equals, so wrapper.Equals(t) is true when t is that
        /// same Text. The argument is a Text, so two wrappers are compared through their unityText
        /// fields. This throws if unityText is null.
        /// </summary>
        public bool Equals(Text other) => unityText.Equals(other);

        #region Methods

        public void FontTextureChanged()
        {
            unityText.FontTextureChanged();
        }

        /// <summary>
        /// extents is the size of the area the text is laid out in, usually
        /// rectTransform.rect.size. The returned settings also take font, fontSize, alignment,
        /// overflow and best-fit values from the component, so those need to be set before the
        /// settings are read.
        /// </summary>
        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            return unityText.GetGenerationSettings(extents);
        }

        /// <summary>
        /// Part of the layout element contract: the layout system runs the horizontal pass before
        /// the vertical one. minWidth, preferredWidth and the height values below are read after
        /// these calls.
        /// </summary>
        public void CalculateLayoutInputHorizontal()
        {
            unityText.CalculateLayoutInputHorizontal();
        }

        public void CalculateLayoutInputVertical()
        {
            unityText.CalculateLayoutInputVertical();
        }

        #endregion


        #region Properties

        /// <summary>
        /// Both generators belong to the Text. The first is used to build the drawn mesh, and the
        /// ForLayout one to measure preferred sizes.
        /// </summary>
        public TextGenerator cachedTextGenerator => unityText.cachedTextGenerator;
        public TextGenerator cachedTextGeneratorForLayout => unityText.cachedTextGeneratorForLayout;
        public Texture mainTexture => unityText.mainTexture;

        public Font font
        {
            get => unityText.font;
            set => unityText.font = value;
        }

        /// <summary>
        /// Setting text goes straight to the component. Any marking for rebuild is left to Text
        /// itself, because the wrapper adds none.
        /// </summary>
        public string text
        {
            get => unityText.text;
            set => unityText.text = value;
        }

        public bool supportRichText
        {
            get => unityText.supportRichText;
            set => unityText.supportRichText = value;
        }

        /// <summary>
        /// Best fit works with the two sizes below. With resizeTextForBestFit true,
        /// resizeTextMinSize 10 and resizeTextMaxSize 40, the Text picks a size from 10 to 40 that
        /// fits its rect instead of using fontSize.
        /// </summary>
        public bool resizeTextForBestFit
        {
            get => unityText.resizeTextForBestFit;
            set => unityText.resizeTextForBestFit = value;
        }

        public int resizeTextMinSize
        {
            get => unityText.resizeTextMinSize;
            set => unityText.resizeTextMinSize = value;
        }

        public int resizeTextMaxSize
        {
            get => unityText.resizeTextMaxSize;
            set => unityText.resizeTextMaxSize = value;
        }

        public TextAnchor alignment
        {
            get => unityText.alignment;
            set => unityText.alignment = value;
        }

        public bool alignByGeometry
        {
            get => unityText.alignByGeometry;
            set => unityText.alignByGeometry = value;
        }

        public int fontSize
        {
            get => unityText.fontSize;
            set => unityText.fontSize = value;
        }

        public HorizontalWrapMode horizontalOverflow
        {
            get => unityText.horizontalOverflow;
            set => unityText.horizontalOverflow = value;
        }

        public VerticalWrapMode verticalOverflow
        {
            get => unityText.verticalOverflow;
            set => unityText.verticalOverflow = value;
        }

        public float lineSpacing
        {
            get => unityText.lineSpacing;
            set => unityText.lineSpacing = value;
        }

        public FontStyle fontStyle
        {
            get => unityText.fontStyle;
            set => unityText.fontStyle = value;
        }

        /// <summary>
        /// These read-only values are computed by the Text from its current settings and rect each
        /// time they are read. Nothing is stored here, so they can change after any setter above
        /// runs.
        /// </summary>
        public float pixelsPerUnit => unityText.pixelsPerUnit;
        public float minWidth => unityText.minWidth;
        public float preferredWidth => unityText.preferredWidth;
        public float flexibleWidth => unityText.flexibleWidth;
        public float minHeight => unityText.minHeight;
        public float preferredHeight => unityText.preferredHeight;
        public float flexibleHeight => unityText.flexibleHeight;
        public int layoutPriority => unityText.layoutPriority;

        /// <summary>
        /// The event object itself is exposed, so listeners can be added through the getter.
        /// Setting a new object drops the listeners held by the previous one.
        /// </summary>
        public MaskableGraphic.CullStateChangedEvent onCullStateChanged
        {
            get => unityText.onCullStateChanged;
            set => unityText.onCullStateChanged = value;
        }

        public bool maskable
        {
            get => unityText.maskable;
            set => unityText.maskable = value;
        }

        public Color color
        {
            get => unityText.color;
            set => unityText.color = value;
        }

        public bool raycastTarget
        {
            get => unityText.raycastTarget;
            set => unityText.raycastTarget = value;
        }

        /// <summary>
        /// depth, canvas and canvasRenderer come from the component's place in the hierarchy.
        /// canvas is null when the Text is not under any Canvas.
        /// </summary>
        public int depth => unityText.depth;
        public RectTransform rectTransform => unityText.rectTransform;
        public Canvas canvas => unityText.canvas;
        public CanvasRenderer canvasRenderer => unityText.canvasRenderer;
        public Material defaultMaterial => unityText.defaultMaterial;

        public Material material
        {
            get => unityText.material;
            set => unityText.material = value;
        }

        /// <summary>
        /// materialForRendering is material after mask and clipping modifiers on the GameObject
        /// have been applied, so it can differ from material.
        /// </summary>
        public Material materialForRendering => unityText.materialForRendering;

        public bool useGUILayout
        {
            get => unityText.useGUILayout;
            set => unityText.useGUILayout = value;
        }

        public bool runInEditMode
        {
            get => unityText.runInEditMode;
            set => unityText.runInEditMode = value;
        }

        /// <summary>
        /// enabled is the component's own flag. isActiveAndEnabled below also requires the
        /// GameObject to be active in the hierarchy.
        /// </summary>
        public bool enabled
        {
            get => unityText.enabled;
            set => unityText.enabled = value;
        }

        public bool isActiveAndEnabled => unityText.isActiveAndEnabled;
        public Transform transform => unityText.transform;
        public GameObject gameObject => unityText.gameObject;

        /// <summary>
        /// tag and name belong to the GameObject the Text sits on, so setting them here changes
        /// them for every component on that object.
        /// </summary>
        public string tag
        {
            get => unityText.tag;
            set => unityText.tag = value;
        }

        public string name
        {
            get => unityText.name;
            set => unityText.name = value;
        }

        public HideFlags hideFlags
        {
            get => unityText.hideFlags;
            set => unityText.hideFlags = value;
        }


        #endregion

        #region MaskableGraphic methods

        /// <summary>
        /// Used by the masking pipeline. When the Text is maskable and lies inside a Mask, this
        /// returns a stencil variant of baseMaterial; otherwise it returns baseMaterial itself.
        /// </summary>
        public Material GetModifiedMaterial(Material baseMaterial)
        {
            return unityText.GetModifiedMaterial(baseMaterial);
        }

        /// <summary>
        /// Called by clipping components such as RectMask2D. Both arguments are passed through
        /// unchanged, so validRect keeps the meaning the component gives it.
        /// </summary>
        public void Cull(Rect clipRect, bool validRect)
        {
            unityText.Cull(clipRect, validRect);
        }

        public void SetClipRect(Rect clipRect, bool validRect)
        {
            unityText.SetClipRect(clipRect, validRect);
        }

        public void RecalculateClipping()
        {
            unityText.RecalculateClipping();
        }

        public void RecalculateMasking()
        {
            unityText.RecalculateMasking();
        }

        #endregion

        #region Graphic methods

        /// <summary>
        /// SetAllDirty covers the three marks below it (layout, vertices and material) in one call.
        /// Marks only schedule work, which Rebuild performs later during the canvas update.
        /// </summary>
        public void SetAllDirty()
        {
            unityText.SetAllDirty();
        }

        public void SetLayoutDirty()
        {
            unityText.SetLayoutDirty();
        }

        public void SetVerticesDirty()
        {
            unityText.SetVerticesDirty();
        }

        public void SetMaterialDirty()
        {
            unityText.SetMaterialDirty();
        }

        /// <summary>
        /// Normally called by the canvas update registry once for each CanvasUpdate stage. Calling
        /// it by hand runs the component's work for that stage at once.
        /// </summary>
        public void Rebuild(CanvasUpdate update)
        {
            unityText.Rebuild(update);
        }

        public void LayoutComplete()
        {
            unityText.LayoutComplete();
        }

        public void GraphicUpdateComplete()
        {
            unityText.GraphicUpdateComplete();
        }

        public void SetNativeSize()
        {
            unityText.SetNativeSize();
        }

        /// <summary>
        /// Returns whether the Text accepts a hit at screen point sp as seen from eventCamera.
        /// Graphic raycasting uses this result.
        /// </summary>
        public bool Raycast(Vector2 sp, Camera eventCamera)
        {
            return unityText.Raycast(sp, eventCamera);
        }

        public Vector2 PixelAdjustPoint(Vector2 point)
        {
            return unityText.PixelAdjustPoint(point);
        }

        public Rect GetPixelAdjustedRect()
        {
            return unityText.GetPixelAdjustedRect();
        }

        /// <summary>
        /// Both overloads fade the CanvasRenderer colour toward targetColor over duration seconds.
        /// ignoreTimeScale true uses unscaled time, and useAlpha and useRGB pick which channels
        /// change.
        /// </summary>
        public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            unityText.CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha);
        }

        public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha,
            bool useRGB)
        {
            unityText.CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, useRGB);
        }

        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            unityText.CrossFadeAlpha(alpha, duration, ignoreTimeScale);
        }

        /// <summary>
        /// Each Register method has an Unregister partner. Removal matches by delegate equality, so
        /// it needs a delegate with the same method and target. A new lambda with the same body
        /// does not match, and the callback stays registered.
        /// </summary>
        public void RegisterDirtyLayoutCallback(UnityEngine.Events.UnityAction action)
        {
            unityText.RegisterDirtyLayoutCallback(action);
        }

        public void UnregisterDirtyLayoutCallback(UnityEngine.Events.UnityAction action)
        {
            unityText.UnregisterDirtyLayoutCallback(action);
        }

        public void RegisterDirtyVerticesCallback(UnityEngine.Events.UnityAction action)
        {
            unityText.RegisterDirtyVerticesCallback(action);
        }

        public void UnregisterDirtyVerticesCallback(UnityEngine.Events.UnityAction action)
        {
            unityText.UnregisterDirtyVerticesCallback(action);
        }

        public void RegisterDirtyMaterialCallback(UnityEngine.Events.UnityAction action)
        {
            unityText.RegisterDirtyMaterialCallback(action);
        }

        public void UnregisterDirtyMaterialCallback(UnityEngine.Events.UnityAction action)
        {
            unityText.UnregisterDirtyMaterialCallback(action);
        }

        #endregion

        #region UIBehaviour methods

        /// <summary>
        /// IsDestroyed can be asked of a destroyed Text, which makes it a test to run before using
        /// other members.
        /// </summary>
        public bool IsActive()
        {
            return unityText.IsActive();
        }

        public bool IsDestroyed()
        {
            return unityText.IsDestroyed();
        }

        #endregion


        #region MonoBehaviour methods

        /// <summary>
        /// The string-based members here look up methodName on the wrapped Text, not on this
        /// wrapper, because UnityText is not a MonoBehaviour. Methods declared on the wrapper
        /// cannot be reached this way. time and repeatRate are in seconds.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            unityText.Invoke(methodName, time);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            unityText.InvokeRepeating(methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            unityText.CancelInvoke();
        }

        public void CancelInvoke(string methodName)
        {
            unityText.CancelInvoke(methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return unityText.IsInvoking(methodName);
        }

        public bool IsInvoking()
        {
            return unityText.IsInvoking();
        }

        /// <summary>
        /// Coroutines run on the Text component. They stop when it is destroyed or its GameObject
        /// is deactivated, not when the wrapper is dropped.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return unityText.StartCoroutine(routine);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            return unityText.StartCoroutine(methodName, value);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return unityText.StartCoroutine(methodName);
        }

        /// <summary>
        /// The string overload stops only coroutines started by name. A coroutine started from an
        /// IEnumerator is stopped with that IEnumerator or the Coroutine it returned.
        /// </summary>
        public void StopCoroutine(string methodName)
        {
            unityText.StopCoroutine(methodName);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            unityText.StopCoroutine(routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            unityText.StopCoroutine(routine);
        }

        public void StopAllCoroutines()
        {
            unityText.StopAllCoroutines();
        }

        #endregion

        #region UnityEngine.Component methods

        /// <summary>
        /// All lookups start from the Text's GameObject. The string overload finds a component by
        /// its type name.
        /// </summary>
        public Component GetComponent(Type type)
        {
            return unityText.GetComponent(type);
        }

 
        /// <summary>
        /// T has no constraint, so an interface can be requested as well as a component type.
        /// </summary>
        public T GetComponent<T>()
        {
            return unityText.GetComponent<T>();
        }

        public Component GetComponent(string type)
        {
            return unityText.GetComponent(type);
        }

        public Component GetComponentInChildren(Type t, bool includeInactive)
        {
            return unityText.GetComponentInChildren(t, includeInactive);
        }

        public Component GetComponentInChildren(Type t)
        {
            return unityText.GetComponentInChildren(t);
        }

 
        public T GetComponentInChildren<T>()
        {
            return unityText.GetComponentInChildren<T>();
        }

 
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return unityText.GetComponentInChildren<T>(includeInactive);
        }

        public Component[] GetComponentsInChildren(Type t)
        {
            return unityText.GetComponentsInChildren(t);
        }

        public Component[] GetComponentsInChildren(Type t, bool includeInactive)
        {
            return unityText.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return unityText.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// The List overloads put matches into the caller's list instead of returning a new array,
        /// so the list can be reused across calls.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            unityText.GetComponentsInChildren(includeInactive, result);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return unityText.GetComponentsInChildren<T>();
        }

        public void GetComponentsInChildren<T>(List<T> results)
        {
            unityText.GetComponentsInChildren(results);
        }

        /// <summary>
        /// Parent lookups check the Text's own GameObject first, then its ancestors.
        /// </summary>
        public Component GetComponentInParent(Type t)
        {
            return unityText.GetComponentInParent(t);
        }

        public T GetComponentInParent<T>()
        {
            return unityText.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(Type t)
        {
            return unityText.GetComponentsInParent(t);
        }

        public Component[] GetComponentsInParent(Type t, bool includeInactive)
        {
            return unityText.GetComponentsInParent(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        { 
            return unityText.GetComponentsInParent<T>(includeInactive);
        }
        public void GetComponentsInParent<T>(bool includeInactive, List<T> results)
        {
            unityText.GetComponentsInParent(includeInactive, results);
        }

        public T[] GetComponentsInParent<T>()
        {
            return unityText.GetComponentsInParent<T>();
        }

        public Component[] GetComponents(Type type)
        {
            return unityText.GetComponents(type);
        }

        public void GetComponents(Type type, List<Component> results)
        {
            unityText.GetComponents(type, results);
        }

        public void GetComponents<T>(List<T> results)
        {
            unityText.GetComponents(results);
        }

        public T[] GetComponents<T>()
        {
            return unityText.GetComponents<T>();
        }

        /// <summary>
        /// Compares the GameObject's tag without reading tag into a new string.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return unityText.CompareTag(tag);
        }

        /// <summary>
        /// SendMessageUpwards calls methodName on every MonoBehaviour of this GameObject and of
        /// each ancestor. With SendMessageOptions.RequireReceiver, an error is logged when nothing
        /// handles it.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
        {
            unityText.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            unityText.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName)
        {
            unityText.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, SendMessageOptions options)
        {
            unityText.SendMessageUpwards(methodName, options);
        }

        /// <summary>
        /// SendMessage reaches only the MonoBehaviours on this one GameObject.
        /// </summary>
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            unityText.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value)
        {
            unityText.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName)
        {
            unityText.SendMessage(methodName);
        }

        public void SendMessage(string methodName, SendMessageOptions options)
        {
            unityText.SendMessage(methodName, options);
        }

        /// <summary>
        /// BroadcastMessage reaches this GameObject and all of its children.
        /// </summary>
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            unityText.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            unityText.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName)
        {
            unityText.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, SendMessageOptions options)
        {
            unityText.BroadcastMessage(methodName, options);
        }

        #endregion

        #region UnityEngine.Object methods

        /// <summary>
        /// Returns the Text component's id, not the GameObject's, so it equals
        /// unityText.GetInstanceID().
        /// </summary>
        public int GetInstanceID()
        {
            return unityText.GetInstanceID();
        }

        #endregion
    }
}
