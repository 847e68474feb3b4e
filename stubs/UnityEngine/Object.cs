// A plain stand-in for the Unity engine's Object, so that the libraries build and run off the engine.
using System;

namespace UnityEngine
{
	[Flags]
	public enum HideFlags
	{
		None = 0,
		HideInHierarchy = 1,
		HideInInspector = 2,
		DontSaveInEditor = 4,
		NotEditable = 8,
		DontSaveInBuild = 16,
		DontUnloadUnusedAsset = 32,
		DontSave = 52,
		HideAndDontSave = 61
	}

	public class Object
	{
		static int lastInstanceID;
		readonly int instanceID = ++lastInstanceID;
		string objectName = "";
		internal bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public HideFlags hideFlags { get; set; }

		public int GetInstanceID()
		{
			return instanceID;
		}

		/// <summary>
		/// Destroys at once; nothing is scheduled here.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if ((object)obj != null && !obj.destroyed)
				obj.OnDestroyed();
		}

		public static void Destroy(Object obj, float t)
		{
			Destroy(obj);
		}

		internal virtual void OnDestroyed()
		{
			destroyed = true;
		}

		/// <summary>
		/// A destroyed object compares equal to null, as the engine's own == does.
		/// </summary>
		public static bool operator ==(Object x, Object y)
		{
			bool xNull = (object)x == null || x.destroyed;
			bool yNull = (object)y == null || y.destroyed;
			if (xNull || yNull)
				return xNull && yNull;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public override bool Equals(object other)
		{
			return (other == null || other is Object) && this == other as Object;
		}

		public override int GetHashCode()
		{
			return instanceID;
		}
	}
}
