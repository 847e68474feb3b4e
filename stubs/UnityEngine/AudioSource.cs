// A plain stand-in for the Unity engine's AudioSource, AudioClip and AnimationCurve, so that the libraries
// build and run off the engine. No sound is made: playing only changes the source's state, and output
// and spectrum data are silence.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum AudioSourceCurveType
	{
		CustomRolloff = 0,
		SpatialBlend = 1,
		ReverbZoneMix = 2,
		Spread = 3
	}

	public enum FFTWindow
	{
		Rectangular = 0,
		Triangle = 1,
		Hamming = 2,
		Hanning = 3,
		Blackman = 4,
		BlackmanHarris = 5
	}

	public enum AudioRolloffMode
	{
		Logarithmic = 0,
		Linear = 1,
		Custom = 2
	}

	public enum AudioVelocityUpdateMode
	{
		Auto = 0,
		Fixed = 1,
		Dynamic = 2
	}

	public class AudioClip : Object
	{
	}

	public class AnimationCurve
	{
	}

	public class AudioSource : Behaviour
	{
		readonly Dictionary<AudioSourceCurveType, AnimationCurve> customCurves = new Dictionary<AudioSourceCurveType, AnimationCurve>();
		bool playing;
		bool paused;

		protected AudioSource()
		{
		}

		public AudioClip clip { get; set; }

		public Audio.AudioMixerGroup outputAudioMixerGroup { get; set; }

		public float volume { get; set; } = 1;

		public float pitch { get; set; } = 1;

		/// <summary>
		/// Kept as set, apart from timeSamples: no clip is read and no time passes here.
		/// </summary>
		public float time { get; set; }

		public int timeSamples { get; set; }

		public bool isPlaying { get { return playing; } }

		/// <summary>
		/// No voices are limited here, so a source is never made virtual.
		/// </summary>
		public bool isVirtual { get { return false; } }

		public bool loop { get; set; }

		public bool ignoreListenerVolume { get; set; }

		public bool playOnAwake { get; set; } = true;

		public bool ignoreListenerPause { get; set; }

		public AudioVelocityUpdateMode velocityUpdateMode { get; set; }

		public float panStereo { get; set; }

		public float spatialBlend { get; set; }

		public bool spatialize { get; set; }

		public bool spatializePostEffects { get; set; }

		public float reverbZoneMix { get; set; } = 1;

		public bool bypassEffects { get; set; }

		public bool bypassListenerEffects { get; set; }

		public bool bypassReverbZones { get; set; }

		public float dopplerLevel { get; set; } = 1;

		public float spread { get; set; }

		public int priority { get; set; } = 128;

		public bool mute { get; set; }

		public float minDistance { get; set; } = 1;

		public float maxDistance { get; set; } = 500;

		public AudioRolloffMode rolloffMode { get; set; }

		public void Play()
		{
			playing = true;
			paused = false;
		}

		/// <summary>
		/// No time passes here, so a delayed start plays at once.
		/// </summary>
		public void Play(ulong delay)
		{
			Play();
		}

		public void PlayDelayed(float delay)
		{
			Play();
		}

		public void PlayScheduled(double time)
		{
			Play();
		}

		/// <summary>
		/// No DSP clock runs here, so moving a scheduled start or end changes nothing.
		/// </summary>
		public void SetScheduledStartTime(double time)
		{
		}

		public void SetScheduledEndTime(double time)
		{
		}

		public void Stop()
		{
			playing = false;
			paused = false;
		}

		/// <summary>
		/// Pauses only what is playing; UnPause resumes only what was paused.
		/// </summary>
		public void Pause()
		{
			if (playing)
			{
				playing = false;
				paused = true;
			}
		}

		public void UnPause()
		{
			if (paused)
			{
				playing = true;
				paused = false;
			}
		}

		/// <summary>
		/// The one-shot plays on this source, so isPlaying turns true as for Play; clip is left as it was.
		/// </summary>
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Play();
		}

		public void PlayOneShot(AudioClip clip)
		{
			PlayOneShot(clip, 1);
		}

		public void SetCustomCurve(AudioSourceCurveType type, AnimationCurve curve)
		{
			customCurves[type] = curve;
		}

		/// <summary>
		/// The curve last set for the type, or null if none was set.
		/// </summary>
		public AnimationCurve GetCustomCurve(AudioSourceCurveType type)
		{
			AnimationCurve curve;
			customCurves.TryGetValue(type, out curve);
			return curve;
		}

		/// <summary>
		/// No sound is made, so the samples are silence.
		/// </summary>
		public void GetOutputData(float[] samples, int channel)
		{
			Array.Clear(samples, 0, samples.Length);
		}

		public void GetSpectrumData(float[] samples, int channel, FFTWindow window)
		{
			Array.Clear(samples, 0, samples.Length);
		}

		/// <summary>
		/// No spatializer is loaded here, so no spatializer float is found or set.
		/// </summary>
		public bool SetSpatializerFloat(int index, float value)
		{
			return false;
		}

		public bool GetSpatializerFloat(int index, out float value)
		{
			value = 0;
			return false;
		}
	}
}
