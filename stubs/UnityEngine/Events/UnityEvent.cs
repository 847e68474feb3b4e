// A plain stand-in for the Unity engine's UnityEvent and UnityAction, so that the libraries build and
// run off the engine. An event keeps its listeners in a list and calls them, in the order they were
// added, when it is invoked.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public delegate void UnityAction<T0>(T0 arg0);

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			listeners.Add(call);
		}

		/// <summary>
		/// Calls the listeners there are when it starts; one added by a listener takes
		/// effect from the next Invoke.
		/// </summary>
		public void Invoke()
		{
			foreach (UnityAction call in listeners.ToList())
				call();
		}
	}

	public class UnityEvent<T0>
	{
		readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

		public void AddListener(UnityAction<T0> call)
		{
			listeners.Add(call);
		}

		/// <summary>
		/// Calls the listeners there are when it starts with arg0; one added by a listener
		/// takes effect from the next Invoke.
		/// </summary>
		public void Invoke(T0 arg0)
		{
			foreach (UnityAction<T0> call in listeners.ToList())
				call(arg0);
		}
	}
}
