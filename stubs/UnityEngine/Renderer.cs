// A plain stand-in for the Unity engine's Renderer and SpriteRenderer and the assets they draw with, so
// that the libraries build and run off the engine. Nothing is rendered here: a renderer keeps its
// settings, and its bounds and matrices follow from its transform.
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
	public enum MotionVectorGenerationMode
	{
		Camera = 0,
		Object = 1,
		ForceNoMotion = 2
	}

	public class Texture : Object
	{
		protected Texture()
		{
		}
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
		}
	}

	public class Sprite : Object
	{
		Sprite()
		{
		}

		/// <summary>
		/// The sprite's size in world units: its rect in pixels over its pixels per unit.
		/// </summary>
		internal Vector3 size { get; private set; }

		/// <summary>
		/// Only the size is kept: texture and pivot are not used, as nothing is drawn here.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100)
		{
			return new Sprite { size = new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0) };
		}
	}

	public class Material : Object
	{
	}

	public class Mesh : Object
	{
	}

	/// <summary>
	/// Holds no values here: no member that sets one is called.
	/// </summary>
	public class MaterialPropertyBlock
	{
	}

	/// <summary>
	/// The engine gives a renderer its own copy of a material when material or materials is read. Nothing
	/// is copied here: material and materials are the very materials that sharedMaterial and
	/// sharedMaterials hold, so one list of materials backs all four, and material is the first of it.
	/// Each read of the arrays gives a new array, as the engine's does.
	/// </summary>
	public class Renderer : Component
	{
		Material[] materialList = new Material[0];

		protected Renderer()
		{
		}

		public bool enabled { get; set; } = true;

		/// <summary>
		/// No static batching is done here.
		/// </summary>
		public bool isPartOfStaticBatch { get { return false; } }

		public Matrix4x4 localToWorldMatrix { get { return transform.localToWorldMatrix; } }

		public Matrix4x4 worldToLocalMatrix { get { return transform.worldToLocalMatrix; } }

		public ShadowCastingMode shadowCastingMode { get; set; }

		public bool receiveShadows { get; set; }

		public Material sharedMaterial
		{
			get { return materialList.Length > 0 ? materialList[0] : null; }
			set
			{
				if (materialList.Length > 0)
					materialList[0] = value;
				else
					materialList = new[] { value };
			}
		}

		public Material material
		{
			get { return sharedMaterial; }
			set { sharedMaterial = value; }
		}

		public Material[] sharedMaterials
		{
			get { return (Material[])materialList.Clone(); }
			set { materialList = value == null ? new Material[0] : (Material[])value.Clone(); }
		}

		public Material[] materials
		{
			get { return sharedMaterials; }
			set { sharedMaterials = value; }
		}

		/// <summary>
		/// Centred on the transform's position, as large as what the renderer draws (see localSize);
		/// rotation and scale are not applied.
		/// </summary>
		public Bounds bounds { get { return new Bounds(transform.position, localSize); } }

		/// <summary>
		/// The size of what the renderer draws; a plain renderer draws nothing of its own.
		/// </summary>
		internal virtual Vector3 localSize { get { return Vector3.zero; } }

		/// <summary>
		/// Nothing is rendered here, so no renderer is ever seen by a camera.
		/// </summary>
		public bool isVisible { get { return false; } }

		/// <summary>
		/// -1: no lightmap.
		/// </summary>
		public int lightmapIndex { get; set; } = -1;

		public int realtimeLightmapIndex { get; set; } = -1;

		public Vector4 lightmapScaleOffset { get; set; } = new Vector4(1, 1, 0, 0);

		public Vector4 realtimeLightmapScaleOffset { get; set; } = new Vector4(1, 1, 0, 0);

		public MotionVectorGenerationMode motionVectorGenerationMode { get; set; } = MotionVectorGenerationMode.Object;

		public LightProbeUsage lightProbeUsage { get; set; }

		public GameObject lightProbeProxyVolumeOverride { get; set; }

		public Transform probeAnchor { get; set; }

		public ReflectionProbeUsage reflectionProbeUsage { get; set; }

		/// <summary>
		/// There is no table of sorting layers here, so the name and the id are kept apart.
		/// </summary>
		public string sortingLayerName { get; set; } = "Default";

		public int sortingLayerID { get; set; }

		public int sortingOrder { get; set; }

		/// <summary>
		/// A block holds no values here, so there is nothing to keep or copy back.
		/// </summary>
		public void SetPropertyBlock(MaterialPropertyBlock properties)
		{
		}

		public void GetPropertyBlock(MaterialPropertyBlock dest)
		{
		}

		/// <summary>
		/// There are no reflection probes here, so the list is left empty.
		/// </summary>
		public void GetClosestReflectionProbes(List<ReflectionProbeBlendInfo> result)
		{
			result.Clear();
		}
	}

	public class SpriteRenderer : Renderer
	{
		protected SpriteRenderer()
		{
		}

		public Sprite sprite { get; set; }

		public Color color { get; set; } = Color.white;

		public bool flipX { get; set; }

		public bool flipY { get; set; }

		/// <summary>
		/// The sprite's size, or nothing without a sprite.
		/// </summary>
		internal override Vector3 localSize { get { return sprite == null ? Vector3.zero : sprite.size; } }
	}
}
