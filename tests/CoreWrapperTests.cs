using System.Collections.Generic;
using UnityEngine;
using UnityEngineWrapper;
using Xunit;

public class CoreWrapperTests
{
	/// <summary>
	/// Take is private, yet the tests expect messages to reach it by name.
	/// </summary>
	class Receiver : MonoBehaviour
	{
		public object got;
		void Take(object value) { got = value; }
	}

	class ForeignObject : IUnityObject
	{
		public int GetInstanceID() => 0;
		public string name { get; set; }
		public HideFlags hideFlags { get; set; }
		public void Destroy(IUnityObject anObject) { }
		public void Destroy(IUnityObject anObject, float t) { }
	}

	/// <summary>
	/// Compares to three decimal places, because rotated positions carry float rounding.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
		Assert.Equal(expected.z, actual.z, 3);
	}

	static GameObject Child(string name, GameObject parent)
	{
		GameObject child = new GameObject(name);
		child.transform.SetParent(parent.transform);
		return child;
	}

	[Fact]
	public void UnityObjectRenamesFlagsAndDestroysTheEngineObjectItWraps()
	{
		GameObject crateObject = new GameObject("crate");
		GameObject other = new GameObject("other");
		IUnityObject crate = new UnityObject(crateObject);
		crate.name = "box";
		crate.hideFlags = HideFlags.HideInHierarchy;
		Assert.Equal("box", crateObject.name);
		Assert.Equal(HideFlags.HideInHierarchy, crateObject.hideFlags);
		Assert.Equal(crateObject.GetInstanceID(), crate.GetInstanceID());
		Assert.Same(crateObject, (UnityEngine.Object)(UnityObject)crate);
		// Despite the 2-second delay, the test expects other to be gone at once. The == null
		// checks use the engine object's equality, which is true for destroyed objects.
		crate.Destroy(new UnityObject(other), 2f);
		Assert.True(other == null);
		Assert.False(crateObject == null);
		crate.Destroy(crate);
		Assert.True(crateObject == null);
	}

	[Fact]
	public void GameObjectAddsFindsActivatesAndMessagesItsComponents()
	{
		GameObject player = new GameObject("player");
		GameObject hand = Child("hand", player);
		IUnityGameObject wrapper = new UnityGameObject(player);
		Receiver own = wrapper.AddComponent<Receiver>();
		Receiver held = hand.AddComponent<Receiver>();
		Assert.Same(own, player.GetComponent<Receiver>());
		// Results list the object's own component first, then those nearer the end of the chain:
		// child after parent going down, parent after child going up.
		Assert.Equal(new[] { own, held }, wrapper.GetComponentsInChildren<Receiver>());
		Assert.Equal(new[] { held, own }, new UnityGameObject(hand).GetComponentsInParent<Receiver>());
		wrapper.SendMessage("Take", 5);
		Assert.Equal(5, own.got);
		// SendMessage reaches only the object's own components; BroadcastMessage below also
		// reaches children.
		Assert.Null(held.got);
		wrapper.BroadcastMessage("Take", 7);
		Assert.Equal(7, held.got);
		wrapper.tag = "Player";
		wrapper.layer = 8;
		Assert.True(wrapper.CompareTag("Player"));
		Assert.Equal(8, player.layer);
		wrapper.SetActive(false);
		Assert.False(wrapper.activeSelf);
		Assert.True(hand.activeSelf);
		// Deactivating the parent leaves the child's own flag set but makes it inactive in the
		// hierarchy.
		Assert.False(hand.activeInHierarchy);
		Assert.Same(player, (GameObject)(UnityGameObject)wrapper);
	}

	[Fact]
	public void TransformMovesChildrenWithItsParentAndKeepsTheirOrder()
	{
		GameObject body = new GameObject("body");
		Child("leg", body);
		Child("arm", body);
		IUnityTransform root = new UnityTransform(body.transform);
		IUnityTransform arm = new UnityTransform(root.Find("arm"));
		// leg is index 0 and arm index 1; SetAsFirstSibling moves arm to 0.
		Assert.Equal(1, arm.GetSiblingIndex());
		arm.SetAsFirstSibling();
		Assert.Same(arm.transform, root.GetChild(0));
		arm.localPosition = new Vector3(1, 0, 0);
		root.Translate(0, 2, 0);
		root.Rotate(0, 90, 0);
		// arm's local (1, 0, 0), turned 90° about y, becomes (0, 0, -1), and the parent's move
		// adds (0, 2, 0).
		Near(new Vector3(0, 2, -1), arm.position);
		Near(new Vector3(5, 6, 7), arm.InverseTransformPoint(arm.TransformPoint(new Vector3(5, 6, 7))));
		arm.SetParent(null);
		// Unparenting keeps the world position. Only leg is left as a child, until DetachChildren
		// removes it too.
		Near(new Vector3(0, 2, -1), arm.position);
		Assert.Equal(1, root.childCount);
		root.DetachChildren();
		Assert.Equal(0, root.childCount);
	}

	[Fact]
	public void CanvasGroupReachesItsObjectsComponentsTagAndMessages()
	{
		GameObject menu = new GameObject("menu");
		Receiver menuScript = menu.AddComponent<Receiver>();
		GameObject panel = Child("panel", menu);
		Receiver buttonScript = Child("button", panel).AddComponent<Receiver>();
		IUnityCanvasGroup group = new UnityCanvasGroup(panel.AddComponent<CanvasGroup>());
		group.name = "hud";
		group.tag = "UI";
		Assert.Equal("hud", panel.name);
		Assert.True(group.CompareTag("UI"));
		// The name and tag set on the component land on its GameObject.
		Assert.Same(panel, group.gameObject);
		Assert.Same(panel.transform, group.transform);
		// panel itself holds no Receiver, so the searches reach the button below and the menu
		// above.
		Assert.Same(buttonScript, group.GetComponentInChildren<Receiver>());
		Assert.Same(menuScript, group.GetComponentInParent<Receiver>());
		group.SendMessageUpwards("Take", "up");
		Assert.Equal("up", menuScript.got);
		// SendMessageUpwards goes to the object and its ancestors, never to children.
		Assert.Null(buttonScript.got);
	}

	[Fact]
	public void DestroyAcceptsOnlyUnityObjectsAndTakesComponentsWithTheObject()
	{
		IUnityObject level = new UnityGameObject(new GameObject("level"));
		IUnityObject plain = new UnityObject(new GameObject("plain"));
		Assert.Throws<System.InvalidCastException>(() => level.Destroy(new ForeignObject()));
		Assert.Throws<System.InvalidCastException>(() => plain.Destroy(new ForeignObject(), 1f));
		GameObject enemy = new GameObject("enemy");
		Receiver script = enemy.AddComponent<Receiver>();
		// A GameObject wrapper is accepted once passed as a UnityObject.
		level.Destroy((UnityObject)new UnityGameObject(enemy));
		Assert.True(enemy == null);
		Assert.True(script == null);
		// Destroying the object makes its components and its transform compare equal to null.
		Assert.True(enemy.transform == null);
	}

	[Fact]
	public void WrappersAreEqualExactlyWhenTheyWrapTheSameObject()
	{
		GameObject one = new GameObject("one"), two = new GameObject("two");
		Assert.True(new UnityGameObject(one).Equals(new UnityGameObject(one)));
		Assert.False(new UnityGameObject(one).Equals(new UnityGameObject(two)));
		Assert.Single(new HashSet<UnityGameObject> { new UnityGameObject(one), new UnityGameObject(one) });
		UnityTransform first = new UnityTransform(one.transform), second = new UnityTransform(one.transform);
		Assert.True(first.Equals((object)second));
		Assert.Equal(first.GetHashCode(), second.GetHashCode());
		Assert.Single(new HashSet<UnityTransform> { first, second });
		// A transform wrapper is not equal to the raw transform it wraps, unlike the image, text
		// and outline wrappers.
		Assert.False(first.Equals((object)one.transform));
		Assert.False(first.Equals(new UnityTransform(two.transform)));
	}

	[Fact]
	public void MessagesWithoutReceiverThrowOnlyWhenOneIsRequired()
	{
		IUnityGameObject lonely = new UnityGameObject(new GameObject("lonely"));
		Assert.Throws<System.MissingMethodException>(() => lonely.SendMessage("Nobody"));
		Assert.Throws<System.MissingMethodException>(() => lonely.SendMessageUpwards("Nobody", 1, SendMessageOptions.RequireReceiver));
		Assert.Throws<System.MissingMethodException>(() => lonely.BroadcastMessage("Nobody", SendMessageOptions.RequireReceiver));
		// With DontRequireReceiver, none of the three calls throws.
		lonely.SendMessage("Nobody", 1, SendMessageOptions.DontRequireReceiver);
		lonely.SendMessageUpwards("Nobody", SendMessageOptions.DontRequireReceiver);
		lonely.BroadcastMessage("Nobody", 1, SendMessageOptions.DontRequireReceiver);
	}
}
