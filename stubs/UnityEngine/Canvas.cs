// A plain stand-in for the Unity engine's Canvas, CanvasRenderer, Camera and Animator, so that the
// libraries build and run off the engine. Nothing is drawn or animated here; the project only passes
// these components around, so they carry nothing of their own.
namespace UnityEngine
{
	public class Canvas : Behaviour
	{
		protected Canvas()
		{
		}
	}

	public class CanvasRenderer : Component
	{
		protected CanvasRenderer()
		{
		}
	}

	public class Camera : Behaviour
	{
		protected Camera()
		{
		}
	}

	public class Animator : Behaviour
	{
		protected Animator()
		{
		}
	}
}
