using UnityEngine;

namespace Sakura
{
	/// <summary>
	/// Marks a field that the inspector shows but does not let a user edit. The drawer that honours it
	/// belongs to the Unity editor.
	/// </summary>
	public class ReadOnlyAttribute : PropertyAttribute
	{
	}
}
