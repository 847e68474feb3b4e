/*
 * Declares, as bodiless signatures, the surface of a sprite renderer. It has three groups: the
 * sprite drawing settings (sprite, tint, flips), the Renderer members for materials, lighting,
 * probes, bounds and sorting, and the Component lookup and messaging members. It holds no state of
 * its own. The renderer an implementation stands for draws the sprite from these settings each
 * frame.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace UnityEngineWrapper
{
    /// <summary>
    /// The members of UnitySpriteRenderer, so game code can depend on this instead of the engine
    /// SpriteRenderer.
    /// </summary>
    [PublicAPI]
    public interface IUnitySpriteRenderer
    {
        /// <summary>
        /// A null sprite draws nothing.
        /// </summary>
        Sprite sprite { get; set; }

        Color color { get; set; }

        /// <summary>
        /// Mirrors only the drawn sprite, not the transform scale, so colliders and child objects
        /// are not flipped.
        /// </summary>
        bool flipX { get; set; }

        bool flipY { get; set; }

        bool isPartOfStaticBatch { get; }

        Matrix4x4 worldToLocalMatrix { get; }

        Matrix4x4 localToWorldMatrix { get; }

        bool enabled { get; set; }

        ShadowCastingMode shadowCastingMode { get; set; }

        bool receiveShadows { get; set; }

        /// <summary>
        /// Reading material gives this renderer its own copy of the shared material, which the
        /// caller must destroy; editing sharedMaterial changes what every renderer using it draws.
        /// </summary>
        Material material { get; set; }

        Material sharedMaterial { get; set; }

        /// <summary>
        /// Same copy rule as material, applied to every slot; the getter returns a new array each
        /// time.
        /// </summary>
        Material[] materials { get; set; }

        Material[] sharedMaterials { get; set; }

        /// <summary>
        /// World-space axis-aligned box around the drawn sprite.
        /// </summary>
        Bounds bounds { get; }

        int lightmapIndex { get; set; }

        int realtimeLightmapIndex { get; set; }

        Vector4 lightmapScaleOffset { get; set; }

        MotionVectorGenerationMode motionVectorGenerationMode { get; set; }

        Vector4 realtimeLightmapScaleOffset { get; set; }

        /// <summary>
        /// True while any camera renders it, which in the editor includes the scene view.
        /// </summary>
        bool isVisible { get; }

        LightProbeUsage lightProbeUsage { get; set; }

        GameObject lightProbeProxyVolumeOverride { get; set; }

        Transform probeAnchor { get; set; }

        ReflectionProbeUsage reflectionProbeUsage { get; set; }

        /// <summary>
        /// sortingLayerName and sortingLayerID name the same layer; within that layer, a higher
        /// sortingOrder is drawn on top.
        /// </summary>
        string sortingLayerName { get; set; }

        int sortingLayerID { get; set; }

        int sortingOrder { get; set; }

        Vector4 lightmapTilingOffset { get; set; }

        Transform lightProbeAnchor { get; set; }

        /// <summary>
        /// Per-renderer overrides that do not create a material copy; the values are read at the
        /// call, so changes to the block afterwards need another call.
        /// </summary>
        void SetPropertyBlock(MaterialPropertyBlock properties);

        /// <summary>
        /// Fills dest, which the caller creates and owns, with the overrides currently set on this
        /// renderer.
        /// </summary>
        void GetPropertyBlock(MaterialPropertyBlock dest);

        /// <summary>
        /// Fills the caller's list with the reflection probes affecting this renderer and their
        /// blend weights.
        /// </summary>
        void GetClosestReflectionProbes(List<ReflectionProbeBlendInfo> result);

        Transform transform { get; }

        GameObject gameObject { get; }

        string tag { get; set; }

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

        string name { get; set; }

        HideFlags hideFlags { get; set; }

        int GetInstanceID();
    }
}
