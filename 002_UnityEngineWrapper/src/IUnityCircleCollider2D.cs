using JetBrains.Annotations;
using UnityEngine;

namespace UnityEngineWrapper
{
    /// <summary>
    /// The members of UnityCircleCollider2D beyond those of IUnityCollider2D, so game code can
    /// depend on this instead of the engine CircleCollider2D.
    /// </summary>
    [PublicAPI]
    public interface IUnityCircleCollider2D : IUnityCollider2D
    {
        Vector2 center { get; set; }
        float radius { get; set; }
    }
}
