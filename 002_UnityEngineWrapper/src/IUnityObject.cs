namespace UnityEngineWrapper
{
	using JetBrains.Annotations;
	using UnityEngine;

	/// <summary>
	/// unity object members, so game code can depend on this instead of the engine type
	/// </summary>
	[PublicAPI]
	public interface IUnityObject
	{
		int GetInstanceID();

		string name { get; set; }

		HideFlags hideFlags { get; set; }

		void Destroy(IUnityObject anObject);

		void Destroy(IUnityObject anObject, float t);
	}
}
