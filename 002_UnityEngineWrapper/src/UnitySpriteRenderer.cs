/*
 * Wraps a Unity SpriteRenderer behind the IUnitySpriteRenderer interface, so callers can work
 * through the wrapper instead of the component. Each property and method forwards straight to the
 * held renderer with no caching, so changes made through the wrapper and changes made directly on
 * the component are seen by both. The only state is the readonly reference set in the constructor.
 * Equality and hashing both come from the wrapped renderer, so wrappers around one renderer behave
 * as the same key in hashed collections through the typed Equals overload.
 */
using JetBrains.Annotations;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

namespace UnityEngineWrapper
{
    /// <summary>
    /// JetBrains' PublicAPI attribute marks the type as used from outside, so code analysis does
    /// not flag its members as unused.
    /// </summary>
    [PublicAPI]
    public class UnitySpriteRenderer : IUnitySpriteRenderer, IEquatable<UnitySpriteRenderer>
    {
        /// <summary>
        /// Same reference that Value() returns; being readonly, a wrapper can never be pointed at
        /// another renderer after construction.
        /// </summary>
        [PublicAPI]
        public readonly SpriteRenderer spriteRenderer;

        /// <summary>
        /// No null check is made here; a wrapper built around null throws a NullReferenceException
        /// on the first forwarded member access instead.
        /// </summary>
        public UnitySpriteRenderer(SpriteRenderer spriteRenderer)
        {
            this.spriteRenderer = spriteRenderer;
        }

        /// <summary>
        /// Returns the held component itself, not a copy, so changes made through it show up
        /// through the wrapper too.
        /// </summary>
        public SpriteRenderer Value() => spriteRenderer;

        /// <summary>
        /// Compares the wrapped components, so two wrappers around the same renderer count as
        /// equal. A null argument gives false. Object.Equals is not overridden, so the object
        /// overload still uses reference identity of the wrapper.
        /// </summary>
        public bool Equals(UnitySpriteRenderer other) => other != null && spriteRenderer.Equals(other.spriteRenderer);

        /// <summary>
        /// Taken from the component so it stays consistent with Equals(UnitySpriteRenderer): two
        /// wrappers around one renderer get the same hash and land in the same bucket.
        /// </summary>
        public override int GetHashCode() => spriteRenderer.GetHashCode();

        #region Properties

        public Sprite sprite
        {
            get => spriteRenderer.sprite;
            set => spriteRenderer.sprite = value;
        }

        public Color color
        {
            get => spriteRenderer.color;
            set => spriteRenderer.color = value;
        }

        public bool flipX
        {
            get => spriteRenderer.flipX;
            set => spriteRenderer.flipX = value;
        }

        public bool flipY
        {
            get => spriteRenderer.flipY;
            set => spriteRenderer.flipY = value;
        }

        /// <summary>
        /// Read-only because the component offers no setter; static batching state is fixed by
        /// Unity.
        /// </summary>
        public bool isPartOfStaticBatch => spriteRenderer.isPartOfStaticBatch;

        /// <summary>
        /// Matrix4x4 is a struct returned by value, so changing the returned matrix leaves the
        /// renderer's transform untouched.
        /// </summary>
        public Matrix4x4 worldToLocalMatrix => spriteRenderer.worldToLocalMatrix;

        public Matrix4x4 localToWorldMatrix => spriteRenderer.localToWorldMatrix;

        public bool enabled
        {
            get => spriteRenderer.enabled;
            set => spriteRenderer.enabled = value;
        }

        public ShadowCastingMode shadowCastingMode
        {
            get => spriteRenderer.shadowCastingMode;
            set => spriteRenderer.shadowCastingMode = value;
        }

        public bool receiveShadows
        {
            get => spriteRenderer.receiveShadows;
            set => spriteRenderer.receiveShadows = value;
        }

        public Material material
        {
            // Unity's material getter gives this renderer its own instance of the material on
            // first access, while sharedMaterial reads and writes the asset that every renderer
            // using it shares.
            get => spriteRenderer.material;
            set => spriteRenderer.material = value;
        }

        public Material sharedMaterial
        {
            get => spriteRenderer.sharedMaterial;
            set => spriteRenderer.sharedMaterial = value;
        }

        public Material[] materials
        {
            // The getter hands back an array, so replacing an element in it changes nothing until
            // the whole array is assigned back through the setter.
            get => spriteRenderer.materials;
            set => spriteRenderer.materials = value;
        }

        public Material[] sharedMaterials
        {
            get => spriteRenderer.sharedMaterials;
            set => spriteRenderer.sharedMaterials = value;
        }

        /// <summary>
        /// World-space axis-aligned box, returned as a struct copy.
        /// </summary>
        public Bounds bounds => spriteRenderer.bounds;

        public int lightmapIndex
        {
            get => spriteRenderer.lightmapIndex;
            set => spriteRenderer.lightmapIndex = value;
        }

        public int realtimeLightmapIndex
        {
            get => spriteRenderer.realtimeLightmapIndex;
            set => spriteRenderer.realtimeLightmapIndex = value;
        }

        public Vector4 lightmapScaleOffset
        {
            get => spriteRenderer.lightmapScaleOffset;
            set => spriteRenderer.lightmapScaleOffset = value;
        }

        public MotionVectorGenerationMode motionVectorGenerationMode
        {
            get => spriteRenderer.motionVectorGenerationMode;
            set => spriteRenderer.motionVectorGenerationMode = value;
        }

        public Vector4 realtimeLightmapScaleOffset
        {
            get => spriteRenderer.realtimeLightmapScaleOffset;
            set => spriteRenderer.realtimeLightmapScaleOffset = value;
        }

        public bool isVisible => spriteRenderer.isVisible;

        public LightProbeUsage lightProbeUsage
        {
            get => spriteRenderer.lightProbeUsage;
            set => spriteRenderer.lightProbeUsage = value;
        }

        public GameObject lightProbeProxyVolumeOverride
        {
            get => spriteRenderer.lightProbeProxyVolumeOverride;
            set => spriteRenderer.lightProbeProxyVolumeOverride = value;
        }

        public Transform probeAnchor
        {
            get => spriteRenderer.probeAnchor;
            set => spriteRenderer.probeAnchor = value;
        }

        public ReflectionProbeUsage reflectionProbeUsage
        {
            get => spriteRenderer.reflectionProbeUsage;
            set => spriteRenderer.reflectionProbeUsage = value;
        }

        /// <summary>
        /// sortingLayerName and sortingLayerID address the same sorting layer on the component, so
        /// setting either one changes what the other returns.
        /// </summary>
        public string sortingLayerName
        {
            get => spriteRenderer.sortingLayerName;
            set => spriteRenderer.sortingLayerName = value;
        }

        public int sortingLayerID
        {
            get => spriteRenderer.sortingLayerID;
            set => spriteRenderer.sortingLayerID = value;
        }

        /// <summary>
        /// Orders renderers within one sorting layer; a higher value is drawn on top.
        /// </summary>
        public int sortingOrder
        {
            get => spriteRenderer.sortingOrder;
            set => spriteRenderer.sortingOrder = value;
        }

        /// <summary>
        /// Alias of lightmapScaleOffset: both read and write the same component value, so setting
        /// (1, 1, 0, 0) here is what lightmapScaleOffset then returns.
        /// </summary>
        public Vector4 lightmapTilingOffset
        {
            get => spriteRenderer.lightmapScaleOffset;
            set => spriteRenderer.lightmapScaleOffset = value;
        }

        /// <summary>
        /// Alias of probeAnchor: both properties read and write the same component field.
        /// </summary>
        public Transform lightProbeAnchor
        {
            get => spriteRenderer.probeAnchor;
            set => spriteRenderer.probeAnchor = value;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Values in the block override the material's values for this renderer only, without
        /// creating a material instance.
        /// </summary>
        public void SetPropertyBlock(MaterialPropertyBlock properties) => spriteRenderer.SetPropertyBlock(properties);

        /// <summary>
        /// Fills the caller's block rather than returning a new one, so the caller must pass an
        /// existing instance.
        /// </summary>
        public void GetPropertyBlock(MaterialPropertyBlock dest) => spriteRenderer.GetPropertyBlock(dest);

        /// <summary>
        /// Results are written into the caller's list, letting one list be reused across calls.
        /// </summary>
        public void GetClosestReflectionProbes(List<ReflectionProbeBlendInfo> result) => spriteRenderer.GetClosestReflectionProbes(result);

        #endregion

        #region Component

        /// <summary>
        /// transform and gameObject belong to the renderer's GameObject; the wrapper has no
        /// transform of its own.
        /// </summary>
        public Transform transform => spriteRenderer.transform;

        public GameObject gameObject => spriteRenderer.gameObject;

        public string tag
        {
            get => spriteRenderer.tag;
            set => spriteRenderer.tag = value;
        }

        /// <summary>
        /// Searches the renderer's GameObject, so a matching type can return the SpriteRenderer
        /// itself; results are plain Unity components, never wrapped.
        /// </summary>
        public Component GetComponent(Type type) => spriteRenderer.GetComponent(type);

        public T GetComponent<T>() => spriteRenderer.GetComponent<T>();

        public Component GetComponent(string type) => spriteRenderer.GetComponent(type);

        public Component GetComponentInChildren(Type t, bool includeInactive) => spriteRenderer.GetComponentInChildren(t, includeInactive);

        public Component GetComponentInChildren(Type t) => spriteRenderer.GetComponentInChildren(t);

        public T GetComponentInChildren<T>() => spriteRenderer.GetComponentInChildren<T>();

        public T GetComponentInChildren<T>(bool includeInactive) => spriteRenderer.GetComponentInChildren<T>(includeInactive);

        public Component[] GetComponentsInChildren(Type t) => spriteRenderer.GetComponentsInChildren(t);

        public Component[] GetComponentsInChildren(Type t, bool includeInactive) => spriteRenderer.GetComponentsInChildren(t, includeInactive);

        public T[] GetComponentsInChildren<T>(bool includeInactive) => spriteRenderer.GetComponentsInChildren<T>(includeInactive);

        /// <summary>
        /// List overloads fill the caller's list instead of allocating an array per call; the
        /// generic argument is inferred from the list passed on.
        /// </summary>
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result) => spriteRenderer.GetComponentsInChildren(includeInactive, result);

        public T[] GetComponentsInChildren<T>() => spriteRenderer.GetComponentsInChildren<T>();

        public void GetComponentsInChildren<T>(List<T> results) => spriteRenderer.GetComponentsInChildren(results);

        public Component GetComponentInParent(Type t) => spriteRenderer.GetComponentInParent(t);

        public T GetComponentInParent<T>() => spriteRenderer.GetComponentInParent<T>();

        public Component[] GetComponentsInParent(Type t) => spriteRenderer.GetComponentsInParent(t);

        public Component[] GetComponentsInParent(Type t, bool includeInactive) => spriteRenderer.GetComponentsInParent(t, includeInactive);

        public T[] GetComponentsInParent<T>(bool includeInactive) => spriteRenderer.GetComponentsInParent<T>(includeInactive);

        public void GetComponentsInParent<T>(bool includeInactive, List<T> results) => spriteRenderer.GetComponentsInParent(includeInactive, results);

        public T[] GetComponentsInParent<T>() => spriteRenderer.GetComponentsInParent<T>();

        public Component[] GetComponents(Type type) => spriteRenderer.GetComponents(type);

        public void GetComponents(Type type, List<Component> results) => spriteRenderer.GetComponents(type, results);

        public void GetComponents<T>(List<T> results) => spriteRenderer.GetComponents(results);

        public T[] GetComponents<T>() => spriteRenderer.GetComponents<T>();

        /// <summary>
        /// Forwarded to the component, whose tag is that of its GameObject.
        /// </summary>
        public bool CompareTag(string tag) => spriteRenderer.CompareTag(tag);

        /// <summary>
        /// SendMessage-style calls resolve the target method by name at run time, starting from the
        /// renderer's GameObject and, for this family, moving up through its parents.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) => spriteRenderer.SendMessageUpwards(methodName, value, options);

        public void SendMessageUpwards(string methodName, object value) => spriteRenderer.SendMessageUpwards(methodName, value);

        public void SendMessageUpwards(string methodName) => spriteRenderer.SendMessageUpwards(methodName);

        public void SendMessageUpwards(string methodName, SendMessageOptions options) => spriteRenderer.SendMessageUpwards(methodName, options);

        public void SendMessage(string methodName, object value, SendMessageOptions options) => spriteRenderer.SendMessage(methodName, value, options);

        public void SendMessage(string methodName, object value) => spriteRenderer.SendMessage(methodName, value);

        public void SendMessage(string methodName) => spriteRenderer.SendMessage(methodName);

        public void SendMessage(string methodName, SendMessageOptions options) => spriteRenderer.SendMessage(methodName, options);

        /// <summary>
        /// Broadcasts reach the renderer's GameObject and all of its children.
        /// </summary>
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options) => spriteRenderer.BroadcastMessage(methodName, parameter, options);

        public void BroadcastMessage(string methodName, object parameter) => spriteRenderer.BroadcastMessage(methodName, parameter);

        public void BroadcastMessage(string methodName) => spriteRenderer.BroadcastMessage(methodName);

        public void BroadcastMessage(string methodName, SendMessageOptions options) => spriteRenderer.BroadcastMessage(methodName, options);

        #endregion

        #region Object

        /// <summary>
        /// A component's name is its GameObject's name, so the setter renames the GameObject.
        /// </summary>
        public string name
        {
            get => spriteRenderer.name;
            set => spriteRenderer.name = value;
        }

        public HideFlags hideFlags
        {
            get => spriteRenderer.hideFlags;
            set => spriteRenderer.hideFlags = value;
        }

        /// <summary>
        /// Identifies the wrapped component, not the wrapper, so separate wrappers around one
        /// renderer return the same id.
        /// </summary>
        public int GetInstanceID() => spriteRenderer.GetInstanceID();

        #endregion
    }
}
