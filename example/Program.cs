/*
 * Builds a player object with a child hand, wraps its components, and prints what the wrappers
 * report: playback around a button click, the child's position after its parent moves, two
 * collider overlap tests, three draws from the ranges, and the video indices.
 */
using System;
using Sakura;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngineWrapper;

/// <summary>
/// Plays a game script's part: builds a small scene on the engine stand-in, holds each component
/// through its IUnity… wrapper interface, and draws from Sakura's random ranges.
/// </summary>
public static class Program
{
	public static void Main()
	{
		GameObject player = new GameObject("Player");
		GameObject hand = new GameObject("Hand");
		hand.transform.SetParent(player.transform);
		hand.transform.localPosition = new Vector3(1, 0, 0);

		IUnityGameObject playerObject = new UnityGameObject(player);
		IUnityAudioSource source = new UnityAudioSource(playerObject.AddComponent<AudioSource>());
		source.clip = new UnityAudioClip(new AudioClip());
		IUnityButton button = new UnityButton(playerObject.AddComponent<Button>());
		IUnityBoxCollider2D box = new UnityBoxCollider2D(playerObject.AddComponent<BoxCollider2D>());
		IUnityTransform parent = new UnityTransform(playerObject.transform);
		IUnityTransform child = new UnityTransform(parent.Find("Hand"));

		// The method group source.Play becomes a listener, so a click that invokes onClick starts
		// playback; the prints on either side show the change.
		button.onClick.AddListener(source.Play);
		Console.WriteLine("Audio source plays before the click: " + source.isPlaying);
		button.OnPointerClick(new PointerEventData());
		Console.WriteLine("Audio source plays after the click: " + source.isPlaying);

		// In Unity a new object starts at the origin unrotated, so the hand then sits at (1, 2,
		// 0).
		parent.Translate(0, 2, 0);
		Console.WriteLine("Child's world position after moving the parent: " + child.position);

		// With the player at (0, 2) and no offset, the 2 by 2 box spans x -1 to 1 and y 1 to 3, so
		// (0.5, 2.5) lies inside and (3, 0) outside.
		box.size = new Vector2(2, 2);
		Console.WriteLine("Collider overlaps (0.5, 2.5): " + box.OverlapPoint(new Vector2(0.5f, 2.5f)));
		Console.WriteLine("Collider overlaps (3, 0): " + box.OverlapPoint(new Vector2(3, 0)));

		RangedFloat speed = new RangedFloat(1.5f, 2.5f);
		RangedInt damage = new RangedInt(1, 3);
		for (int i = 0; i < 3; i++)
		{
			// Each assignment goes through the range's implicit conversion, so each pass draws
			// anew.
			float speedValue = speed;
			int damageValue = damage;
			Console.WriteLine("Speed " + speedValue + ", damage " + damageValue);
		}

		VideoSettings video = new VideoSettings();
		Console.WriteLine("Video settings: windowed index " + video.currentWindowedIndex + ", fullscreen index " + video.currentFullscreenIndex);
	}
}
