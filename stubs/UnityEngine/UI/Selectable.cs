// A plain stand-in for the Unity engine's UI Selectable and the settings it keeps, so that the
// libraries build and run off the engine. There is no EventSystem, no selection and no transition
// here: a selectable keeps its settings, and works out whether it is interactable and which selectable
// lies in a direction from the hierarchy.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	/// <summary>
	/// Kept as set; it holds nothing that the stand-in reads.
	/// </summary>
	public struct Navigation
	{
	}

	/// <summary>
	/// Kept as set; no transition is shown here.
	/// </summary>
	public struct ColorBlock
	{
	}

	/// <summary>
	/// Kept as set; no transition is shown here.
	/// </summary>
	public struct SpriteState
	{
	}

	/// <summary>
	/// Kept as set; nothing is animated here.
	/// </summary>
	public class AnimationTriggers
	{
	}

	public class Selectable : UIBehaviour
	{
		public enum Transition
		{
			None = 0,
			ColorTint = 1,
			SpriteSwap = 2,
			Animation = 3
		}

		protected Selectable()
		{
		}

		public Navigation navigation { get; set; }

		public Transition transition { get; set; } = Transition.ColorTint;

		public ColorBlock colors { get; set; }

		public SpriteState spriteState { get; set; }

		public AnimationTriggers animationTriggers { get; set; } = new AnimationTriggers();

		public Graphic targetGraphic { get; set; }

		public bool interactable { get; set; } = true;

		/// <summary>
		/// The target graphic as an Image; setting it sets the target graphic.
		/// </summary>
		public Image image
		{
			get { return targetGraphic as Image; }
			set { targetGraphic = value; }
		}

		/// <summary>
		/// The Animator on this object, or null where it has none.
		/// </summary>
		public Animator animator { get { return GetComponent<Animator>(); } }

		/// <summary>
		/// Whether its own interactable is set and no enabled CanvasGroup on it or its parents turns
		/// interaction off (up to one that ignores parent groups).
		/// </summary>
		public bool IsInteractable()
		{
			return interactable && CanvasGroup.Allow(transform, group => group.interactable);
		}

		/// <summary>
		/// Among the other active, interactable selectables under the same hierarchy root, the one that
		/// lies most nearly in the direction dir and nearest: the one with the greatest dot(dir, offset)
		/// / |offset|², counting only those ahead (a positive dot), or null where none is. Navigation
		/// settings are not read: every selectable navigates by this search.
		/// </summary>
		public Selectable FindSelectable(Vector3 dir)
		{
			dir = dir.normalized;
			Selectable best = null;
			float bestScore = 0;
			foreach (Selectable other in transform.root.GetComponentsInChildren<Selectable>())
			{
				if (other == this || !other.IsActive() || !other.IsInteractable())
					continue;
				Vector3 offset = other.transform.position - transform.position;
				float dot = Vector3.Dot(dir, offset);
				if (dot <= 0)
					continue;
				float score = dot / Vector3.Dot(offset, offset);
				if (score > bestScore)
				{
					best = other;
					bestScore = score;
				}
			}
			return best;
		}

		/// <summary>
		/// The selectable found to the left as this selectable is turned; likewise right, up and down.
		/// </summary>
		public Selectable FindSelectableOnLeft()
		{
			return FindSelectable(transform.rotation * -Vector3.right);
		}

		public Selectable FindSelectableOnRight()
		{
			return FindSelectable(transform.rotation * Vector3.right);
		}

		public Selectable FindSelectableOnUp()
		{
			return FindSelectable(transform.rotation * Vector3.up);
		}

		public Selectable FindSelectableOnDown()
		{
			return FindSelectable(transform.rotation * -Vector3.up);
		}

		/// <summary>
		/// There is no EventSystem here to hold a selection, so moving, selecting and pointer events
		/// change nothing.
		/// </summary>
		public void OnMove(AxisEventData eventData)
		{
		}

		public void OnPointerDown(PointerEventData eventData)
		{
		}

		public void OnPointerUp(PointerEventData eventData)
		{
		}

		public void OnPointerEnter(PointerEventData eventData)
		{
		}

		public void OnPointerExit(PointerEventData eventData)
		{
		}

		public void OnSelect(BaseEventData eventData)
		{
		}

		public void OnDeselect(BaseEventData eventData)
		{
		}

		public void Select()
		{
		}
	}
}
