/*
 * Abstracts an engine AudioSource component as an interface. Its component lookup and messaging
 * members reach the object the source sits on, its playback members start, schedule and stop
 * sound, and the remaining properties shape how that sound is mixed and spatialised. Members keep
 * the engine's exact names and signatures, so a wrapping class can forward each call unchanged and
 * a test double can stand in for it. The clip and mixer group are typed as wrapper interfaces, but
 * PlayOneShot still takes the engine AudioClip.
 */
namespace UnityEngineWrapper
{
 /// <summary>
 /// The members of UnityAudioSource beyond those of IUnityObject, so game code can depend on this
 /// instead of the engine AudioSource.
 /// </summary>
 public interface IUnityAudioSource : IUnityObject
 {
  UnityEngine.Component GetComponent(System.Type type);

  T GetComponent<T>();

  UnityEngine.Component GetComponent(string type);

  UnityEngine.Component GetComponentInChildren(System.Type t, bool includeInactive);

  UnityEngine.Component GetComponentInChildren(System.Type t);

  T GetComponentInChildren<T>();

  T GetComponentInChildren<T>(bool includeInactive);

  UnityEngine.Component[] GetComponentsInChildren(System.Type t);

  UnityEngine.Component[] GetComponentsInChildren(System.Type t, bool includeInactive);

  T[] GetComponentsInChildren<T>(bool includeInactive);

  void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result);

  T[] GetComponentsInChildren<T>();

  void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results);

  UnityEngine.Component GetComponentInParent(System.Type t);

  T GetComponentInParent<T>();

  UnityEngine.Component[] GetComponentsInParent(System.Type t);

  UnityEngine.Component[] GetComponentsInParent(System.Type t, bool includeInactive);

  T[] GetComponentsInParent<T>(bool includeInactive);

  void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results);

  T[] GetComponentsInParent<T>();

  UnityEngine.Component[] GetComponents(System.Type type);

  void GetComponents(System.Type type, System.Collections.Generic.List<UnityEngine.Component> results);

  void GetComponents<T>(System.Collections.Generic.List<T> results);

  T[] GetComponents<T>();

  bool CompareTag(string tag);

  void SendMessageUpwards(string methodName, object value, UnityEngine.SendMessageOptions options);

  void SendMessageUpwards(string methodName, object value);

  void SendMessageUpwards(string methodName);

  void SendMessageUpwards(string methodName, UnityEngine.SendMessageOptions options);

  void SendMessage(string methodName, object value, UnityEngine.SendMessageOptions options);

  void SendMessage(string methodName, object value);

  void SendMessage(string methodName);

  void SendMessage(string methodName, UnityEngine.SendMessageOptions options);

  void BroadcastMessage(string methodName, object parameter, UnityEngine.SendMessageOptions options);

  void BroadcastMessage(string methodName, object parameter);

  void BroadcastMessage(string methodName);

  void BroadcastMessage(string methodName, UnityEngine.SendMessageOptions options);

  UnityEngine.Transform transform { get; }

  UnityEngine.GameObject gameObject { get; }

  string tag { get; set; }

  bool enabled { get; set; }

  bool isActiveAndEnabled { get; }

  /// <summary>
  /// The engine reads this delay in samples at a 44.1 kHz reference rate, so 44100 waits one
  /// second; PlayDelayed takes seconds instead.
  /// </summary>
  void Play(ulong delay);

  void Play();

  void PlayDelayed(float delay);

  /// <summary>
  /// time is on the audio DSP clock (AudioSettings.dspTime), not game time, so scheduling at
  /// dspTime + 2.0 starts exactly two seconds ahead and lets clips be queued back to back without a
  /// gap.
  /// </summary>
  void PlayScheduled(double time);

  void SetScheduledStartTime(double time);

  void SetScheduledEndTime(double time);

  void Stop();

  void Pause();

  void UnPause();

  /// <summary>
  /// Plays the clip on top of whatever the source is already playing, without replacing clip;
  /// volumeScale multiplies volume, so 0.5 at a volume of 0.8 plays at 0.4.
  /// </summary>
  void PlayOneShot(UnityEngine.AudioClip clip, float volumeScale);

  void PlayOneShot(UnityEngine.AudioClip clip);

  void SetCustomCurve(UnityEngine.AudioSourceCurveType type, UnityEngine.AnimationCurve curve);

  UnityEngine.AnimationCurve GetCustomCurve(UnityEngine.AudioSourceCurveType type);

  void GetOutputData(float[] samples, int channel);

  /// <summary>
  /// The array length must be a power of two from 64 to 8192, and each bin spans half the output
  /// sample rate divided by that length, so 1024 bins at 48000 Hz cover about 23.4 Hz each.
  /// </summary>
  void GetSpectrumData(float[] samples, int channel, UnityEngine.FFTWindow window);

  bool SetSpatializerFloat(int index, float value);

  bool GetSpatializerFloat(int index, out float value);

  float volume { get; set; }

  float pitch { get; set; }

  /// <summary>
  /// time is the play position in seconds and timeSamples is the same position in PCM samples, so
  /// on a 44100 Hz clip a time of 2 equals a timeSamples of 88200.
  /// </summary>
  float time { get; set; }

  int timeSamples { get; set; }

  IUnityAudioClip clip { get; set; }

  IUnityAudioMixerGroup outputAudioMixerGroup { get; set; }

  bool isPlaying { get; }

  bool isVirtual { get; }

  bool loop { get; set; }

  bool ignoreListenerVolume { get; set; }

  bool playOnAwake { get; set; }

  bool ignoreListenerPause { get; set; }

  UnityEngine.AudioVelocityUpdateMode velocityUpdateMode { get; set; }

  float panStereo { get; set; }

  /// <summary>
  /// 0 makes the source fully 2D and 1 fully 3D, where distance and the rolloff settings below take
  /// effect.
  /// </summary>
  float spatialBlend { get; set; }

  bool spatialize { get; set; }

  bool spatializePostEffects { get; set; }

  float reverbZoneMix { get; set; }

  bool bypassEffects { get; set; }

  bool bypassListenerEffects { get; set; }

  bool bypassReverbZones { get; set; }

  float dopplerLevel { get; set; }

  float spread { get; set; }

  /// <summary>
  /// Ranges from 0 to 256, with 0 the most important; when voices run short, the lower-priority
  /// sources are the ones cut.
  /// </summary>
  int priority { get; set; }

  bool mute { get; set; }

  float minDistance { get; set; }

  float maxDistance { get; set; }

  UnityEngine.AudioRolloffMode rolloffMode { get; set; }
 }
}
