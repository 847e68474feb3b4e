// A plain stand-in for the Unity engine's Graphic and MaskableGraphic, so that the libraries build and
// run off the engine. Nothing is drawn, laid out or masked here: a graphic keeps its settings, and
// marking it dirty calls the callbacks registered for that.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public enum CanvasUpdate
	{
		Prelayout = 0,
		Layout = 1,
		PostLayout = 2,
		PreRender = 3,
		LatePreRender = 4
	}

	public abstract class Graphic : UIBehaviour
	{
		static readonly Material uiDefaultMaterial = new Material();
		readonly List<UnityAction> dirtyLayoutCallbacks = new List<UnityAction>();
		readonly List<UnityAction> dirtyVerticesCallbacks = new List<UnityAction>();
		readonly List<UnityAction> dirtyMaterialCallbacks = new List<UnityAction>();
		Material materialValue;

		public Color color { get; set; } = Color.white;

		public bool raycastTarget { get; set; } = true;

		/// <summary>
		/// Nothing is drawn here, so no graphic has a depth among those drawn: -1, as the engine gives
		/// for a graphic that is not drawn.
		/// </summary>
		public int depth { get { return -1; } }

		/// <summary>
		/// The transform as a RectTransform, or null where the object has a plain Transform (as a new
		/// GameObject here does).
		/// </summary>
		public RectTransform rectTransform { get { return transform as RectTransform; } }

		/// <summary>
		/// The Canvas on this object or its nearest parent that has one.
		/// </summary>
		public Canvas canvas { get { return GetComponentInParent<Canvas>(); } }

		/// <summary>
		/// The CanvasRenderer on this object, or null where it has none.
		/// </summary>
		public CanvasRenderer canvasRenderer { get { return GetComponent<CanvasRenderer>(); } }

		/// <summary>
		/// One default material, shared by every graphic.
		/// </summary>
		public Material defaultMaterial { get { return uiDefaultMaterial; } }

		/// <summary>
		/// The material that was set, or the default material while none is (setting null goes back
		/// to it).
		/// </summary>
		public Material material
		{
			get { return materialValue != null ? materialValue : defaultMaterial; }
			set { materialValue = value; }
		}

		/// <summary>
		/// The material, as no material modifiers are applied here.
		/// </summary>
		public Material materialForRendering { get { return material; } }

		/// <summary>
		/// No textures are kept here (a Sprite keeps no texture, a Material no main texture), so there
		/// is none.
		/// </summary>
		public Texture mainTexture { get { return null; } }

		public void RegisterDirtyLayoutCallback(UnityAction action)
		{
			dirtyLayoutCallbacks.Add(action);
		}

		public void UnregisterDirtyLayoutCallback(UnityAction action)
		{
			dirtyLayoutCallbacks.Remove(action);
		}

		public void RegisterDirtyVerticesCallback(UnityAction action)
		{
			dirtyVerticesCallbacks.Add(action);
		}

		public void UnregisterDirtyVerticesCallback(UnityAction action)
		{
			dirtyVerticesCallbacks.Remove(action);
		}

		public void RegisterDirtyMaterialCallback(UnityAction action)
		{
			dirtyMaterialCallbacks.Add(action);
		}

		public void UnregisterDirtyMaterialCallback(UnityAction action)
		{
			dirtyMaterialCallbacks.Remove(action);
		}

		public void SetAllDirty()
		{
			SetLayoutDirty();
			SetVerticesDirty();
			SetMaterialDirty();
		}

		/// <summary>
		/// Calls the dirty layout callbacks; no rebuild follows here.
		/// </summary>
		public void SetLayoutDirty()
		{
			Call(dirtyLayoutCallbacks);
		}

		/// <summary>
		/// Calls the dirty vertices callbacks; no rebuild follows here.
		/// </summary>
		public void SetVerticesDirty()
		{
			Call(dirtyVerticesCallbacks);
		}

		/// <summary>
		/// Calls the dirty material callbacks; no rebuild follows here.
		/// </summary>
		public void SetMaterialDirty()
		{
			Call(dirtyMaterialCallbacks);
		}

		static void Call(List<UnityAction> callbacks)
		{
			foreach (UnityAction callback in callbacks.ToList())
				callback();
		}

		/// <summary>
		/// Nothing is drawn here, so there is nothing to rebuild.
		/// </summary>
		public void Rebuild(CanvasUpdate update)
		{
		}

		public void LayoutComplete()
		{
		}

		public void GraphicUpdateComplete()
		{
		}

		/// <summary>
		/// A RectTransform keeps no size here, so there is nothing to set.
		/// </summary>
		public void SetNativeSize()
		{
		}

		/// <summary>
		/// Whether the graphic takes a raycast: while it is active and enabled, and no enabled
		/// CanvasGroup on it or its parents blocks raycasts (up to one that ignores parent groups).
		/// There is no geometry here, so the point itself is not tested.
		/// </summary>
		public bool Raycast(Vector2 sp, Camera eventCamera)
		{
			return isActiveAndEnabled && CanvasGroup.Allow(transform, group => group.blocksRaycasts);
		}

		/// <summary>
		/// There is no pixel grid here, so the point stays as it is.
		/// </summary>
		public Vector2 PixelAdjustPoint(Vector2 point)
		{
			return point;
		}

		/// <summary>
		/// A RectTransform keeps no rect here, so the rect is empty.
		/// </summary>
		public Rect GetPixelAdjustedRect()
		{
			return new Rect();
		}

		/// <summary>
		/// No time passes and nothing is drawn here, so a fade has nothing to change: color stays as
		/// set (the engine fades the colour the graphic is drawn with, not its color).
		/// </summary>
		public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha)
		{
		}

		public void CrossFadeColor(Color targetColor, float duration, bool ignoreTimeScale, bool useAlpha, bool useRGB)
		{
		}

		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
		{
		}
	}

	/// <summary>
	/// Nothing is masked or culled here: the clipping and masking members keep nothing, and
	/// onCullStateChanged is only invoked by whoever holds it.
	/// </summary>
	public abstract class MaskableGraphic : Graphic
	{
		public class CullStateChangedEvent : UnityEvent<bool>
		{
		}

		public CullStateChangedEvent onCullStateChanged { get; set; } = new CullStateChangedEvent();

		public bool maskable { get; set; } = true;

		/// <summary>
		/// No stencil is applied here, so the material is baseMaterial itself.
		/// </summary>
		public Material GetModifiedMaterial(Material baseMaterial)
		{
			return baseMaterial;
		}

		public void Cull(Rect clipRect, bool validRect)
		{
		}

		public void SetClipRect(Rect clipRect, bool validRect)
		{
		}

		public void RecalculateClipping()
		{
		}

		public void RecalculateMasking()
		{
		}
	}
}
