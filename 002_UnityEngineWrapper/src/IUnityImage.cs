/*
 * Abstracts a UI Image as an interface spanning the Image's own sprite and fill settings, the
 * layout, masking and rendering members of MaskableGraphic and Graphic, and the inherited
 * MonoBehaviour, Component and Object members, in the engine's names and signatures. Changing a
 * visual property marks the graphic dirty, and the canvas then rebuilds layout, mesh and material
 * before the next render instead of at once. The raycast members decide whether a pointer at a
 * screen point hits the image.
 */
using UnityEngine;
using JetBrains.Annotations;
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityEngineWrapper
{
    /// <summary>
    /// The members of UnityImage, so game code can depend on this instead of the engine Image.
    /// </summary>
    [PublicAPI]
    public interface IUnityImage
    {
        /// <summary>
        /// Unity calls these two around saving and loading the component's serialized fields.
        /// </summary>
        void OnBeforeSerialize();

        void OnAfterDeserialize();

        /// <summary>
        /// Sizes the RectTransform to the sprite's pixel size divided by pixelsPerUnit, so a 200 by
        /// 100 sprite at a pixelsPerUnit of 1 becomes 200 by 100 units.
        /// </summary>
        void SetNativeSize();

        void CalculateLayoutInputHorizontal();

        void CalculateLayoutInputVertical();

        /// <summary>
        /// When alphaHitTestMinimumThreshold is above 0, a point counts only where the sprite's
        /// alpha reaches the threshold; at 0 the whole rectangle counts.
        /// </summary>
        bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera);

        Sprite sprite { get; set; }

        /// <summary>
        /// When set, it is drawn instead of sprite without changing sprite, and clearing it shows
        /// sprite again.
        /// </summary>
        Sprite overrideSprite { get; set; }

        /// <summary>
        /// fillMethod, fillAmount, fillClockwise and fillOrigin take effect only when this is
        /// Filled; fillCenter applies to Sliced and Tiled.
        /// </summary>
        Image.Type type { get; set; }

        bool preserveAspect { get; set; }

        bool fillCenter { get; set; }

        Image.FillMethod fillMethod { get; set; }

        /// <summary>
        /// Ranges from 0 to 1, so 0.25 with a 360-degree radial fill shows a quarter circle.
        /// </summary>
        float fillAmount { get; set; }

        bool fillClockwise { get; set; }

        /// <summary>
        /// An int whose meaning depends on fillMethod, since each method has its own origin enum to
        /// cast from.
        /// </summary>
        int fillOrigin { get; set; }

        /// <summary>
        /// Values above 0 need the sprite's texture to be readable.
        /// </summary>
        float alphaHitTestMinimumThreshold { get; set; }

        Texture mainTexture { get; }

        bool hasBorder { get; }

        /// <summary>
        /// The sprite's pixels per unit divided by the canvas's reference pixels per unit, so 100
        /// over 100 gives 1.
        /// </summary>
        float pixelsPerUnit { get; }

        Material material { get; set; }

        float minWidth { get; }

        /// <summary>
        /// The Image reports the sprite's size divided by pixelsPerUnit as its preferred size to
        /// layout groups.
        /// </summary>
        float preferredWidth { get; }

        float flexibleWidth { get; }

        float minHeight { get; }

        float preferredHeight { get; }

        float flexibleHeight { get; }

        int layoutPriority { get; }

        /// <summary>
        /// Fires when Cull changes whether the graphic is culled.
        /// </summary>
        MaskableGraphic.CullStateChangedEvent onCullStateChanged { get; set; }

        bool maskable { get; set; }

        Material GetModifiedMaterial(Material baseMaterial);

        /// <summary>
        /// Culls the renderer when validRect is false or when the graphic's rectangle does not
        /// overlap clipRect.
        /// </summary>
        void Cull(Rect clipRect, bool validRect);

        void SetClipRect(Rect clipRect, bool validRect);

        void RecalculateClipping();

        void RecalculateMasking();

        Color color { get; set; }

        /// <summary>
        /// False removes the image from graphic raycasts, so clicks pass through to whatever lies
        /// behind it.
        /// </summary>
        bool raycastTarget { get; set; }

        /// <summary>
        /// The draw order within the canvas, or -1 when the graphic is not drawn.
        /// </summary>
        int depth { get; }

        RectTransform rectTransform { get; }

        Canvas canvas { get; }

        CanvasRenderer canvasRenderer { get; }

        Material defaultMaterial { get; }

        /// <summary>
        /// The material after any material-modifying components, such as masks, have applied their
        /// changes.
        /// </summary>
        Material materialForRendering { get; }

        /// <summary>
        /// Marks layout, vertices and material dirty in one call, and the canvas rebuilds them
        /// before rendering.
        /// </summary>
        void SetAllDirty();

        void SetLayoutDirty();

        void SetVerticesDirty();

        void SetMaterialDirty();

        void Rebuild(CanvasUpdate update);

        void LayoutComplete();

        void GraphicUpdateComplete();

        bool Raycast(Vector2 sp, Camera eventCamera);

        Vector2 PixelAdjustPoint(Vector2 point);

        Rect GetPixelAdjustedRect();

        /// <summary>
        /// Tweens the CanvasRenderer colour, not the color property, over duration seconds. The
        /// overload without useRGB also fades the RGB channels, and ignoreTimeScale uses unscaled
        /// time so fades still run while the game is paused.
        /// </summary>
        void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha);

        void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB);

        /// <summary>
        /// Fades only the renderer's alpha, so a target of 0 over 0.5 seconds fades the image out
        /// while color keeps its value.
        /// </summary>
        void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale);

        /// <summary>
        /// The action runs each time that kind of dirtying happens, until it is unregistered.
        /// </summary>
        void RegisterDirtyLayoutCallback(UnityAction action);

        void UnregisterDirtyLayoutCallback(UnityAction action);

        void RegisterDirtyVerticesCallback(UnityAction action);

        void UnregisterDirtyVerticesCallback(UnityAction action);

        void RegisterDirtyMaterialCallback(UnityAction action);

        void UnregisterDirtyMaterialCallback(UnityAction action);

        bool useGUILayout { get; set; }

        bool runInEditMode { get; set; }

        bool enabled { get; set; }

        bool isActiveAndEnabled { get; }

        bool IsActive();

        bool IsDestroyed();

        Transform transform { get; }

        GameObject gameObject { get; }

        string tag { get; set; }

        string name { get; set; }

        HideFlags hideFlags { get; set; }

        void Invoke(string methodName, float time);

        void InvokeRepeating(string methodName, float time, float repeatRate);

        void CancelInvoke();

        void CancelInvoke(string methodName);

        bool IsInvoking(string methodName);

        bool IsInvoking();

        Coroutine StartCoroutine(System.Collections.IEnumerator routine);

        Coroutine StartCoroutine(string methodName, object value);

        Coroutine StartCoroutine(string methodName);

        void StopCoroutine(string methodName);

        void StopCoroutine(System.Collections.IEnumerator routine);

        void StopCoroutine(Coroutine routine);

        void StopAllCoroutines();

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

        void SendMessageUpwards(string methodName, object value, UnityEngine.SendMessageOptions options);

        void SendMessageUpwards(string methodName, object value);

        void SendMessageUpwards(string methodName);

        void SendMessageUpwards(string methodName, UnityEngine.SendMessageOptions options);

        void SendMessage(string methodName, object value, UnityEngine.SendMessageOptions options);

        void SendMessage(string methodName, object value);

        void SendMessage(string methodName);

        void SendMessage(string methodName, UnityEngine.SendMessageOptions options);

        void BroadcastMessage(string methodName, object parameter, UnityEngine.SendMessageOptions options);

        void BroadcastMessage(string methodName, object parameter);

        void BroadcastMessage(string methodName);

        void BroadcastMessage(string methodName, UnityEngine.SendMessageOptions options);

        /// <summary>
        /// Unique among live objects for the current session, so it is not stable across runs.
        /// </summary>
        int GetInstanceID();
    }
}
