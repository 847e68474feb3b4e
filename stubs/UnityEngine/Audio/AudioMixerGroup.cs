// A plain stand-in for the Unity engine's AudioMixerGroup, so that the libraries build and run off the
// engine. It holds nothing: no mixing is done here.
namespace UnityEngine.Audio
{
	public class AudioMixerGroup : Object
	{
	}
}
