namespace UnityEngineWrapper
{
	using JetBrains.Annotations;
	using UnityEngine;

	/// <summary>
	/// unity object
	/// </summary>
	[PublicAPI]
	public class UnityObject : IUnityObject
	{
		/// <summary>
		/// object
		/// </summary>
		public readonly Object unityObject;

		/// <summary>
		/// create unity object
		/// </summary>
		/// <param name="unityObject">object</param>
		public UnityObject(Object unityObject)
		{
			// The wrapper holds this engine object for its whole life and every member forwards to
			// it, so a null argument only shows up later as a NullReferenceException.
			this.unityObject = unityObject;
		}

		/// <summary>
		/// static converter to unity object type
		/// </summary>
		/// <param name="unityObject">object</param>
		/// <returns>converted object</returns>
		public static implicit operator Object(UnityObject unityObject)
		{
			// A null wrapper throws here, since the field is read without a check.
			return unityObject.unityObject;
		}

		public int GetInstanceID()
		{
			return unityObject.GetInstanceID();
		}

		public string name
		{
			get
			{
				return unityObject.name;
			}

			set
			{
				unityObject.name = value;
			}
		}

		public HideFlags hideFlags
		{
			get
			{
				return unityObject.hideFlags;
			}

			set
			{
				unityObject.hideFlags = value;
			}
		}

		public void Destroy(IUnityObject anObject)
		{
			// Only IUnityObject values that are UnityObject instances are accepted; any other
			// implementation throws InvalidCastException in the cast.
			Object.Destroy((Object)(UnityObject)anObject);
		}

		public void Destroy(IUnityObject anObject, float t)
		{
			// Same cast rule as above; t is the delay in seconds before the engine destroys the
			// object.
			Object.Destroy((Object)(UnityObject)anObject, t);
		}
	}
}
