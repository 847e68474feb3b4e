using UnityEngine;

namespace UnityEngineWrapper
{
 /// <summary>
 /// Wraps one engine AudioClip behind IUnityAudioClip. UnityAudioSource.clip hands these out and
 /// reads the field back when a clip is assigned.
 /// </summary>
 public class UnityAudioClip : UnityObject, IUnityAudioClip
 {
  /// <summary>
  /// Read-only and set once in the constructor. It may be null when the source had no clip.
  /// </summary>
  public readonly AudioClip unityAudioClip;

  /// <summary>
  /// The base UnityObject gets the same engine object.
  /// </summary>
  public UnityAudioClip(AudioClip unityAudioClip) : base(unityAudioClip)
  {
   this.unityAudioClip = unityAudioClip;
  }
 }
}
