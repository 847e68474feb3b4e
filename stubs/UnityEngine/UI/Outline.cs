// A plain stand-in for the Unity engine's UI mesh effects (BaseMeshEffect, Shadow, Outline) and
// VertexHelper, so that the libraries build and run off the engine. Nothing is drawn here, so an effect
// keeps its settings and has no mesh to modify.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class VertexHelper
	{
	}

	public abstract class BaseMeshEffect : UIBehaviour
	{
		public void ModifyMesh(Mesh mesh)
		{
		}

		public void ModifyMesh(VertexHelper vh)
		{
		}
	}

	public class Shadow : BaseMeshEffect
	{
		protected Shadow()
		{
		}

		public Color effectColor { get; set; } = new Color(0, 0, 0, 0.5f);

		public Vector2 effectDistance { get; set; } = new Vector2(1, -1);

		public bool useGraphicAlpha { get; set; } = true;
	}

	public class Outline : Shadow
	{
		protected Outline()
		{
		}
	}
}
