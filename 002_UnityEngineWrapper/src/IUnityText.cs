/*
 * Declares, without bodies, the surface of a UGUI text graphic. It covers text content and font
 * settings, layout sizes, masking and clipping, dirty-flag marking with rebuild callbacks,
 * raycasting, colour fades, and the MonoBehaviour and Component members. In the engine, a setter
 * marks the graphic dirty, and the canvas rebuilds it in its update pass, so several changes in
 * one frame cost a single rebuild. The interface holds no state.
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
    /// The members of UnityText, so game code can depend on this instead of the engine Text.
    /// </summary>
    [PublicAPI]
    public interface IUnityText
    {
        /// <summary>
        /// Called when the font atlas is rebuilt, because the glyph UVs cached for this text are
        /// then stale and must be regenerated.
        /// </summary>
        void FontTextureChanged();

        /// <summary>
        /// Builds settings for TextGenerator from the component's font, size, alignment and
        /// overflow fields, using extents as the box.
        /// </summary>
        TextGenerationSettings GetGenerationSettings(Vector2 extents);

        void CalculateLayoutInputHorizontal();

        void CalculateLayoutInputVertical();

        /// <summary>
        /// One generator serves drawing and the other serves layout size queries, so measuring does
        /// not discard the drawn result.
        /// </summary>
        TextGenerator cachedTextGenerator { get; }
        TextGenerator cachedTextGeneratorForLayout { get; }
        Texture mainTexture { get; }

        Font font { get; set; }

        string text { get; set; }

        bool supportRichText { get; set; }

        /// <summary>
        /// When true, fontSize is ignored and the text is drawn at the largest size between
        /// resizeTextMinSize and resizeTextMaxSize that fits the rect.
        /// </summary>
        bool resizeTextForBestFit { get; set; }

        int resizeTextMinSize { get; set; }

        int resizeTextMaxSize { get; set; }

        TextAnchor alignment { get; set; }

        /// <summary>
        /// Aligns using the glyph geometry instead of font metrics, which centres the visible
        /// shapes more tightly.
        /// </summary>
        bool alignByGeometry { get; set; }

        int fontSize { get; set; }

        HorizontalWrapMode horizontalOverflow { get; set; }

        VerticalWrapMode verticalOverflow { get; set; }

        /// <summary>
        /// Multiplier on line height: 1 is normal and 2 is double spacing.
        /// </summary>
        float lineSpacing { get; set; }

        FontStyle fontStyle { get; set; }

        /// <summary>
        /// Derived from the canvas scale and the font's size, so it is read-only.
        /// </summary>
        float pixelsPerUnit { get; }
        float minWidth { get; }
        /// <summary>
        /// Layout answers for ILayoutElement; the flexible values come back as -1, meaning no
        /// flexible size.
        /// </summary>
        float preferredWidth { get; }
        float flexibleWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        float flexibleHeight { get; }
        int layoutPriority { get; }

        /// <summary>
        /// Raised when mask clipping culls or unculls this graphic, passing the new culled state.
        /// </summary>
        MaskableGraphic.CullStateChangedEvent onCullStateChanged { get; set; }

        bool maskable { get; set; }

        Color color { get; set; }

        bool raycastTarget { get; set; }

        int depth { get; }
        RectTransform rectTransform { get; }
        Canvas canvas { get; }
        CanvasRenderer canvasRenderer { get; }
        Material defaultMaterial { get; }

        Material material { get; set; }

        /// <summary>
        /// The material after modifiers such as masks have changed it, which can differ from
        /// material.
        /// </summary>
        Material materialForRendering { get; }

        bool useGUILayout { get; set; }

        bool runInEditMode { get; set; }

        bool enabled { get; set; }

        bool isActiveAndEnabled { get; }
        Transform transform { get; }
        GameObject gameObject { get; }

        string tag { get; set; }

        string name { get; set; }

        HideFlags hideFlags { get; set; }

        Material GetModifiedMaterial(Material baseMaterial);

        /// <summary>
        /// Culls the graphic when it falls outside clipRect; validRect false means no clip rect
        /// applies.
        /// </summary>
        void Cull(Rect clipRect, bool validRect);

        void SetClipRect(Rect clipRect, bool validRect);

        void RecalculateClipping();

        void RecalculateMasking();

        /// <summary>
        /// Marks layout, vertices and material dirty together; the rebuild waits for the canvas
        /// update.
        /// </summary>
        void SetAllDirty();

        void SetLayoutDirty();

        void SetVerticesDirty();

        void SetMaterialDirty();

        /// <summary>
        /// Called by the canvas update for each stage; vertices and material are rebuilt only in
        /// the PreRender stage, and only when their dirty flags are set.
        /// </summary>
        void Rebuild(CanvasUpdate update);

        void LayoutComplete();

        void GraphicUpdateComplete();

        /// <summary>
        /// Sizes the rect to the text's preferred size.
        /// </summary>
        void SetNativeSize();

        /// <summary>
        /// sp is a screen point; returns whether it counts as a hit on this graphic after filters
        /// such as masks have had their say.
        /// </summary>
        bool Raycast(Vector2 sp, Camera eventCamera);

        /// <summary>
        /// Snaps the point to whole pixels when the canvas is pixel perfect.
        /// </summary>
        Vector2 PixelAdjustPoint(Vector2 point);

        Rect GetPixelAdjustedRect();

        /// <summary>
        /// Tweens the CanvasRenderer colour, not color, so color still reads the old value
        /// afterwards; duration 0 applies at once, and useAlpha and useRGB choose which channels
        /// change.
        /// </summary>
        void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha);

        void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha,
            bool useRGB);

        void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale);

        /// <summary>
        /// Each callback runs whenever its dirty flag is raised; unregister with the same delegate
        /// instance, or it stays registered.
        /// </summary>
        void RegisterDirtyLayoutCallback(UnityEngine.Events.UnityAction action);

        void UnregisterDirtyLayoutCallback(UnityEngine.Events.UnityAction action);

        void RegisterDirtyVerticesCallback(UnityEngine.Events.UnityAction action);

        void UnregisterDirtyVerticesCallback(UnityEngine.Events.UnityAction action);

        void RegisterDirtyMaterialCallback(UnityEngine.Events.UnityAction action);

        void UnregisterDirtyMaterialCallback(UnityEngine.Events.UnityAction action);

        /// <summary>
        /// True while the component is enabled and its GameObject is active in the hierarchy.
        /// </summary>
        bool IsActive();

        bool IsDestroyed();

        void Invoke(string methodName, float time);

        void InvokeRepeating(string methodName, float time, float repeatRate);

        void CancelInvoke();

        void CancelInvoke(string methodName);

        bool IsInvoking(string methodName);

        bool IsInvoking();

        /// <summary>
        /// Coroutines stop when this behaviour is disabled or destroyed, and can be stopped early
        /// with the handle returned here.
        /// </summary>
        Coroutine StartCoroutine(IEnumerator routine);

        Coroutine StartCoroutine(string methodName, object value);

        Coroutine StartCoroutine(string methodName);

        void StopCoroutine(string methodName);

        void StopCoroutine(IEnumerator routine);

        void StopCoroutine(Coroutine routine);

        void StopAllCoroutines();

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

        int GetInstanceID();
    }
}
