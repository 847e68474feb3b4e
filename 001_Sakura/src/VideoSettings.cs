/*
 * Serializable video settings that keep this device's windowed and fullscreen resolutions as
 * Vector2 lists, with an index into each and a display resolution; the constructor calls Init,
 * which sets empty lists and no selection.
 */
using UnityEngine;
using System.Collections.Generic;
using Sakura;

[System.Serializable]
public class VideoSettings : Settings {
	[Header("Runtime Settings"), HideInInspector, Tooltip("Will contain all the supported windowed resolutions (borderless or normal) for the current device, already in a usuable format for the application.")]
	public List<Vector2> windowedResolutions;
	[HideInInspector, Tooltip("Will contain all the supported fullscreen resolutions for the current device, already in a usuable format for the application.")]
	public List<Vector2> fullscreenResolutions;

	[ReadOnly]
	public int currentWindowedIndex;
	[ReadOnly]
	public int currentFullscreenIndex;
	[ReadOnly]
	public Resolution displayResolution;

	public VideoSettings() {
		Init();
	}

	/// <summary>
	/// Init replaces the lists rather than clearing them, so earlier references keep their old
	/// contents.
	/// </summary>
	public void Init() {
		windowedResolutions = new List<Vector2>();
		fullscreenResolutions = new List<Vector2>();
		displayResolution = new Resolution();
		// Both indices start at -1 to mean no entry is chosen, since 0 would point at a real
		// resolution.
		currentWindowedIndex = -1;
		currentFullscreenIndex = -1;
	}
}
