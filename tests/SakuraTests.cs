/*
 * Tests for the Sakura value types. They draw many values from RangedFloat and RangedInt through
 * implicit conversion or getRandomValue and check that the results stay within the ends, with the
 * integer max included. They also check how VideoSettings starts out and what Init clears.
 */
using System.Collections.Generic;
using System.Linq;
using Sakura;
using UnityEngine;
using Xunit;

public class SakuraTests
{
	[Fact]
	public void RangedFloatDrawsWithinItsEnds()
	{
		RangedFloat range = new RangedFloat(2.5f, 3.5f);
		for (int i = 0; i < 1000; i++)
		{
			// Each conversion to float draws a new random value within the inclusive ends.
			float value = range;
			Assert.InRange(value, 2.5f, 3.5f);
		}
		// A default RangedFloat spans 0 to 1, and its text names the class MinMaxFloat.
		Assert.Equal("[Class: MinMaxFloat, Min: 0, Max: 1]", new RangedFloat().ToString());
	}

	[Fact]
	public void RangedIntDrawsEveryValueFromMinToMax()
	{
		RangedInt range = new RangedInt(-2, 2);
		HashSet<int> drawn = new HashSet<int>();
		for (int i = 0; i < 1000; i++)
		{
			int value = range;
			drawn.Add(value);
		}
		// Across 1000 draws, every integer from -2 through 2 appears, so both ends are included.
		Assert.Equal(new[] { -2, -1, 0, 1, 2 }, drawn.OrderBy(v => v));
	}

	[Fact]
	public void RangedIntDefaultRangeGivesZeroAndOne()
	{
		RangedInt range = new RangedInt();
		HashSet<int> drawn = new HashSet<int>();
		for (int i = 0; i < 200; i++)
			drawn.Add(range.getRandomValue());
		Assert.Equal(new[] { 0, 1 }, drawn.OrderBy(v => v));
		Assert.Equal("[Class: MinMaxInt, Min: 0, Max: 1]", range.ToString());
	}

	[Fact]
	public void VideoSettingsStartEmptyAndInitResetsThem()
	{
		VideoSettings settings = new VideoSettings();
		Assert.Empty(settings.windowedResolutions);
		Assert.Equal(-1, settings.currentWindowedIndex);

		List<Vector2> earlier = settings.fullscreenResolutions;
		earlier.Add(new Vector2(1920, 1080));
		settings.windowedResolutions.Add(new Vector2(800, 600));
		settings.currentWindowedIndex = 0;
		settings.currentFullscreenIndex = 0;
		settings.Init();

		Assert.Empty(settings.windowedResolutions);
		Assert.Empty(settings.fullscreenResolutions);
		// The old list keeps its entry after Init. So Init must install new lists rather than
		// clear the existing ones.
		Assert.Single(earlier);
		Assert.Equal(-1, settings.currentWindowedIndex);
		Assert.Equal(-1, settings.currentFullscreenIndex);
		Assert.Equal(new Resolution(), settings.displayResolution);
	}
}
