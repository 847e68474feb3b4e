// A plain stand-in for the Unity engine's Scene, so that the libraries build off the engine. It holds
// nothing: no scenes are loaded here.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
	}
}
