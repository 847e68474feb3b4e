// A plain stand-in for the Unity engine's CanvasGroup, so that the libraries build and run off the
// engine. A group keeps its settings; Selectable and Graphic read interactable and blocksRaycasts from
// the groups on them and their parents.
using System;

namespace UnityEngine
{
	public class CanvasGroup : Behaviour
	{
		protected CanvasGroup()
		{
		}

		public float alpha { get; set; } = 1;

		public bool interactable { get; set; } = true;

		public bool blocksRaycasts { get; set; } = true;

		public bool ignoreParentGroups { get; set; }

		public bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera)
		{
			return blocksRaycasts;
		}

		/// <summary>
		/// Whether every enabled group on the object and its parents allows what is asked, going up
		/// no further than the first object with an enabled group that ignores parent groups.
		/// </summary>
		internal static bool Allow(Transform transform, Func<CanvasGroup, bool> allows)
		{
			for (Transform current = transform; current != null; current = current.parent)
			{
				bool ignoreParents = false;
				foreach (CanvasGroup group in current.GetComponents<CanvasGroup>())
				{
					if (!group.enabled)
						continue;
					if (!allows(group))
						return false;
					ignoreParents |= group.ignoreParentGroups;
				}
				if (ignoreParents)
					return true;
			}
			return true;
		}
	}
}
