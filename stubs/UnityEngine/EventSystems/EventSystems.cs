// A plain stand-in for the Unity engine's UIBehaviour and UI event data, so that the libraries build
// and run off the engine. There is no EventSystem here: event data is made with a plain constructor and
// carries nothing, since no stand-in member reads it.
namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour
	{
		public bool IsActive()
		{
			return isActiveAndEnabled;
		}

		/// <summary>
		/// Whether the component has been destroyed, while a C# reference to it is still held.
		/// </summary>
		public bool IsDestroyed()
		{
			return destroyed;
		}
	}

	public class BaseEventData
	{
	}

	public class PointerEventData : BaseEventData
	{
	}

	public class AxisEventData : BaseEventData
	{
	}
}
