using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngineWrapper;
using Xunit;

public class AudioAndUiWrapperTests
{
	/// <summary>
	/// Implements both audio interfaces without being a project wrapper, so the audio source
	/// wrapper's casts throw InvalidCastException on it.
	/// </summary>
	class ForeignClip : IUnityAudioClip, IUnityAudioMixerGroup
	{
		public int GetInstanceID() => 0;
		public string name { get; set; }
		public HideFlags hideFlags { get; set; }
		public void Destroy(IUnityObject anObject) { }
		public void Destroy(IUnityObject anObject, float t) { }
	}

	/// <summary>
	/// The sprite covers the whole texture with a centred pivot. The tests expect a size of pixels
	/// over 100 in units: a 64×32 sprite gives an image a preferred size of 64×32, and a 200×100
	/// sprite gives renderer bounds of 2×1.
	/// </summary>
	static Sprite MakeSprite(float width, float height)
	{
		return Sprite.Create(new Texture2D((int)width, (int)height), new Rect(0, 0, width, height), new Vector2(0.5f, 0.5f));
	}

	/// <summary>
	/// With no parent, the new object stays a hierarchy root of its own.
	/// </summary>
	static T Add<T>(string name, Transform parent = null) where T : Component
	{
		GameObject go = new GameObject(name);
		if (parent != null)
			go.transform.SetParent(parent);
		return go.AddComponent<T>();
	}

	[Fact]
	public void AudioSourcePlaysPausesAndStopsTheClipItWasGiven()
	{
		AudioSource engine = Add<AudioSource>("speaker");
		IUnityAudioSource source = new UnityAudioSource(engine);
		AudioClip clip = new AudioClip();
		AudioMixerGroup group = new AudioMixerGroup();
		source.clip = new UnityAudioClip(clip);
		source.outputAudioMixerGroup = new UnityAudioMixerGroup(group);
		// The engine holds the very AudioClip that was wrapped, not a copy.
		Assert.Same(clip, engine.clip);
		Assert.Same(group, ((UnityAudioMixerGroup)source.outputAudioMixerGroup).unityAudioMixerGroup);

		source.Play();
		Assert.True(source.isPlaying);
		source.Pause();
		Assert.False(engine.isPlaying);
		source.UnPause();
		Assert.True(source.isPlaying);
		source.Stop();
		Assert.False(source.isPlaying);
		// Right after PlayDelayed and PlayScheduled, with no time passed, the test expects the
		// source to report playing.
		source.PlayDelayed(0.5f);
		Assert.True(source.isPlaying);
		source.Stop();
		source.PlayScheduled(10);
		Assert.True(source.isPlaying);
		source.Stop();
		source.PlayOneShot(new AudioClip(), 0.5f);
		Assert.True(source.isPlaying);
		// PlayOneShot plays another clip without replacing the source's own clip.
		Assert.Same(clip, engine.clip);

		source.volume = 0.25f;
		source.loop = true;
		source.rolloffMode = AudioRolloffMode.Linear;
		Assert.Equal(0.25f, engine.volume);
		Assert.True(engine.loop);
		Assert.Equal(AudioRolloffMode.Linear, source.rolloffMode);
		AnimationCurve curve = new AnimationCurve();
		source.SetCustomCurve(AudioSourceCurveType.Spread, curve);
		Assert.Same(curve, engine.GetCustomCurve(AudioSourceCurveType.Spread));
		float[] samples = { 1, 2, 3 };
		source.GetSpectrumData(samples, 0, FFTWindow.Hamming);
		// The test expects the buffer to come back as zeros, overwriting 1, 2 and 3.
		Assert.Equal(new float[3], samples);
		Assert.False(source.SetSpatializerFloat(0, 1));
	}

	[Fact]
	public void SpriteRendererForwardsSpriteLookSortingAndLightmapAliases()
	{
		SpriteRenderer engine = Add<SpriteRenderer>("hero");
		IUnitySpriteRenderer renderer = new UnitySpriteRenderer(engine);
		// The bounds checked below are centred on this position.
		engine.transform.position = new Vector3(1, 2, 0);
		Sprite sprite = MakeSprite(200, 100);
		Material material = new Material();
		renderer.sprite = sprite;
		renderer.color = new Color(1, 0, 0, 1);
		renderer.flipX = true;
		renderer.sortingLayerName = "Front";
		renderer.sortingOrder = 3;
		renderer.materials = new[] { material };
		Assert.Same(sprite, engine.sprite);
		Assert.Equal(new Color(1, 0, 0, 1), engine.color);
		Assert.True(engine.flipX);
		// flipY is never set, so it keeps its default of false.
		Assert.False(renderer.flipY);
		Assert.Equal("Front", engine.sortingLayerName);
		Assert.Equal(3, engine.sortingOrder);
		// After one material is given through materials, sharedMaterial gives back that same
		// material.
		Assert.Same(material, renderer.sharedMaterial);
		renderer.SetPropertyBlock(new MaterialPropertyBlock());
		renderer.GetPropertyBlock(new MaterialPropertyBlock());

		// lightmapTilingOffset and lightProbeAnchor are other names for the engine's
		// lightmapScaleOffset and probeAnchor; both names read back the same value.
		renderer.lightmapTilingOffset = new Vector4(2, 2, 0.5f, 0);
		Assert.Equal(new Vector4(2, 2, 0.5f, 0), engine.lightmapScaleOffset);
		Transform anchor = new GameObject("anchor").transform;
		renderer.lightProbeAnchor = anchor;
		Assert.Same(anchor, engine.probeAnchor);
		Assert.Same(anchor, renderer.probeAnchor);

		// The centre is the position (1, 2, 0). The 200×100 sprite gives a size of 2×1 units, and
		// depth 0.
		Assert.Equal(new Bounds(new Vector3(1, 2, 0), new Vector3(2, 1, 0)), renderer.bounds);
		Assert.Equal(engine.transform.localToWorldMatrix, renderer.localToWorldMatrix);
		Assert.Equal(engine.transform.worldToLocalMatrix, renderer.worldToLocalMatrix);
	}

	[Fact]
	public void ImageShowsItsOverrideSpriteAndSizesToTheShownSprite()
	{
		Image engine = Add<Image>("icon");
		IUnityImage image = new UnityImage(engine);
		Sprite sprite = MakeSprite(64, 32);
		Sprite other = MakeSprite(128, 16);
		image.sprite = sprite;
		Assert.Same(sprite, engine.sprite);
		// 64 pixels become 0.64 units, times 100 gives 64. Three decimal places allow for float
		// rounding.
		Assert.Equal(64, image.preferredWidth, 3);
		Assert.Equal(32, image.preferredHeight, 3);
		image.overrideSprite = other;
		Assert.Same(other, engine.overrideSprite);
		// The override sprite is 128 pixels wide and now decides the size, although sprite is
		// still the first one.
		Assert.Equal(128, image.preferredWidth, 3);

		image.type = Image.Type.Filled;
		image.fillMethod = Image.FillMethod.Horizontal;
		image.fillAmount = 1.5f;
		image.preserveAspect = true;
		Assert.Equal(Image.Type.Filled, engine.type);
		Assert.Equal(Image.FillMethod.Horizontal, engine.fillMethod);
		// 1.5 is clamped into 0..1.
		Assert.Equal(1, image.fillAmount);
		Assert.True(engine.preserveAspect);

		Material material = new Material();
		image.color = new Color(0, 1, 0, 0.5f);
		image.material = material;
		image.raycastTarget = false;
		image.CrossFadeAlpha(0, 1, true);
		image.SetNativeSize();
		// These asserts come after CrossFadeAlpha to 0, yet expect alpha still 0.5, so the fade
		// does not reach the colour.
		Assert.Equal(new Color(0, 1, 0, 0.5f), engine.color);
		Assert.Same(material, engine.material);
		Assert.False(engine.raycastTarget);
	}

	[Fact]
	public void GraphicRunsItsDirtyCallbacksUntilTheyAreUnregistered()
	{
		IUnityImage image = new UnityImage(Add<Image>("icon"));
		List<string> calls = new List<string>();
		UnityEngine.Events.UnityAction layout = () => calls.Add("layout");
		UnityEngine.Events.UnityAction vertices = () => calls.Add("vertices");
		UnityEngine.Events.UnityAction material = () => calls.Add("material");
		image.RegisterDirtyLayoutCallback(layout);
		image.RegisterDirtyVerticesCallback(vertices);
		image.RegisterDirtyMaterialCallback(material);
		image.SetAllDirty();
		image.SetLayoutDirty();
		image.SetVerticesDirty();
		image.SetMaterialDirty();
		// SetAllDirty runs the layout, vertices and material callbacks in that order. Each single
		// Set…Dirty call then runs only its own callback, which gives six entries.
		Assert.Equal(new[] { "layout", "vertices", "material", "layout", "vertices", "material" }, calls);

		calls.Clear();
		image.UnregisterDirtyLayoutCallback(layout);
		image.UnregisterDirtyVerticesCallback(vertices);
		image.UnregisterDirtyMaterialCallback(material);
		image.SetAllDirty();
		// Once unregistered, no callback runs even for SetAllDirty.
		Assert.Empty(calls);
	}

	[Fact]
	public void TextGeneratesWithTheSettingsGivenThroughTheWrapper()
	{
		Text engine = Add<Text>("label");
		IUnityText text = new UnityText(engine);
		Font font = new Font("Arial");
		text.text = "<b>Hi</b>";
		text.font = font;
		text.fontSize = 22;
		text.fontStyle = FontStyle.Bold;
		text.alignment = TextAnchor.MiddleCenter;
		// Rich text is turned off although the string holds tags; settings.richText must follow
		// the flag.
		text.supportRichText = false;
		text.resizeTextForBestFit = true;
		text.resizeTextMaxSize = 30;
		text.horizontalOverflow = HorizontalWrapMode.Overflow;
		text.color = new Color(0, 0, 1, 1);
		Assert.Equal("<b>Hi</b>", engine.text);
		Assert.Same(font, engine.font);
		Assert.Equal(-1, text.flexibleWidth);

		// The extents are passed through unchanged into generationExtents.
		TextGenerationSettings settings = text.GetGenerationSettings(new Vector2(100, 50));
		Assert.Same(font, settings.font);
		Assert.Equal(22, settings.fontSize);
		Assert.Equal(FontStyle.Bold, settings.fontStyle);
		Assert.Equal(TextAnchor.MiddleCenter, settings.textAnchor);
		Assert.False(settings.richText);
		Assert.True(settings.resizeTextForBestFit);
		Assert.Equal(30, settings.resizeTextMaxSize);
		Assert.Equal(HorizontalWrapMode.Overflow, settings.horizontalOverflow);
		// The colour set through the wrapper reaches the generation settings.
		Assert.Equal(new Color(0, 0, 1, 1), settings.color);
		Assert.Equal(new Vector2(100, 50), settings.generationExtents);
	}

	[Fact]
	public void OutlineForwardsItsEffectColorDistanceAndAlphaSetting()
	{
		Outline engine = Add<Outline>("outline");
		IUnityOutline outline = new UnityOutline(engine);
		outline.effectColor = new Color(1, 1, 0, 1);
		outline.effectDistance = new Vector2(2, -2);
		outline.useGraphicAlpha = false;
		Assert.Equal(new Color(1, 1, 0, 1), engine.effectColor);
		Assert.Equal(new Vector2(2, -2), engine.effectDistance);
		Assert.False(engine.useGraphicAlpha);
		// This call is only checked not to throw.
		outline.ModifyMesh(new VertexHelper());
	}

	[Fact]
	public void ButtonRunsItsListenerOnClickAndSubmitOnlyWhileInteractableAndActive()
	{
		Button engine = Add<Button>("ok");
		IUnityButton button = new UnityButton(engine);
		int clicks = 0;
		button.onClick.AddListener(() => clicks++);
		button.OnPointerClick(new PointerEventData());
		button.OnSubmit(new BaseEventData());
		// One pointer click and one submit each run the listener once.
		Assert.Equal(2, clicks);

		button.interactable = false;
		Assert.False(engine.interactable);
		button.OnPointerClick(new PointerEventData());
		button.OnSubmit(new BaseEventData());
		button.interactable = true;
		engine.gameObject.SetActive(false);
		button.OnPointerClick(new PointerEventData());
		// Neither a non-interactable button nor one on an inactive object counts a click, so the
		// count stays 2.
		Assert.Equal(2, clicks);
		// The object is reactivated before a child button is added under it, because
		// FindSelectable skips inactive selectables.
		engine.gameObject.SetActive(true);

		Image target = Add<Image>("bg");
		// Setting image sets targetGraphic.
		button.image = target;
		button.transition = Selectable.Transition.SpriteSwap;
		Assert.Same(target, engine.targetGraphic);
		Assert.Equal(Selectable.Transition.SpriteSwap, engine.transition);
		button.OnPointerEnter(new PointerEventData());
		// OnPointerEnter and Select are only checked not to throw.
		button.Select();

		Button right = Add<Button>("right", engine.transform);
		right.transform.position = new Vector3(5, 0, 0);
		// With neither object turned, the right-hand offset (5, 0, 0) gives dot 5 and a score of
		// 5/25 = 0.2, so it is chosen. Looking left gives dot -5, which is not ahead, so the
		// result is null.
		Assert.Same(right, button.FindSelectableOnRight());
		Assert.Null(button.FindSelectableOnLeft());
	}

	[Fact]
	public void CanvasGroupTurnsOffInteractionAndRaycastsBelowItUnlessIgnored()
	{
		CanvasGroup engine = Add<CanvasGroup>("panel");
		IUnityCanvasGroup panel = new UnityCanvasGroup(engine);
		Button button = Add<Button>("ok", engine.transform);
		Image image = Add<Image>("bg", engine.transform);
		int clicks = 0;
		button.onClick.AddListener(() => clicks++);
		panel.alpha = 0.5f;
		panel.interactable = false;
		panel.blocksRaycasts = false;
		Assert.Equal(0.5f, engine.alpha);
		Assert.False(engine.interactable);
		// With blocksRaycasts off, the group's own raycast check fails.
		Assert.False(panel.IsRaycastLocationValid(new Vector2(1, 1), null));
		// The group also stops raycasts on the image under it.
		Assert.False(new UnityImage(image).Raycast(new Vector2(1, 1), null));
		new UnityButton(button).OnPointerClick(new PointerEventData());
		// The panel's interactable being false keeps the child button from counting clicks.
		Assert.Equal(0, clicks);

		// The test expects the added group, left at its defaults, to allow interaction. With
		// ignoreParentGroups set, the panel's setting no longer counts, so the click registers.
		IUnityCanvasGroup own = new UnityCanvasGroup(button.gameObject.AddComponent<CanvasGroup>());
		own.ignoreParentGroups = true;
		Assert.True(button.GetComponent<CanvasGroup>().ignoreParentGroups);
		new UnityButton(button).OnPointerClick(new PointerEventData());
		Assert.Equal(1, clicks);
	}

	/// <summary>
	/// Adds 1, yields once, then adds 2. The test expects only 1 after StartCoroutine, so the
	/// coroutine is run up to its first yield and not resumed.
	/// </summary>
	IEnumerator CountUntilYield(List<int> steps)
	{
		steps.Add(1);
		yield return null;
		steps.Add(2);
	}

	[Fact]
	public void ButtonSchedulesInvokesAndStartsCoroutinesOnItsComponent()
	{
		Button engine = Add<Button>("ok");
		IUnityButton button = new UnityButton(engine);
		button.Invoke("Close", 2);
		// The invoke is checked both by name and with no name.
		Assert.True(engine.IsInvoking("Close"));
		Assert.True(button.IsInvoking());
		button.CancelInvoke();
		// CancelInvoke with no name cancels every pending invoke.
		Assert.False(engine.IsInvoking());
		List<int> steps = new List<int>();
		Assert.NotNull(button.StartCoroutine(CountUntilYield(steps)));
		Assert.Equal(new[] { 1 }, steps);
	}

	[Fact]
	public void AudioSourceTakesOnlyTheProjectsClipAndMixerGroupWrappers()
	{
		AudioSource engine = Add<AudioSource>("speaker");
		IUnityAudioSource source = new UnityAudioSource(engine);
		// Any IUnityAudioClip or IUnityAudioMixerGroup that is not the project's wrapper is
		// refused with an InvalidCastException.
		Assert.Throws<InvalidCastException>(() => source.clip = new ForeignClip());
		Assert.Throws<InvalidCastException>(() => source.outputAudioMixerGroup = new ForeignClip());
		engine.clip = new AudioClip();
		IUnityAudioClip first = source.clip;
		IUnityAudioClip second = source.clip;
		// Each read of clip makes a new wrapper, but both wrap the engine's same clip.
		Assert.NotSame(first, second);
		Assert.Same(engine.clip, ((UnityAudioClip)first).unityAudioClip);
		Assert.Same(engine.clip, ((UnityAudioClip)second).unityAudioClip);
	}

	[Fact]
	public void WrappersCompareEqualByEngineObjectExceptCanvasGroup()
	{
		CanvasGroup group = Add<CanvasGroup>("g");
		// Two wrappers of one canvas group are not equal, unlike the other wrappers here.
		Assert.False(new UnityCanvasGroup(group).Equals(new UnityCanvasGroup(group)));
		Button button = Add<Button>("b");
		Assert.True(new UnityButton(button).Equals(new UnityButton(button)));
		Assert.False(new UnityButton(button).Equals(new UnityButton(Add<Button>("b2"))));
		// The set keeps one of two wrappers around one button, so the hash codes match too.
		Assert.Single(new HashSet<UnityButton> { new UnityButton(button), new UnityButton(button) });
		SpriteRenderer renderer = Add<SpriteRenderer>("r");
		Assert.True(new UnitySpriteRenderer(renderer).Equals(new UnitySpriteRenderer(renderer)));
		Assert.Single(new HashSet<UnitySpriteRenderer> { new UnitySpriteRenderer(renderer), new UnitySpriteRenderer(renderer) });
		Image image = Add<Image>("i");
		// An image, text or outline wrapper also equals its raw engine object.
		Assert.True(new UnityImage(image).Equals(image));
		Assert.False(new UnityImage(image).Equals(Add<Image>("i2")));
		Text text = Add<Text>("t");
		Assert.True(new UnityText(text).Equals(text));
		Assert.False(new UnityText(text).Equals(Add<Text>("t2")));
		Outline outline = Add<Outline>("o");
		Assert.True(new UnityOutline(outline).Equals(outline));
		Assert.False(new UnityOutline(outline).Equals(Add<Outline>("o2")));
	}
}
