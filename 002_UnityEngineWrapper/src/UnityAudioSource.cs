/*
 * Wraps a Unity AudioSource behind the IUnityAudioSource interface, so callers can drive playback
 * and read or change its settings without touching the engine type directly. The constructor hands
 * the AudioSource to the UnityObject base and also keeps it in a readonly field, and every member
 * here forwards straight to that one instance. Only the clip and output mixer group properties
 * convert types: reading wraps the engine object in a fresh wrapper, and writing casts the
 * interface back to the concrete wrapper to unwrap it. An implicit conversion lets a wrapper be
 * passed wherever an AudioSource is expected.
 */
using UnityEngine;

namespace UnityEngineWrapper
{
 public class UnityAudioSource : UnityObject, IUnityAudioSource
 {
  /// <summary>
  /// Set once by the constructor and never reassigned, so the wrapper always refers to the same
  /// AudioSource for its whole life.
  /// </summary>
  public readonly AudioSource unityAudioSource;

  /// <summary>
  /// Returns the wrapped field, so passing a wrapper where an AudioSource is expected hands over
  /// the engine object itself; converting a null wrapper throws NullReferenceException, because the
  /// field access needs an instance.
  /// </summary>
  public static implicit operator AudioSource(UnityAudioSource unityAudioSource)
  {
   return unityAudioSource.unityAudioSource;
  }

  /// <summary>
  /// This and the following GetComponent overloads delegate unchanged, so their searches run from
  /// the AudioSource's GameObject, not from any wrapper object.
  /// </summary>
  public UnityEngine.Component GetComponent(System.Type type)
  {
   return unityAudioSource.GetComponent(type);
  }

  public T GetComponent<T>()
  {
   return unityAudioSource.GetComponent<T>();
  }

  /// <summary>
  /// Looks the component up by its type name as a string rather than by a System.Type.
  /// </summary>
  public UnityEngine.Component GetComponent(string type)
  {
   return unityAudioSource.GetComponent(type);
  }

  public UnityEngine.Component GetComponentInChildren(System.Type t, bool includeInactive)
  {
   return unityAudioSource.GetComponentInChildren(t, includeInactive);
  }

  public UnityEngine.Component GetComponentInChildren(System.Type t)
  {
   return unityAudioSource.GetComponentInChildren(t);
  }

  public T GetComponentInChildren<T>()
  {
   return unityAudioSource.GetComponentInChildren<T>();
  }

  public T GetComponentInChildren<T>(bool includeInactive)
  {
   return unityAudioSource.GetComponentInChildren<T>(includeInactive);
  }

  public UnityEngine.Component[] GetComponentsInChildren(System.Type t)
  {
   return unityAudioSource.GetComponentsInChildren(t);
  }

  public UnityEngine.Component[] GetComponentsInChildren(System.Type t, bool includeInactive)
  {
   return unityAudioSource.GetComponentsInChildren(t, includeInactive);
  }

  public T[] GetComponentsInChildren<T>(bool includeInactive)
  {
   return unityAudioSource.GetComponentsInChildren<T>(includeInactive);
  }

  /// <summary>
  /// The overloads that take a List fill the caller's list instead of returning a new array, which
  /// lets a caller reuse one list across calls.
  /// </summary>
  public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result)
  {
   unityAudioSource.GetComponentsInChildren<T>(includeInactive, result);
  }

  public T[] GetComponentsInChildren<T>()
  {
   return unityAudioSource.GetComponentsInChildren<T>();
  }

  public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results)
  {
   unityAudioSource.GetComponentsInChildren<T>(results);
  }

  public UnityEngine.Component GetComponentInParent(System.Type t)
  {
   return unityAudioSource.GetComponentInParent(t);
  }

  public T GetComponentInParent<T>()
  {
   return unityAudioSource.GetComponentInParent<T>();
  }

  public UnityEngine.Component[] GetComponentsInParent(System.Type t)
  {
   return unityAudioSource.GetComponentsInParent(t);
  }

  public UnityEngine.Component[] GetComponentsInParent(System.Type t, bool includeInactive)
  {
   return unityAudioSource.GetComponentsInParent(t, includeInactive);
  }

  public T[] GetComponentsInParent<T>(bool includeInactive)
  {
   return unityAudioSource.GetComponentsInParent<T>(includeInactive);
  }

  public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results)
  {
   unityAudioSource.GetComponentsInParent<T>(includeInactive, results);
  }

  public T[] GetComponentsInParent<T>()
  {
   return unityAudioSource.GetComponentsInParent<T>();
  }

  public UnityEngine.Component[] GetComponents(System.Type type)
  {
   return unityAudioSource.GetComponents(type);
  }

  public void GetComponents(System.Type type, System.Collections.Generic.List<UnityEngine.Component> results)
  {
   unityAudioSource.GetComponents(type, results);
  }

  public void GetComponents<T>(System.Collections.Generic.List<T> results)
  {
   unityAudioSource.GetComponents<T>(results);
  }

  public T[] GetComponents<T>()
  {
   return unityAudioSource.GetComponents<T>();
  }

  public bool CompareTag(string tag)
  {
   return unityAudioSource.CompareTag(tag);
  }

  /// <summary>
  /// The SendMessage, SendMessageUpwards and BroadcastMessage overloads invoke a method by name on
  /// the AudioSource's GameObject (upwards adds its parents, broadcast adds its children); the
  /// options argument decides whether a missing receiver is reported as an error.
  /// </summary>
  public void SendMessageUpwards(string methodName, object value, UnityEngine.SendMessageOptions options)
  {
   unityAudioSource.SendMessageUpwards(methodName, value, options);
  }

  public void SendMessageUpwards(string methodName, object value)
  {
   unityAudioSource.SendMessageUpwards(methodName, value);
  }

  public void SendMessageUpwards(string methodName)
  {
   unityAudioSource.SendMessageUpwards(methodName);
  }

  public void SendMessageUpwards(string methodName, UnityEngine.SendMessageOptions options)
  {
   unityAudioSource.SendMessageUpwards(methodName, options);
  }

  public void SendMessage(string methodName, object value, UnityEngine.SendMessageOptions options)
  {
   unityAudioSource.SendMessage(methodName, value, options);
  }

  public void SendMessage(string methodName, object value)
  {
   unityAudioSource.SendMessage(methodName, value);
  }

  public void SendMessage(string methodName)
  {
   unityAudioSource.SendMessage(methodName);
  }

  public void SendMessage(string methodName, UnityEngine.SendMessageOptions options)
  {
   unityAudioSource.SendMessage(methodName, options);
  }

  public void BroadcastMessage(string methodName, object parameter, UnityEngine.SendMessageOptions options)
  {
   unityAudioSource.BroadcastMessage(methodName, parameter, options);
  }

  public void BroadcastMessage(string methodName, object parameter)
  {
   unityAudioSource.BroadcastMessage(methodName, parameter);
  }

  public void BroadcastMessage(string methodName)
  {
   unityAudioSource.BroadcastMessage(methodName);
  }

  public void BroadcastMessage(string methodName, UnityEngine.SendMessageOptions options)
  {
   unityAudioSource.BroadcastMessage(methodName, options);
  }

  public UnityEngine.Transform transform
  {
   get
   {
    return unityAudioSource.transform;
   }
  }

  public UnityEngine.GameObject gameObject
  {
   get
   {
    return unityAudioSource.gameObject;
   }
  }

  public string tag
  {
   get
   {
    return unityAudioSource.tag;
   }

   set
   {
    unityAudioSource.tag = value;
   }
  }

  public bool enabled
  {
   get
   {
    return unityAudioSource.enabled;
   }

   set
   {
    unityAudioSource.enabled = value;
   }
  }

  public bool isActiveAndEnabled
  {
   get
   {
    return unityAudioSource.isActiveAndEnabled;
   }
  }

  /// <summary>
  /// The delay here is an integer count passed through untouched, unlike PlayDelayed, which takes
  /// seconds.
  /// </summary>
  public void Play(ulong delay)
  {
   unityAudioSource.Play(delay);
  }

  public void Play()
  {
   unityAudioSource.Play();
  }

  /// <summary>
  /// Delay is in seconds as a float, for example 0.5f starts playback half a second later.
  /// </summary>
  public void PlayDelayed(float delay)
  {
   unityAudioSource.PlayDelayed(delay);
  }

  /// <summary>
  /// Time is an absolute point on the audio DSP clock, not an offset from now, so a caller needs
  /// the current DSP time to schedule relative to it.
  /// </summary>
  public void PlayScheduled(double time)
  {
   unityAudioSource.PlayScheduled(time);
  }

  public void SetScheduledStartTime(double time)
  {
   unityAudioSource.SetScheduledStartTime(time);
  }

  public void SetScheduledEndTime(double time)
  {
   unityAudioSource.SetScheduledEndTime(time);
  }

  public void Stop()
  {
   unityAudioSource.Stop();
  }

  public void Pause()
  {
   unityAudioSource.Pause();
  }

  public void UnPause()
  {
   unityAudioSource.UnPause();
  }

  /// <summary>
  /// Plays the given clip over whatever the source is already playing without replacing the clip
  /// property; volumeScale multiplies the source volume for this one shot only.
  /// </summary>
  public void PlayOneShot(UnityEngine.AudioClip clip, float volumeScale)
  {
   unityAudioSource.PlayOneShot(clip, volumeScale);
  }

  public void PlayOneShot(UnityEngine.AudioClip clip)
  {
   unityAudioSource.PlayOneShot(clip);
  }

  public void SetCustomCurve(UnityEngine.AudioSourceCurveType type, UnityEngine.AnimationCurve curve)
  {
   unityAudioSource.SetCustomCurve(type, curve);
  }

  public UnityEngine.AnimationCurve GetCustomCurve(UnityEngine.AudioSourceCurveType type)
  {
   return unityAudioSource.GetCustomCurve(type);
  }

  /// <summary>
  /// Fills the caller's samples array with the output signal of one channel; the array's length
  /// sets how many samples are read.
  /// </summary>
  public void GetOutputData(float[] samples, int channel)
  {
   unityAudioSource.GetOutputData(samples, channel);
  }

  /// <summary>
  /// The samples array must have a power-of-two length, for example 1024, and the window type
  /// shapes the FFT before the bins are written.
  /// </summary>
  public void GetSpectrumData(float[] samples, int channel, UnityEngine.FFTWindow window)
  {
   unityAudioSource.GetSpectrumData(samples, channel, window);
  }

  /// <summary>
  /// The bool result reports whether the spatializer accepted the parameter at that index.
  /// </summary>
  public bool SetSpatializerFloat(int index, float value)
  {
   return unityAudioSource.SetSpatializerFloat(index, value);
  }

  public bool GetSpatializerFloat(int index, out float value)
  {
   return unityAudioSource.GetSpatializerFloat(index, out value);
  }

  public float volume
  {
   get
   {
    return unityAudioSource.volume;
   }

   set
   {
    unityAudioSource.volume = value;
   }
  }

  public float pitch
  {
   get
   {
    return unityAudioSource.pitch;
   }

   set
   {
    unityAudioSource.pitch = value;
   }
  }

  public float time
  {
   get
   {
    return unityAudioSource.time;
   }

   set
   {
    unityAudioSource.time = value;
   }
  }

  /// <summary>
  /// Position in PCM samples rather than seconds; with a 44100 Hz clip, time 2.0 corresponds to
  /// timeSamples 88200.
  /// </summary>
  public int timeSamples
  {
   get
   {
    return unityAudioSource.timeSamples;
   }

   set
   {
    unityAudioSource.timeSamples = value;
   }
  }

  /// <summary>
  /// Each read allocates a new UnityAudioClip wrapper around the current clip, so two reads give
  /// two distinct wrapper objects for the same clip.
  /// </summary>
  public IUnityAudioClip clip
  {
   get
   {
    return new UnityAudioClip(unityAudioSource.clip);
   }

   // The value must be a UnityAudioClip: any other IUnityAudioClip implementation throws
   // InvalidCastException, and null passes the cast but throws NullReferenceException when its
   // field is read.
   set
   {
    unityAudioSource.clip = ((UnityAudioClip)value).unityAudioClip;
   }
  }

  /// <summary>
  /// Uses the same pattern as clip: reading wraps the group in a new UnityAudioMixerGroup, and
  /// writing requires that concrete wrapper type and a non-null value to unwrap.
  /// </summary>
  public IUnityAudioMixerGroup outputAudioMixerGroup
  {
   get
   {
    return new UnityAudioMixerGroup(unityAudioSource.outputAudioMixerGroup);
   }

   set
   {
    unityAudioSource.outputAudioMixerGroup = ((UnityAudioMixerGroup)value).unityAudioMixerGroup;
   }
  }

  public bool isPlaying
  {
   get
   {
    return unityAudioSource.isPlaying;
   }
  }

  public bool isVirtual
  {
   get
   {
    return unityAudioSource.isVirtual;
   }
  }

  public bool loop
  {
   get
   {
    return unityAudioSource.loop;
   }

   set
   {
    unityAudioSource.loop = value;
   }
  }

  public bool ignoreListenerVolume
  {
   get
   {
    return unityAudioSource.ignoreListenerVolume;
   }

   set
   {
    unityAudioSource.ignoreListenerVolume = value;
   }
  }

  public bool playOnAwake
  {
   get
   {
    return unityAudioSource.playOnAwake;
   }

   set
   {
    unityAudioSource.playOnAwake = value;
   }
  }

  public bool ignoreListenerPause
  {
   get
   {
    return unityAudioSource.ignoreListenerPause;
   }

   set
   {
    unityAudioSource.ignoreListenerPause = value;
   }
  }

  public UnityEngine.AudioVelocityUpdateMode velocityUpdateMode
  {
   get
   {
    return unityAudioSource.velocityUpdateMode;
   }

   set
   {
    unityAudioSource.velocityUpdateMode = value;
   }
  }

  public float panStereo
  {
   get
   {
    return unityAudioSource.panStereo;
   }

   set
   {
    unityAudioSource.panStereo = value;
   }
  }

  public float spatialBlend
  {
   get
   {
    return unityAudioSource.spatialBlend;
   }

   set
   {
    unityAudioSource.spatialBlend = value;
   }
  }

  public bool spatialize
  {
   get
   {
    return unityAudioSource.spatialize;
   }

   set
   {
    unityAudioSource.spatialize = value;
   }
  }

  public bool spatializePostEffects
  {
   get
   {
    return unityAudioSource.spatializePostEffects;
   }

   set
   {
    unityAudioSource.spatializePostEffects = value;
   }
  }

  public float reverbZoneMix
  {
   get
   {
    return unityAudioSource.reverbZoneMix;
   }

   set
   {
    unityAudioSource.reverbZoneMix = value;
   }
  }

  public bool bypassEffects
  {
   get
   {
    return unityAudioSource.bypassEffects;
   }

   set
   {
    unityAudioSource.bypassEffects = value;
   }
  }

  public bool bypassListenerEffects
  {
   get
   {
    return unityAudioSource.bypassListenerEffects;
   }

   set
   {
    unityAudioSource.bypassListenerEffects = value;
   }
  }

  public bool bypassReverbZones
  {
   get
   {
    return unityAudioSource.bypassReverbZones;
   }

   set
   {
    unityAudioSource.bypassReverbZones = value;
   }
  }

  public float dopplerLevel
  {
   get
   {
    return unityAudioSource.dopplerLevel;
   }

   set
   {
    unityAudioSource.dopplerLevel = value;
   }
  }

  public float spread
  {
   get
   {
    return unityAudioSource.spread;
   }

   set
   {
    unityAudioSource.spread = value;
   }
  }

  public int priority
  {
   get
   {
    return unityAudioSource.priority;
   }

   set
   {
    unityAudioSource.priority = value;
   }
  }

  public bool mute
  {
   get
   {
    return unityAudioSource.mute;
   }

   set
   {
    unityAudioSource.mute = value;
   }
  }

  public float minDistance
  {
   get
   {
    return unityAudioSource.minDistance;
   }

   set
   {
    unityAudioSource.minDistance = value;
   }
  }

  public float maxDistance
  {
   get
   {
    return unityAudioSource.maxDistance;
   }

   set
   {
    unityAudioSource.maxDistance = value;
   }
  }

  public UnityEngine.AudioRolloffMode rolloffMode
  {
   get
   {
    return unityAudioSource.rolloffMode;
   }

   set
   {
    unityAudioSource.rolloffMode = value;
   }
  }

  /// <summary>
  /// Passes the same AudioSource to the base constructor before storing it, so the base class and
  /// this class both hold the same engine object.
  /// </summary>
  public UnityAudioSource(AudioSource unityAudioSource) : base(unityAudioSource)
  {
   this.unityAudioSource = unityAudioSource;
  }
 }
}
