// A plain stand-in for the Unity engine's UI Button, so that the libraries build and run off the
// engine. A click or a submit invokes onClick while the button is active and interactable.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent
		{
		}

		protected Button()
		{
		}

		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

		/// <summary>
		/// Invokes onClick while the button is active and interactable; the event data is not read.
		/// </summary>
		public void OnPointerClick(PointerEventData eventData)
		{
			Press();
		}

		/// <summary>
		/// Invokes onClick while the button is active and interactable; the event data is not read.
		/// </summary>
		public void OnSubmit(BaseEventData eventData)
		{
			Press();
		}

		void Press()
		{
			if (IsActive() && IsInteractable())
				onClick.Invoke();
		}
	}
}
