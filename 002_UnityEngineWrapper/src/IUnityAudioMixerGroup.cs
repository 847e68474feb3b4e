namespace UnityEngineWrapper
{
 /// <summary>
 /// A wrapped engine AudioMixerGroup, as UnityAudioSource.outputAudioMixerGroup takes and returns
 /// it, so game code can depend on this instead of the engine type. It adds no members to
 /// IUnityObject.
 /// </summary>
 public interface IUnityAudioMixerGroup : IUnityObject
 {
 }
}
