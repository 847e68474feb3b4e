/*
 * Wraps one UnityEngine.UI.Image and forwards every method and property to it, so callers can hold
 * an IUnityImage instead of the component itself. The wrapper keeps no state of its own beyond the
 * Image reference set in the constructor, and no member adds any logic before or after the
 * forwarded call. All reads therefore return the Image's current values, and all writes land on
 * the Image at once, with the same effects as if they were made on the component directly. No call
 * order is required, except the pairing of Register and Unregister callbacks and of coroutine
 * start and stop calls on the same Image.
 */
using UnityEngine;
using JetBrains.Annotations;
using UnityEngine.Events;
using UnityEngine.UI;


namespace UnityEngineWrapper
{
    /// <summary>
    /// The JetBrains PublicAPI attribute marks the type as used from outside, so code analysis does
    /// not report members with no callers in this project.
    /// </summary>
    [PublicAPI]
    public class UnityImage : IUnityImage, System.IEquatable<Image>
    {
        /// <summary>
        /// Readonly, so each wrapper stays bound to the one Image passed in for its whole life.
        /// Value() returns this same reference.
        /// </summary>
        [PublicAPI]
        public readonly Image image;

        /// <summary>
        /// The argument is stored as given, with no check. If it is null, every forwarding member
        /// dereferences null and throws NullReferenceException.
        /// </summary>
        public UnityImage(Image image)
        {
            this.image = image;
        }

        public Image Value()
        {
            return image;
        }

        /// <summary>
        /// Compares the wrapped Image with a raw Image by delegating to the Image's own Equals.
        /// Only this IEquatable&lt;Image&gt; overload is declared, so comparing two UnityImage
        /// instances with object.Equals or == does not reach it and compares the wrappers
        /// themselves.
        /// </summary>
        public bool Equals(Image other)
        {
            return image.Equals(other);
        }

        /// <summary>
        /// Forwards to the Image's ISerializationCallbackReceiver hook. Unity normally calls this
        /// and OnAfterDeserialize around serialization, so calling them by hand repeats that work
        /// on the live component.
        /// </summary>
        public void OnBeforeSerialize()
        {
            image.OnBeforeSerialize();
        }

        public void OnAfterDeserialize()
        {
            image.OnAfterDeserialize();
        }

        /// <summary>
        /// Resizes the Image's RectTransform to the pixel size of the current sprite.
        /// </summary>
        public void SetNativeSize()
        {
            image.SetNativeSize();
        }

        /// <summary>
        /// Layout input pass for the ILayoutElement side of Image. The width and height getters
        /// further down read values produced by this pass and by CalculateLayoutInputVertical.
        /// </summary>
        public void CalculateLayoutInputHorizontal()
        {
            image.CalculateLayoutInputHorizontal();
        }

        public void CalculateLayoutInputVertical()
        {
            image.CalculateLayoutInputVertical();
        }

        /// <summary>
        /// Hit test used by the event system; the result depends on alphaHitTestMinimumThreshold
        /// and on the sprite's pixels at the point.
        /// </summary>
        public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
        {
            return image.IsRaycastLocationValid(screenPoint, eventCamera);
        }

        public Sprite sprite
        {
            get { return image.sprite; }
            set { image.sprite = value; }
        }

        /// <summary>
        /// When non-null, the Image draws this sprite in place of sprite. Setting it back to null
        /// makes the Image fall back to sprite.
        /// </summary>
        public Sprite overrideSprite
        {
            get { return image.overrideSprite; }
            set { image.overrideSprite = value; }
        }

        public Image.Type type
        {
            get { return image.type; }
            set { image.type = value; }
        }


        public bool preserveAspect
        {
            get { return image.preserveAspect; }
            set { image.preserveAspect = value; }
        }

        public bool fillCenter
        {
            get { return image.fillCenter; }
            set { image.fillCenter = value; }
        }

        public Image.FillMethod fillMethod
        {
            get { return image.fillMethod; }
            set { image.fillMethod = value; }
        }

        /// <summary>
        /// Image clamps the stored value into 0..1, so setting 1.5 reads back as 1 and setting -0.2
        /// reads back as 0. It only changes what is drawn when type is Filled.
        /// </summary>
        public float fillAmount
        {
            get { return image.fillAmount; }
            set { image.fillAmount = value; }
        }

        public bool fillClockwise
        {
            get { return image.fillClockwise; }
            set { image.fillClockwise = value; }
        }

        /// <summary>
        /// An int whose meaning depends on fillMethod: the same number selects a different starting
        /// edge or corner for each method.
        /// </summary>
        public int fillOrigin
        {
            get { return image.fillOrigin; }
            set { image.fillOrigin = value; }
        }

        /// <summary>
        /// Pixels whose alpha is below this value fail IsRaycastLocationValid. At 0, every point
        /// inside the rect passes.
        /// </summary>
        public float alphaHitTestMinimumThreshold
        {
            get { return image.alphaHitTestMinimumThreshold; }
            set { image.alphaHitTestMinimumThreshold = value; }
        }

        /// <summary>
        /// This and the other get-only members up to layoutPriority expose values the Image
        /// computes itself; the wrapper offers no setter for them.
        /// </summary>
        public Texture mainTexture
        {
            get { return image.mainTexture; }
        }

        public bool hasBorder
        {
            get { return image.hasBorder; }
        }

        public float pixelsPerUnit
        {
            get { return image.pixelsPerUnit; }
        }

        public Material material
        {
            get { return image.material; }
            set { image.material = value; }
        }

        public float minWidth
        {
            get { return image.minWidth; }
        }

        public float preferredWidth
        {
            get { return image.preferredWidth; }
        }

        public float flexibleWidth
        {
            get { return image.flexibleWidth; }
        }

        public float minHeight
        {
            get { return image.minHeight; }
        }

        public float preferredHeight
        {
            get { return image.preferredHeight; }
        }

        public float flexibleHeight
        {
            get { return image.flexibleHeight; }
        }

        public int layoutPriority
        {
            get { return image.layoutPriority; }
        }
        
        /// <summary>
        /// Replacing the event object here drops any listeners attached to the old one, because the
        /// Image keeps only the new instance.
        /// </summary>
        public MaskableGraphic.CullStateChangedEvent onCullStateChanged
        {
            get { return image.onCullStateChanged; }
            set { image.onCullStateChanged = value; }
        }

        public bool maskable
        {
            get { return image.maskable; }
            set { image.maskable = value; }
        }

        /// <summary>
        /// Returns the material the Image would use after its masking stencil changes are applied
        /// to baseMaterial; called from the IMaterialModifier path.
        /// </summary>
        public Material GetModifiedMaterial(Material baseMaterial)
        {
            return image.GetModifiedMaterial(baseMaterial);
        }

        /// <summary>
        /// Culling and clip-rect calls belong to the IClippable side of the Image and are normally
        /// driven by a parent RectMask2D. Calling them directly sets the same state the mask would.
        /// </summary>
        public void Cull(Rect clipRect, bool validRect)
        {
            image.Cull(clipRect, validRect);
        }

        public void SetClipRect(Rect clipRect, bool validRect)
        {
            image.SetClipRect(clipRect, validRect);
        }

        public void RecalculateClipping()
        {
            image.RecalculateClipping();
        }

        public void RecalculateMasking()
        {
            image.RecalculateMasking();
        }

        /// <summary>
        /// Color is multiplied with the sprite's pixels. Changing it marks the Image's vertices
        /// dirty, so the next canvas update rebuilds the mesh.
        /// </summary>
        public Color color
        {
            get { return image.color; }
            set { image.color = value; }
        }

        public bool raycastTarget
        {
            get { return image.raycastTarget; }
            set { image.raycastTarget = value; }
        }

        public int depth
        {
            get { return image.depth; }
        }

        public RectTransform rectTransform
        {
            get { return image.rectTransform; }
        }

        public Canvas canvas
        {
            get { return image.canvas; }
        }

        public CanvasRenderer canvasRenderer
        {
            get { return image.canvasRenderer; }
        }

        public Material defaultMaterial
        {
            get { return image.defaultMaterial; }
        }

        /// <summary>
        /// Derived from material after modifiers such as masking are applied, so it can differ from
        /// the material property.
        /// </summary>
        public Material materialForRendering
        {
            get { return image.materialForRendering; }
        }

        /// <summary>
        /// Marks layout, vertices and material dirty together. The three narrower calls below mark
        /// one part each, and the canvas rebuilds that part on its next update.
        /// </summary>
        public void SetAllDirty()
        {
            image.SetAllDirty();
        }

        public void SetLayoutDirty()
        {
            image.SetLayoutDirty();
        }

        public void SetVerticesDirty()
        {
            image.SetVerticesDirty();
        }

        public void SetMaterialDirty()
        {
            image.SetMaterialDirty();
        }

        /// <summary>
        /// Rebuild and the two Complete callbacks are the ICanvasElement entry points used by the
        /// canvas update cycle. Calling them outside that cycle runs the same work out of step with
        /// it.
        /// </summary>
        public void Rebuild(CanvasUpdate update)
        {
            image.Rebuild(update);
        }

        public void LayoutComplete()
        {
            image.LayoutComplete();
        }

        public void GraphicUpdateComplete()
        {
            image.GraphicUpdateComplete();
        }

        public bool Raycast(Vector2 sp, Camera eventCamera)
        {
            return image.Raycast(sp, eventCamera);
        }

        public Vector2 PixelAdjustPoint(Vector2 point)
        {
            return image.PixelAdjustPoint(point);
        }

        public Rect GetPixelAdjustedRect()
        {
            return image.GetPixelAdjustedRect();
        }

        /// <summary>
        /// The four-argument form leaves the RGB choice to the Image's own default; the
        /// five-argument form passes useRGB explicitly.
        /// </summary>
        public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
        {
            image.CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha);
        }

        public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
        {
            image.CrossFadeColor(targetColor, duration, ignoreTimeScale, useAlpha, useRGB);
        }

        /// <summary>
        /// Fades only the CanvasRenderer's alpha toward the target over duration seconds. When
        /// ignoreTimeScale is true, a time scale of 0 does not pause the fade.
        /// </summary>
        public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            image.CrossFadeAlpha(alpha, duration, ignoreTimeScale);
        }

        /// <summary>
        /// The action stays registered on the Image and runs each time its layout is marked dirty,
        /// until the matching Unregister call is made with the same delegate. The vertex and
        /// material pairs below follow the same rule.
        /// </summary>
        public void RegisterDirtyLayoutCallback(UnityAction action)
        {
            image.RegisterDirtyLayoutCallback(action);
        }

        public void UnregisterDirtyLayoutCallback(UnityAction action)
        {
            image.UnregisterDirtyLayoutCallback(action);
        }

        public void RegisterDirtyVerticesCallback(UnityAction action)
        {
            image.RegisterDirtyVerticesCallback(action);
        }

        public void UnregisterDirtyVerticesCallback(UnityAction action)
        {
            image.UnregisterDirtyVerticesCallback(action);
        }

        public void RegisterDirtyMaterialCallback(UnityAction action)
        {
            image.RegisterDirtyMaterialCallback(action);
        }

        public void UnregisterDirtyMaterialCallback(UnityAction action)
        {
            image.UnregisterDirtyMaterialCallback(action);
        }

        public bool useGUILayout
        {
            get { return image.useGUILayout; }
            set { image.useGUILayout = value; }
        }

        /// <summary>
        /// This and the following Behaviour members come from Image's MonoBehaviour base. enabled
        /// switches only this component, while isActiveAndEnabled also requires the GameObject to
        /// be active in the hierarchy.
        /// </summary>
        public bool runInEditMode
        {
            get { return image.runInEditMode; }
            set { image.runInEditMode = value; }
        }

        public bool enabled
        {
            get { return image.enabled; }
            set { image.enabled = value; }
        }

        public bool isActiveAndEnabled
        {
            get { return image.isActiveAndEnabled; }
        }

        public bool IsActive()
        {
            return image.IsActive();
        }

        /// <summary>
        /// UIBehaviour's check that Unity has destroyed the Image. It stays usable here because the
        /// C# field keeps its reference after destruction.
        /// </summary>
        public bool IsDestroyed()
        {
            return image.IsDestroyed();
        }

        public Transform transform
        {
            get { return image.transform; }
        }

        public GameObject gameObject
        {
            get { return image.gameObject; }
        }

        /// <summary>
        /// Tag and name belong to the GameObject, so setting them through the Image renames or
        /// retags the whole object and every component on it.
        /// </summary>
        public string tag
        {
            get { return image.tag; }
            set { image.tag = value; }
        }

        public string name
        {
            get { return image.name; }
            set { image.name = value; }
        }

        public HideFlags hideFlags
        {
            get { return image.hideFlags; }
            set { image.hideFlags = value; }
        }

        /// <summary>
        /// Invoke and InvokeRepeating look up methodName by string at runtime on the Image
        /// component, after time seconds. CancelInvoke and IsInvoking only see calls scheduled on
        /// this same component.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            image.Invoke(methodName, time);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            image.InvokeRepeating(methodName, time, repeatRate);
        }

        public void CancelInvoke()
        {
            image.CancelInvoke();
        }

        public void CancelInvoke(string methodName)
        {
            image.CancelInvoke(methodName);
        }

        public bool IsInvoking(string methodName)
        {
            return image.IsInvoking(methodName);
        }

        public bool IsInvoking()
        {
            return image.IsInvoking();
        }

        /// <summary>
        /// Coroutines started here belong to the Image component, not to the wrapper. They end when
        /// its GameObject is deactivated or destroyed, and the StopCoroutine overloads only reach
        /// routines started on this Image.
        /// </summary>
        public Coroutine StartCoroutine(System.Collections.IEnumerator routine)
        {
            return image.StartCoroutine(routine);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            return image.StartCoroutine(methodName, value);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return image.StartCoroutine(methodName);
        }

        /// <summary>
        /// The string overload matches routines started by method name; the IEnumerator and
        /// Coroutine overloads match the objects used or returned when starting them.
        /// </summary>
        public void StopCoroutine(string methodName)
        {
            image.StopCoroutine(methodName);
        }

        public void StopCoroutine(System.Collections.IEnumerator routine)
        {
            image.StopCoroutine(routine);
        }

        public void StopCoroutine(Coroutine routine)
        {
            image.StopCoroutine(routine);
        }

        public void StopAllCoroutines()
        {
            image.StopAllCoroutines();
        }

        /// <summary>
        /// Every GetComponent method searches from the Image's GameObject: the object itself, its
        /// children or its parents. The string overload resolves the type by name at runtime.
        /// </summary>
        public Component GetComponent(System.Type type)
        {
            return image.GetComponent(type);
        }

        public T GetComponent<T>()
        {
            return image.GetComponent<T>();
        }

        public Component GetComponent(string type)
        {
            return image.GetComponent(type);
        }

        public Component GetComponentInChildren(System.Type t, bool includeInactive)
        {
            return image.GetComponentInChildren(t, includeInactive);
        }

        public Component GetComponentInChildren(System.Type t)
        {
            return image.GetComponentInChildren(t);
        }

        public T GetComponentInChildren<T>()
        {
            return image.GetComponentInChildren<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            return image.GetComponentInChildren<T>(includeInactive);
        }

        public Component[] GetComponentsInChildren(System.Type t)
        {
            return image.GetComponentsInChildren(t);
        }

        public Component[] GetComponentsInChildren(System.Type t, bool includeInactive)
        {
            return image.GetComponentsInChildren(t, includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return image.GetComponentsInChildren<T>(includeInactive);
        }

        /// <summary>
        /// Overloads taking a List write their matches into the caller's list instead of allocating
        /// a new array on each call.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result)
        {
            image.GetComponentsInChildren<T>(includeInactive, result);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return image.GetComponentsInChildren<T>();
        }

        public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results)
        {
            image.GetComponentsInChildren<T>(results);
        }

        public Component GetComponentInParent(System.Type t)
        {
            return image.GetComponentInParent(t);
        }

        public T GetComponentInParent<T>()
        {
            return image.GetComponentInParent<T>();
        }

        public Component[] GetComponentsInParent(System.Type t)
        {
            return image.GetComponentsInParent(t);
        }

        public Component[] GetComponentsInParent(System.Type t, bool includeInactive)
        {
            return image.GetComponentsInParent(t, includeInactive);
        }

        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            return image.GetComponentsInParent<T>(includeInactive);
        }

        public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results)
        {
            image.GetComponentsInParent<T>(includeInactive, results);
        }

        public T[] GetComponentsInParent<T>()
        {
            return image.GetComponentsInParent<T>();
        }

        public Component[] GetComponents(System.Type type)
        {
            return image.GetComponents(type);
        }

        public void GetComponents(System.Type type, System.Collections.Generic.List<Component> results)
        {
            image.GetComponents(type, results);
        }

        public void GetComponents<T>(System.Collections.Generic.List<T> results)
        {
            image.GetComponents<T>(results);
        }

        public T[] GetComponents<T>()
        {
            return image.GetComponents<T>();
        }

        /// <summary>
        /// Compares against the GameObject's tag, the same value the tag property returns.
        /// </summary>
        public bool CompareTag(string tag)
        {
            return image.CompareTag(tag);
        }

        /// <summary>
        /// The SendMessage family calls methodName on components by string at runtime: SendMessage
        /// covers the Image's own GameObject, SendMessageUpwards also covers its parents, and
        /// BroadcastMessage also covers its children. SendMessageOptions chooses whether a missing
        /// receiver causes an error.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, UnityEngine.SendMessageOptions options)
        {
            image.SendMessageUpwards(methodName, value, options);
        }

        public void SendMessageUpwards(string methodName, object value)
        {
            image.SendMessageUpwards(methodName, value);
        }

        public void SendMessageUpwards(string methodName)
        {
            image.SendMessageUpwards(methodName);
        }

        public void SendMessageUpwards(string methodName, UnityEngine.SendMessageOptions options)
        {
            image.SendMessageUpwards(methodName, options);
        }

        public void SendMessage(string methodName, object value, UnityEngine.SendMessageOptions options)
        {
            image.SendMessage(methodName, value, options);
        }

        public void SendMessage(string methodName, object value)
        {
            image.SendMessage(methodName, value);
        }

        public void SendMessage(string methodName)
        {
            image.SendMessage(methodName);
        }

        public void SendMessage(string methodName, UnityEngine.SendMessageOptions options)
        {
            image.SendMessage(methodName, options);
        }

        public void BroadcastMessage(string methodName, object parameter, UnityEngine.SendMessageOptions options)
        {
            image.BroadcastMessage(methodName, parameter, options);
        }

        public void BroadcastMessage(string methodName, object parameter)
        {
            image.BroadcastMessage(methodName, parameter);
        }

        public void BroadcastMessage(string methodName)
        {
            image.BroadcastMessage(methodName);
        }

        public void BroadcastMessage(string methodName, UnityEngine.SendMessageOptions options)
        {
            image.BroadcastMessage(methodName, options);
        }

        /// <summary>
        /// Returns the Unity instance id of the Image component, not of its GameObject and not of
        /// the wrapper.
        /// </summary>
        public int GetInstanceID()
        {
            return image.GetInstanceID();
        }
    }
}
