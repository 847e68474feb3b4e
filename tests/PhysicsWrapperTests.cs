/*
 * Unit tests that build engine objects directly, wrap each collider or rigidbody in its wrapper
 * type, and check two things: settings written through the wrapper interface reach the wrapped
 * engine object, and queries return the engine's answers. Several tests put the wrapped component
 * on a child of a GameObject that holds a body, so that attachedRigidbody can be checked against
 * that body. The last two tests cover equality. Wrappers compare and hash by the engine object
 * they hold. Wrappers around two destroyed objects compare equal, following the engine rule that a
 * destroyed object equals null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngineWrapper;
using Xunit;
using Object = UnityEngine.Object;

public class PhysicsWrapperTests
{
	/// <summary>
	/// Compares each axis after rounding to three decimal places. Vector2 arguments convert
	/// implicitly to Vector3 with z set to 0, so the same helper also checks 2D sizes, offsets and
	/// points.
	/// </summary>
	static void Near(Vector3 expected, Vector3 actual)
	{
		Assert.Equal(expected.x, actual.x, 3);
		Assert.Equal(expected.y, actual.y, 3);
		Assert.Equal(expected.z, actual.z, 3);
	}

	/// <summary>
	/// The child has no body of its own, so a non-null attachedRigidbody can only come from the
	/// parent.
	/// </summary>
	static GameObject ChildOf(GameObject parent)
	{
		GameObject child = new GameObject("child");
		child.transform.SetParent(parent.transform);
		return child;
	}

	[Fact]
	public void ColliderKeepsItsSettingsAndFindsTheBodyOnItsParent()
	{
		GameObject parent = new GameObject("parent");
		Rigidbody body = parent.AddComponent<Rigidbody>();
		GameObject go = ChildOf(parent);
		go.transform.position = new Vector3(1, 2, 3);
		Collider raw = go.AddComponent<Collider>();
		IUnityCollider collider = new UnityCollider(raw);
		collider.enabled = false;
		collider.isTrigger = true;
		collider.contactOffset = 0.5f;
		collider.sharedMaterial = new PhysicMaterial("Ice");
		Assert.False(raw.enabled);
		Assert.True(raw.isTrigger);
		Assert.Equal(0.5f, raw.contactOffset);
		// The test expects reading material to produce a per-collider copy of the shared "Ice"
		// material, named "Ice (Instance)", and to install that copy as the collider's
		// sharedMaterial.
		PhysicMaterial own = collider.material;
		Assert.Equal("Ice (Instance)", own.name);
		Assert.Same(own, raw.sharedMaterial);
		Assert.Same(body, collider.attachedRigidbody);
		// The test expects the collider's bounds to be zero-sized at the object's position
		// (1,2,3). The closest bounds point to (5,5,5) is therefore that same position.
		Near(new Vector3(1, 2, 3), collider.bounds.center);
		Near(new Vector3(1, 2, 3), collider.ClosestPointOnBounds(new Vector3(5, 5, 5)));
		// Nothing is hit, so the out hit stays default and its collider is null.
		Assert.False(collider.Raycast(new Ray(Vector3.zero, Vector3.forward), out RaycastHit hit, 10));
		Assert.Null(hit.collider);
	}

	[Fact]
	public void Collider2DKeepsItsSettingsAndOverlapsOnlyPointsInItsShape()
	{
		GameObject parent = new GameObject("parent");
		Rigidbody2D body = parent.AddComponent<Rigidbody2D>();
		BoxCollider2D raw = ChildOf(parent).AddComponent<BoxCollider2D>();
		IUnityCollider2D collider = new UnityCollider2D(raw);
		collider.density = 2;
		collider.isTrigger = true;
		collider.usedByEffector = true;
		collider.offset = new Vector2(3, 0);
		collider.sharedMaterial = new PhysicsMaterial2D { friction = 0.1f, bounciness = 0.9f };
		Assert.Equal(2, raw.density);
		Assert.True(raw.isTrigger && raw.usedByEffector);
		Assert.Equal(0.1f, collider.friction);
		Assert.Equal(0.9f, collider.bounciness);
		Assert.Same(body, collider.attachedRigidbody);
		Near(new Vector3(3, 0, 0), collider.bounds.center);
		Assert.Equal(1, collider.shapeCount);
		// The box keeps its default 1x1 size but is shifted by the offset (3,0). It spans x
		// 2.5..3.5 and y -0.5..0.5, so (3.4,0.4) lies inside and the origin lies outside.
		Assert.True(collider.OverlapPoint(new Vector2(3.4f, 0.4f)));
		Assert.False(collider.OverlapPoint(new Vector2(0, 0)));
		// The scene holds no other collider, so every touching query is false. This includes the
		// test against the collider's own raw component.
		Assert.False(collider.IsTouching(raw) || collider.IsTouchingLayers() || collider.IsTouchingLayers(1));
		RaycastHit2D[] hits = new RaycastHit2D[2];
		// Both counts must be zero for the sum to be zero, and neither call should write into
		// hits.
		Assert.Equal(0, collider.Raycast(new Vector2(1, 0), hits, 10) + collider.Cast(new Vector2(1, 0), hits));
		collider.enabled = false;
		Assert.False(raw.enabled);
		// The test expects a disabled collider to report no physics shapes and to stop overlapping
		// points, even one at its own centre.
		Assert.Equal(0, collider.shapeCount);
		Assert.False(collider.OverlapPoint(new Vector2(3, 0)));
	}

	[Fact]
	public void BoxColliderSizeShapesItsBoundsAndOverlap()
	{
		GameObject parent = new GameObject("parent");
		Rigidbody2D body = parent.AddComponent<Rigidbody2D>();
		BoxCollider2D raw = ChildOf(parent).AddComponent<BoxCollider2D>();
		IUnityBoxCollider2D box = new UnityBoxCollider2D(raw);
		box.size = new Vector2(4, 2);
		box.isTrigger = true;
		Near(new Vector3(4, 2, 0), raw.size);
		Assert.True(raw.isTrigger);
		Near(new Vector3(4, 2, 0), box.bounds.size);
		Assert.True(box.OverlapPoint(new Vector2(1.9f, 0.9f)));
		// A size of (4,2) gives half extents (2,1). So y 0.9 is inside and y 1.1 is just outside.
		Assert.False(box.OverlapPoint(new Vector2(1.9f, 1.1f)));
		Assert.Same(body, box.attachedRigidbody);
	}

	[Fact]
	public void CapsuleColliderSizeAndDirectionReachTheEngineCollider()
	{
		CapsuleCollider2D raw = new GameObject("capsule").AddComponent<CapsuleCollider2D>();
		IUnityCapsuleCollider2D capsule = new UnityCapsuleCollider2D(raw);
		capsule.size = new Vector2(1, 3);
		capsule.direction = CapsuleDirection2D.Horizontal;
		capsule.offset = new Vector2(0, 1);
		Assert.Equal(CapsuleDirection2D.Horizontal, raw.direction);
		Near(new Vector3(1, 3, 0), raw.size);
		// A size of (1,3) shifted by offset (0,1) spans y -0.5..2.5. This puts (0,2.4) inside and
		// (0,-1) below the shape.
		Near(new Vector3(0, 1, 0), capsule.bounds.center);
		Near(new Vector3(1, 3, 0), capsule.bounds.size);
		Assert.True(capsule.OverlapPoint(new Vector2(0, 2.4f)));
		Assert.False(capsule.OverlapPoint(new Vector2(0, -1)));
		// The capsule's GameObject has no parent and no Rigidbody2D.
		Assert.Null(capsule.attachedRigidbody);
	}

	[Fact]
	public void CircleColliderOverlapsPointsWithinItsRadius()
	{
		CircleCollider2D raw = new GameObject("circle").AddComponent<CircleCollider2D>();
		IUnityCircleCollider2D circle = new UnityCircleCollider2D(raw);
		circle.radius = 2;
		Assert.Equal(2, raw.radius);
		// A radius of 2 gives a 4x4 bounding square. The point (1.5,1.5) lies inside that square,
		// but its distance from the centre is about 2.12, so the circle does not contain it.
		Near(new Vector3(4, 4, 0), circle.bounds.size);
		Assert.True(circle.OverlapPoint(new Vector2(1.9f, 0)));
		Assert.False(circle.OverlapPoint(new Vector2(1.5f, 1.5f)));
		Assert.Equal(1, circle.shapeCount);
	}

	[Fact]
	public void EdgeColliderCountsFollowItsPointsAndResetRestoresThem()
	{
		EdgeCollider2D raw = new GameObject("edge").AddComponent<EdgeCollider2D>();
		IUnityEdgeCollider2D edge = new UnityEdgeCollider2D(raw);
		edge.points = new[] { new Vector2(0, 0), new Vector2(1, 0), new Vector2(1, 2) };
		Assert.Equal(3, raw.points.Length);
		Assert.Equal(3, edge.pointCount);
		// Three points make two segments. The bounds span x 0..1 and y 0..2, which puts the centre
		// at (0.5,1).
		Assert.Equal(2, edge.edgeCount);
		Near(new Vector3(0.5f, 1, 0), edge.bounds.center);
		// The point lies on the first segment, yet the test expects the edge collider not to
		// report it as overlapping.
		Assert.False(edge.OverlapPoint(new Vector2(0.5f, 0)));
		// The test expects Reset to restore a single two-point edge whose first point is (-0.5,0).
		edge.Reset();
		Assert.Equal(2, edge.pointCount);
		Assert.Equal(1, edge.edgeCount);
		Near(new Vector3(-0.5f, 0, 0), edge.points[0]);
	}

	[Fact]
	public void RigidbodyMovesByForceOverMassAndSleepsOnRequest()
	{
		GameObject go = new GameObject("body");
		Rigidbody raw = go.AddComponent<Rigidbody>();
		IUnityRigidbody body = new UnityRigidbody(raw);
		body.mass = 2;
		body.drag = 0.5f;
		body.useGravity = false;
		body.freezeRotation = true;
		Assert.Equal(0.5f, raw.drag);
		Assert.False(raw.useGravity);
		Assert.Equal(RigidbodyConstraints.FreezeRotation, raw.constraints);
		body.AddForce(new Vector3(4, 0, 0));
		// With mass 2, a force of (4,0,0) is expected to show up at once as a velocity of 4/2 = 2
		// on x.
		Near(new Vector3(2, 0, 0), raw.velocity);
		// VelocityChange ignores mass, so 6 is added straight to y, giving (2,6,0).
		body.AddForce(0, 6, 0, ForceMode.VelocityChange);
		body.AddTorque(new Vector3(0, 0, 3));
		Near(new Vector3(2, 6, 0), body.velocity);
		Near(new Vector3(0, 0, 3), raw.angularVelocity);
		// The point velocity is the velocity plus angular velocity crossed with the offset from
		// the body: (0,0,3) x (1,0,0) = (0,3,0). Added to (2,6,0), this gives (2,9,0).
		Near(new Vector3(2, 9, 0), body.GetPointVelocity(new Vector3(1, 0, 0)));
		body.MovePosition(new Vector3(0, 5, 0));
		body.MoveRotation(Quaternion.Euler(0, 90, 0));
		Near(new Vector3(0, 5, 0), go.transform.position);
		Near(new Vector3(0, 90, 0), go.transform.rotation.eulerAngles);
		body.Sleep();
		Assert.True(raw.IsSleeping());
		body.WakeUp();
		Assert.False(body.IsSleeping());
		// No other collider exists, so both sweeps find nothing.
		Assert.False(body.SweepTest(Vector3.forward, out RaycastHit hit));
		Assert.Empty(body.SweepTestAll(Vector3.forward));
	}

	[Fact]
	public void Rigidbody2DMovesTurnsAndConvertsPointsOnlyWhileDynamic()
	{
		GameObject go = new GameObject("body2D");
		Rigidbody2D raw = go.AddComponent<Rigidbody2D>();
		BoxCollider2D box = go.AddComponent<BoxCollider2D>();
		IUnityRigidbody2D body = new UnityRigidbody2D(raw);
		body.mass = 2;
		body.AddForce(new Vector2(4, 0));
		Near(new Vector3(2, 0, 0), raw.velocity);
		body.MovePosition(new Vector2(1, 1));
		body.MoveRotation(90);
		Assert.Equal(90, raw.rotation, 3);
		// The body sits at (1,1), turned 90 degrees. The local point (2,0) rotates to (0,2) and
		// shifts to (1,3); GetPoint undoes this. The vector calls rotate only, so (1,0) maps to
		// (0,1) and back.
		Near(new Vector3(1, 3, 0), body.GetRelativePoint(new Vector2(2, 0)));
		Near(new Vector3(2, 0, 0), body.GetPoint(new Vector2(1, 3)));
		Near(new Vector3(0, 1, 0), body.GetRelativeVector(new Vector2(1, 0)));
		Near(new Vector3(1, 0, 0), body.GetVector(new Vector2(0, 1)));
		body.angularVelocity = 90;
		// 90 degrees per second is pi/2 radians per second. The point (2,1) lies one unit along x
		// from the body at (1,1), so rotation adds (0, pi/2) to the linear velocity (2,0).
		Near(new Vector3(2, (float)Math.PI / 2, 0), body.GetPointVelocity(new Vector2(2, 1)));
		// The default 1x1 box is centred on the body at (1,1), so (1.4,1.4) is inside and (3,3) is
		// not.
		Assert.True(body.OverlapPoint(new Vector2(1.4f, 1.4f)));
		Assert.False(body.OverlapPoint(new Vector2(3, 3)));
		Assert.False(body.IsTouching(box) || body.IsTouchingLayers());
		Assert.Equal(0, body.Cast(new Vector2(1, 0), new RaycastHit2D[1]));
		body.bodyType = RigidbodyType2D.Kinematic;
		body.simulated = false;
		Assert.True(raw.isKinematic);
		Assert.False(raw.simulated);
		// The test expects a kinematic, unsimulated body to ignore the force, so the velocity
		// stays at the earlier (2,0).
		body.AddForce(new Vector2(4, 0));
		Near(new Vector3(2, 0, 0), body.velocity);
		body.Sleep();
		Assert.True(raw.IsSleeping());
		Assert.False(body.IsAwake());
	}

	[Fact]
	public void CenterAndOffsetAreOneValueOnBoxAndCircle()
	{
		BoxCollider2D rawBox = new GameObject("box").AddComponent<BoxCollider2D>();
		IUnityBoxCollider2D box = new UnityBoxCollider2D(rawBox);
		// center and offset are expected to be one stored value, so writing either one must be
		// visible through the other and on the raw collider.
		box.center = new Vector2(1, 2);
		Near(new Vector3(1, 2, 0), box.offset);
		Near(new Vector3(1, 2, 0), rawBox.offset);
		box.offset = new Vector2(3, 4);
		Near(new Vector3(3, 4, 0), box.center);
		CircleCollider2D rawCircle = new GameObject("circle").AddComponent<CircleCollider2D>();
		IUnityCircleCollider2D circle = new UnityCircleCollider2D(rawCircle);
		circle.center = new Vector2(5, 6);
		Near(new Vector3(5, 6, 0), circle.offset);
		Near(new Vector3(5, 6, 0), rawCircle.offset);
		circle.offset = new Vector2(7, 8);
		Near(new Vector3(7, 8, 0), circle.center);
	}

	/// <summary>
	/// Each call to wrapOne builds a fresh wrapper, so equality must come from the wrapped object
	/// rather than from reference identity. The set ends up with a single element only if both
	/// Equals and GetHashCode agree.
	/// </summary>
	static void EqualOnlyAroundOneObject<T>(Func<T> wrapOne, Func<T> wrapAnother) where T : class, IEquatable<T>
	{
		Assert.True(wrapOne().Equals(wrapOne()));
		Assert.False(wrapOne().Equals(wrapAnother()));
		Assert.False(wrapOne().Equals(null));
		Assert.Single(new HashSet<T> { wrapOne(), wrapOne() });
	}

	[Fact]
	public void WrappersAroundOneEngineObjectCompareEqualAndAroundAnotherDoNot()
	{
		GameObject one = new GameObject("one"), another = new GameObject("another");
		Collider collider = one.AddComponent<Collider>();
		UnityCollider wrapped = new UnityCollider(collider);
		// The object overload matches only another wrapper, not the bare engine object. The typed
		// Equals(Collider) overload, also reached through IEquatable<Collider>, compares against
		// the wrapped collider directly.
		Assert.False(wrapped.Equals((object)collider));
		Assert.True(wrapped.Equals(collider));
		Assert.True(((IEquatable<Collider>)wrapped).Equals(collider));
		Assert.True(wrapped.Equals((object)new UnityCollider(collider)));
		Assert.Equal(wrapped.GetHashCode(), new UnityCollider(collider).GetHashCode());
		Assert.False(wrapped.Equals((object)new UnityCollider(another.AddComponent<Collider>())));
		BoxCollider2D box = one.AddComponent<BoxCollider2D>(), otherBox = another.AddComponent<BoxCollider2D>();
		EqualOnlyAroundOneObject(() => new UnityCollider2D(box), () => new UnityCollider2D(otherBox));
		CircleCollider2D circle = one.AddComponent<CircleCollider2D>();
		EqualOnlyAroundOneObject(() => new UnityCircleCollider2D(circle), () => new UnityCircleCollider2D(another.AddComponent<CircleCollider2D>()));
		CapsuleCollider2D capsule = one.AddComponent<CapsuleCollider2D>();
		EqualOnlyAroundOneObject(() => new UnityCapsuleCollider2D(capsule), () => new UnityCapsuleCollider2D(another.AddComponent<CapsuleCollider2D>()));
		EdgeCollider2D edge = one.AddComponent<EdgeCollider2D>();
		EqualOnlyAroundOneObject(() => new UnityEdgeCollider2D(edge), () => new UnityEdgeCollider2D(another.AddComponent<EdgeCollider2D>()));
		Rigidbody body = one.AddComponent<Rigidbody>(), otherBody = another.AddComponent<Rigidbody>();
		EqualOnlyAroundOneObject(() => new UnityRigidbody(body), () => new UnityRigidbody(otherBody));
		Assert.Equal(new UnityRigidbody(body).GetHashCode(), new UnityRigidbody(body).GetHashCode());
		Rigidbody2D body2D = one.AddComponent<Rigidbody2D>(), otherBody2D = another.AddComponent<Rigidbody2D>();
		EqualOnlyAroundOneObject(() => new UnityRigidbody2D(body2D), () => new UnityRigidbody2D(otherBody2D));
	}

	[Fact]
	public void WrappersAroundDestroyedBodiesCompareEqualUnderTheEngineNullRule()
	{
		Rigidbody first = new GameObject("first").AddComponent<Rigidbody>();
		GameObject secondObject = new GameObject("second");
		Rigidbody second = secondObject.AddComponent<Rigidbody>();
		UnityRigidbody live = new UnityRigidbody(new GameObject("live").AddComponent<Rigidbody>());
		UnityRigidbody firstWrapper = new UnityRigidbody(first);
		Assert.False(firstWrapper.Equals(new UnityRigidbody(second)));
		Object.Destroy(first);
		Object.Destroy(secondObject);
		// The engine's overloaded == reports a destroyed object as null, whether the component was
		// destroyed on its own or with its GameObject.
		Assert.True(first == null);
		Assert.True(second == null);
		// Two wrappers around different destroyed bodies are expected to compare equal, since both
		// hold an object that equals null. A wrapper around a live body still differs from them in
		// either direction.
		Assert.True(firstWrapper.Equals(new UnityRigidbody(first)));
		Assert.True(firstWrapper.Equals((object)new UnityRigidbody(second)));
		Assert.False(live.Equals(firstWrapper));
		Assert.False(firstWrapper.Equals(live));
	}
}
