using UnityEngine.Audio;

namespace UnityEngineWrapper
{
 /// <summary>
 /// Wraps one engine AudioMixerGroup behind IUnityAudioMixerGroup.
 /// UnityAudioSource.outputAudioMixerGroup hands these out and reads the field back when a group
 /// is assigned.
 /// </summary>
 public class UnityAudioMixerGroup : UnityObject, IUnityAudioMixerGroup
 {
  /// <summary>
  /// Read-only and set once in the constructor. It may be null when the source had no group.
  /// </summary>
  public readonly AudioMixerGroup unityAudioMixerGroup;

  /// <summary>
  /// The base UnityObject gets the same engine object.
  /// </summary>
  public UnityAudioMixerGroup(AudioMixerGroup unityAudioMixerGroup) : base(unityAudioMixerGroup)
  {
   this.unityAudioMixerGroup = unityAudioMixerGroup;
  }
 }
}
