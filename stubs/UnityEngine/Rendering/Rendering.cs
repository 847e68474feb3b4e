// A plain stand-in for the Unity engine's rendering settings, so that the libraries build and run off
// the engine. Nothing is rendered here.
namespace UnityEngine.Rendering
{
	public enum ShadowCastingMode
	{
		Off = 0,
		On = 1,
		TwoSided = 2,
		ShadowsOnly = 3
	}

	public enum LightProbeUsage
	{
		Off = 0,
		BlendProbes = 1,
		UseProxyVolume = 2
	}

	public enum ReflectionProbeUsage
	{
		Off = 0,
		BlendProbes = 1,
		BlendProbesAndSkybox = 2,
		Simple = 3
	}

	/// <summary>
	/// There are no reflection probes here, so none is ever blended.
	/// </summary>
	public struct ReflectionProbeBlendInfo
	{
	}
}
