// A plain stand-in for the Unity engine's UI Image, so that the libraries build and run off the engine.
// An image keeps its sprite and fill settings; nothing is drawn or laid out, and its layout values
// follow from its sprite's size.
using System;

namespace UnityEngine.UI
{
	public class Image : MaskableGraphic
	{
		public enum Type
		{
			Simple = 0,
			Sliced = 1,
			Tiled = 2,
			Filled = 3
		}

		public enum FillMethod
		{
			Horizontal = 0,
			Vertical = 1,
			Radial90 = 2,
			Radial180 = 3,
			Radial360 = 4
		}

		/// <summary>
		/// The engine's pixels per unit of a canvas that sets no other; no Canvas here sets one.
		/// </summary>
		const float referencePixelsPerUnit = 100;

		Sprite overrideSpriteValue;
		float fillAmountValue = 1;

		protected Image()
		{
		}

		public Sprite sprite { get; set; }

		/// <summary>
		/// The sprite that is shown: the override sprite while one is set, otherwise sprite.
		/// </summary>
		public Sprite overrideSprite
		{
			get { return overrideSpriteValue != null ? overrideSpriteValue : sprite; }
			set { overrideSpriteValue = value; }
		}

		public Type type { get; set; }

		public bool preserveAspect { get; set; }

		public bool fillCenter { get; set; } = true;

		public FillMethod fillMethod { get; set; } = FillMethod.Radial360;

		/// <summary>
		/// Kept within 0..1.
		/// </summary>
		public float fillAmount
		{
			get { return fillAmountValue; }
			set { fillAmountValue = Math.Max(0, Math.Min(1, value)); }
		}

		public bool fillClockwise { get; set; } = true;

		public int fillOrigin { get; set; }

		public float alphaHitTestMinimumThreshold { get; set; }

		/// <summary>
		/// A Sprite keeps no border here, so no image has one.
		/// </summary>
		public bool hasBorder { get { return false; } }

		/// <summary>
		/// The sprite's pixels per unit over the reference pixels per unit. A Sprite keeps no pixels per
		/// unit here, so its default, 100, is taken, and both being 100 this is 1.
		/// </summary>
		public float pixelsPerUnit { get { return 1; } }

		public float minWidth { get { return 0; } }

		/// <summary>
		/// The shown sprite's width in pixels at the reference pixels per unit, or 0 without a sprite.
		/// </summary>
		public float preferredWidth
		{
			get { return overrideSprite == null ? 0 : overrideSprite.size.x * referencePixelsPerUnit; }
		}

		/// <summary>
		/// -1: the image takes no share of spare width.
		/// </summary>
		public float flexibleWidth { get { return -1; } }

		public float minHeight { get { return 0; } }

		/// <summary>
		/// The shown sprite's height in pixels at the reference pixels per unit, or 0 without a sprite.
		/// </summary>
		public float preferredHeight
		{
			get { return overrideSprite == null ? 0 : overrideSprite.size.y * referencePixelsPerUnit; }
		}

		public float flexibleHeight { get { return -1; } }

		public int layoutPriority { get { return 0; } }

		/// <summary>
		/// No pixels are read here: every point is taken as fully opaque, so it passes any threshold up
		/// to 1.
		/// </summary>
		public bool IsRaycastLocationValid(Vector2 screenPoint, Camera eventCamera)
		{
			return alphaHitTestMinimumThreshold <= 1;
		}

		/// <summary>
		/// There is no layout engine here, so nothing is calculated.
		/// </summary>
		public void CalculateLayoutInputHorizontal()
		{
		}

		public void CalculateLayoutInputVertical()
		{
		}

		/// <summary>
		/// Nothing is serialized here.
		/// </summary>
		public void OnBeforeSerialize()
		{
		}

		public void OnAfterDeserialize()
		{
		}
	}
}
