// A plain stand-in for the Unity engine's UI mesh effects (BaseMeshEffect, Shadow, Outline) and
// VertexHelper, so that the libraries build and run off the engine. There is no mesh here: a
// VertexHelper keeps only a count of vertices, and an effect adds to it the vertices of its copies.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	/// <summary>
	/// Holds a count of vertices in place of the vertices themselves.
	/// </summary>
	public class VertexHelper
	{
		public int currentVertCount { get; internal set; }
	}

	public abstract class BaseMeshEffect : UIBehaviour
	{
		/// <summary>
		/// A Mesh keeps no vertices here, so there is nothing to modify.
		/// </summary>
		public void ModifyMesh(Mesh mesh)
		{
		}

		public abstract void ModifyMesh(VertexHelper vh);
	}

	public class Shadow : BaseMeshEffect
	{
		protected Shadow()
		{
		}

		public Color effectColor { get; set; } = new Color(0, 0, 0, 0.5f);

		public Vector2 effectDistance { get; set; } = new Vector2(1, -1);

		public bool useGraphicAlpha { get; set; } = true;

		/// <summary>
		/// While active, adds one offset copy of the vertices: the count doubles.
		/// </summary>
		public override void ModifyMesh(VertexHelper vh)
		{
			if (IsActive())
				vh.currentVertCount *= 2;
		}
	}

	public class Outline : Shadow
	{
		protected Outline()
		{
		}

		/// <summary>
		/// While active, adds four offset copies of the vertices, one toward each corner: the count
		/// becomes five times as large.
		/// </summary>
		public override void ModifyMesh(VertexHelper vh)
		{
			if (IsActive())
				vh.currentVertCount *= 5;
		}
	}
}
