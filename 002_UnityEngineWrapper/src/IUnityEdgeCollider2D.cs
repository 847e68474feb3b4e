using JetBrains.Annotations;
using UnityEngine;

namespace UnityEngineWrapper {
	/// <summary>
	/// The members of UnityEdgeCollider2D beyond those of IUnityCollider2D, so game code can depend
	/// on this instead of the engine EdgeCollider2D.
	/// </summary>
	[PublicAPI]
	public interface IUnityEdgeCollider2D : IUnityCollider2D {
		void Reset();

		int edgeCount { get; }

		int pointCount { get; }

		Vector2[] points { get; set; }
	}
}
