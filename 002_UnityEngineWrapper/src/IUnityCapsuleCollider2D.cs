using JetBrains.Annotations;
using UnityEngine;

namespace UnityEngineWrapper
{
    /// <summary>
    /// The members of UnityCapsuleCollider2D beyond those of IUnityCollider2D, so game code can
    /// depend on this instead of the engine CapsuleCollider2D.
    /// </summary>
    [PublicAPI]
    public interface IUnityCapsuleCollider2D : IUnityCollider2D
    {
        Vector2 size { get; set; }
        CapsuleDirection2D direction { get; set; }
    }
}
