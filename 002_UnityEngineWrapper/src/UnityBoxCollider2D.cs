/*
 * Wraps a Unity BoxCollider2D behind the IUnityBoxCollider2D interface, with every property and
 * method forwarding directly to the single collider stored at construction. Unlike the audio
 * source wrapper, it has no base class and implements name, hideFlags and GetInstanceID itself.
 * The collider's offset can be read and written under two names, center and offset, and Value()
 * hands back the raw collider for code that needs the engine type.
 */
using JetBrains.Annotations;
using UnityEngine;
using Component = UnityEngine.Component;

namespace UnityEngineWrapper
{
 /// <summary>
 /// PublicAPI marks the type for JetBrains tooling as used from outside, so its members are not
 /// reported as unused.
 /// </summary>
 [PublicAPI]
 public class UnityBoxCollider2D : IUnityBoxCollider2D
 {
  /// <summary>
  /// Readonly and public, so callers can reach the engine collider directly, but the wrapper can
  /// never be repointed to another collider.
  /// </summary>
  [PublicAPI]
  public readonly BoxCollider2D boxCollider2D;

  /// <summary>
  /// Stores the collider as given; nothing is checked here, so a null argument only fails later
  /// when a member dereferences the field.
  /// </summary>
  public UnityBoxCollider2D(BoxCollider2D boxCollider2D)
  {
   this.boxCollider2D = boxCollider2D;
  }

  /// <summary>
  /// Returns the same object as the public field, giving callers that go through a method the raw
  /// collider for APIs that take a BoxCollider2D.
  /// </summary>
  public BoxCollider2D Value()
  {
   return boxCollider2D;
  }

  /// <summary>
  /// Reads and writes offset, not a separate value, so setting center and then reading offset
  /// returns the same vector.
  /// </summary>
  public Vector2 center
  {
   get
   {
    return boxCollider2D.offset;
   }

   set
   {
    boxCollider2D.offset = value;
   }
  }

  public Vector2 size
  {
   get
   {
    return boxCollider2D.size;
   }

   set
   {
    boxCollider2D.size = value;
   }
  }

  public float density
  {
   get
   {
    return boxCollider2D.density;
   }

   set
   {
    boxCollider2D.density = value;
   }
  }

  public bool isTrigger
  {
   get
   {
    return boxCollider2D.isTrigger;
   }

   set
   {
    boxCollider2D.isTrigger = value;
   }
  }

  public bool usedByEffector
  {
   get
   {
    return boxCollider2D.usedByEffector;
   }

   set
   {
    boxCollider2D.usedByEffector = value;
   }
  }

  /// <summary>
  /// Shares its storage with center; a change through either property shows up in both.
  /// </summary>
  public Vector2 offset
  {
   get
   {
    return boxCollider2D.offset;
   }

   set
   {
    boxCollider2D.offset = value;
   }
  }

  /// <summary>
  /// Read-only here, since the attached body is determined by the collider's place in the hierarchy
  /// rather than set through this wrapper.
  /// </summary>
  public Rigidbody2D attachedRigidbody
  {
   get
   {
    return boxCollider2D.attachedRigidbody;
   }
  }

  public int shapeCount
  {
   get
   {
    return boxCollider2D.shapeCount;
   }
  }

  public Bounds bounds
  {
   get
   {
    return boxCollider2D.bounds;
   }
  }

  public PhysicsMaterial2D sharedMaterial
  {
   get
   {
    return boxCollider2D.sharedMaterial;
   }

   set
   {
    boxCollider2D.sharedMaterial = value;
   }
  }

  /// <summary>
  /// Only a getter is exposed, so friction and bounciness can be changed through sharedMaterial
  /// rather than through this wrapper.
  /// </summary>
  public float friction
  {
   get
   {
    return boxCollider2D.friction;
   }
  }

  public float bounciness
  {
   get
   {
    return boxCollider2D.bounciness;
   }
  }

  public bool enabled
  {
   get
   {
    return boxCollider2D.enabled;
   }

   set
   {
    boxCollider2D.enabled = value;
   }
  }

  public bool isActiveAndEnabled
  {
   get
   {
    return boxCollider2D.isActiveAndEnabled;
   }
  }

  public Transform transform
  {
   get
   {
    return boxCollider2D.transform;
   }
  }

  public GameObject gameObject
  {
   get
   {
    return boxCollider2D.gameObject;
   }
  }

  public string tag
  {
   get
   {
    return boxCollider2D.tag;
   }

   set
   {
    boxCollider2D.tag = value;
   }
  }

  /// <summary>
  /// Implemented here because this class has no UnityObject base to supply name, hideFlags and
  /// GetInstanceID.
  /// </summary>
  public string name
  {
   get
   {
    return boxCollider2D.name;
   }

   set
   {
    boxCollider2D.name = value;
   }
  }

  public HideFlags hideFlags
  {
   get
   {
    return boxCollider2D.hideFlags;
   }

   set
   {
    boxCollider2D.hideFlags = value;
   }
  }

  public bool IsTouching(Collider2D collider)
  {
   return boxCollider2D.IsTouching(collider);
  }

  public bool IsTouchingLayers(int layerMask)
  {
   return boxCollider2D.IsTouchingLayers(layerMask);
  }

  public bool IsTouchingLayers()
  {
   return boxCollider2D.IsTouchingLayers();
  }

  public bool OverlapPoint(Vector2 point)
  {
   return boxCollider2D.OverlapPoint(point);
  }

  /// <summary>
  /// Each shorter Raycast overload forwards with fewer arguments and leaves the missing ones to the
  /// engine's defaults; the int returned is the number of hits written into results, which cannot
  /// exceed the array's length.
  /// </summary>
  public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth, float maxDepth)
  {
   return boxCollider2D.Raycast(direction, results, distance, layerMask, minDepth, maxDepth);
  }

  public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask, float minDepth)
  {
   return boxCollider2D.Raycast(direction, results, distance, layerMask, minDepth);
  }

  public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance, int layerMask)
  {
   return boxCollider2D.Raycast(direction, results, distance, layerMask);
  }

  public int Raycast(Vector2 direction, RaycastHit2D[] results, float distance)
  {
   return boxCollider2D.Raycast(direction, results, distance);
  }

  public int Raycast(Vector2 direction, RaycastHit2D[] results)
  {
   return boxCollider2D.Raycast(direction, results);
  }

  /// <summary>
  /// Sweeps the collider's own shape along direction, unlike Raycast; ignoreSiblingColliders
  /// controls whether other colliders on the same body are skipped as hits.
  /// </summary>
  public int Cast(Vector2 direction, RaycastHit2D[] results, float distance, bool ignoreSiblingColliders)
  {
   return boxCollider2D.Cast(direction, results, distance, ignoreSiblingColliders);
  }

  public int Cast(Vector2 direction, RaycastHit2D[] results, float distance)
  {
   return boxCollider2D.Cast(direction, results, distance);
  }

  public int Cast(Vector2 direction, RaycastHit2D[] results)
  {
   return boxCollider2D.Cast(direction, results);
  }

  /// <summary>
  /// The component lookups delegate unchanged, so they search from the collider's GameObject and
  /// its hierarchy.
  /// </summary>
  public Component GetComponent(System.Type type)
  {
   return boxCollider2D.GetComponent(type);
  }

  public T GetComponent<T>()
  {
   return boxCollider2D.GetComponent<T>();
  }

  public Component GetComponent(string type)
  {
   return boxCollider2D.GetComponent(type);
  }

  public Component GetComponentInChildren(System.Type t, bool includeInactive)
  {
   return boxCollider2D.GetComponentInChildren(t, includeInactive);
  }

  public Component GetComponentInChildren(System.Type t)
  {
   return boxCollider2D.GetComponentInChildren(t);
  }

  public T GetComponentInChildren<T>()
  {
   return boxCollider2D.GetComponentInChildren<T>();
  }

  public T GetComponentInChildren<T>(bool includeInactive)
  {
   return boxCollider2D.GetComponentInChildren<T>(includeInactive);
  }

  public Component[] GetComponentsInChildren(System.Type t)
  {
   return boxCollider2D.GetComponentsInChildren(t);
  }

  public Component[] GetComponentsInChildren(System.Type t, bool includeInactive)
  {
   return boxCollider2D.GetComponentsInChildren(t, includeInactive);
  }

  public T[] GetComponentsInChildren<T>(bool includeInactive)
  {
   return boxCollider2D.GetComponentsInChildren<T>(includeInactive);
  }

  public void GetComponentsInChildren<T>(bool includeInactive, System.Collections.Generic.List<T> result)
  {
   boxCollider2D.GetComponentsInChildren<T>(includeInactive, result);
  }

  public T[] GetComponentsInChildren<T>()
  {
   return boxCollider2D.GetComponentsInChildren<T>();
  }

  public void GetComponentsInChildren<T>(System.Collections.Generic.List<T> results)
  {
   boxCollider2D.GetComponentsInChildren<T>(results);
  }

  public Component GetComponentInParent(System.Type t)
  {
   return boxCollider2D.GetComponentInParent(t);
  }

  public T GetComponentInParent<T>()
  {
   return boxCollider2D.GetComponentInParent<T>();
  }

  public Component[] GetComponentsInParent(System.Type t)
  {
   return boxCollider2D.GetComponentsInParent(t);
  }

  public Component[] GetComponentsInParent(System.Type t, bool includeInactive)
  {
   return boxCollider2D.GetComponentsInParent(t, includeInactive);
  }

  public T[] GetComponentsInParent<T>(bool includeInactive)
  {
   return boxCollider2D.GetComponentsInParent<T>(includeInactive);
  }

  public void GetComponentsInParent<T>(bool includeInactive, System.Collections.Generic.List<T> results)
  {
   boxCollider2D.GetComponentsInParent<T>(includeInactive, results);
  }

  public T[] GetComponentsInParent<T>()
  {
   return boxCollider2D.GetComponentsInParent<T>();
  }

  public Component[] GetComponents(System.Type type)
  {
   return boxCollider2D.GetComponents(type);
  }

  public void GetComponents(System.Type type, System.Collections.Generic.List<Component> results)
  {
   boxCollider2D.GetComponents(type, results);
  }

  public void GetComponents<T>(System.Collections.Generic.List<T> results)
  {
   boxCollider2D.GetComponents<T>(results);
  }

  public T[] GetComponents<T>()
  {
   return boxCollider2D.GetComponents<T>();
  }

  public bool CompareTag(string tag)
  {
   return boxCollider2D.CompareTag(tag);
  }

  /// <summary>
  /// The message overloads call a method by name on the collider's GameObject, and
  /// SendMessageUpwards also reaches its parents.
  /// </summary>
  public void SendMessageUpwards(string methodName, object value, SendMessageOptions options)
  {
   boxCollider2D.SendMessageUpwards(methodName, value, options);
  }

  public void SendMessageUpwards(string methodName, object value)
  {
   boxCollider2D.SendMessageUpwards(methodName, value);
  }

  public void SendMessageUpwards(string methodName)
  {
   boxCollider2D.SendMessageUpwards(methodName);
  }

  public void SendMessageUpwards(string methodName, SendMessageOptions options)
  {
   boxCollider2D.SendMessageUpwards(methodName, options);
  }

  public void SendMessage(string methodName, object value, SendMessageOptions options)
  {
   boxCollider2D.SendMessage(methodName, value, options);
  }

  public void SendMessage(string methodName, object value)
  {
   boxCollider2D.SendMessage(methodName, value);
  }

  public void SendMessage(string methodName)
  {
   boxCollider2D.SendMessage(methodName);
  }

  public void SendMessage(string methodName, SendMessageOptions options)
  {
   boxCollider2D.SendMessage(methodName, options);
  }

  /// <summary>
  /// BroadcastMessage also reaches the children, and the options argument decides whether a missing
  /// receiver raises an error.
  /// </summary>
  public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
  {
   boxCollider2D.BroadcastMessage(methodName, parameter, options);
  }

  public void BroadcastMessage(string methodName, object parameter)
  {
   boxCollider2D.BroadcastMessage(methodName, parameter);
  }

  public void BroadcastMessage(string methodName)
  {
   boxCollider2D.BroadcastMessage(methodName);
  }

  public void BroadcastMessage(string methodName, SendMessageOptions options)
  {
   boxCollider2D.BroadcastMessage(methodName, options);
  }

  /// <summary>
  /// Returns the collider's own instance id, so two wrappers around the same collider report the
  /// same id.
  /// </summary>
  public int GetInstanceID()
  {
   return boxCollider2D.GetInstanceID();
  }
 }
}
