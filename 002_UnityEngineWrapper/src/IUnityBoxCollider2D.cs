using JetBrains.Annotations;
using UnityEngine;

namespace UnityEngineWrapper
{
 /// <summary>
 /// The members of UnityBoxCollider2D beyond those of IUnityCollider2D, so game code can depend on
 /// this instead of the engine BoxCollider2D.
 /// </summary>
 [PublicAPI]
 public interface IUnityBoxCollider2D : IUnityCollider2D
 {
  Vector2 center { get; set; }

  Vector2 size { get; set; }
 }
}
