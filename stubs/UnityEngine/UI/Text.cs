// A plain stand-in for the Unity engine's UI Text, so that the libraries build and run off the engine.
// A text keeps its string and font settings; nothing is measured, generated or drawn.
namespace UnityEngine.UI
{
	public class Text : MaskableGraphic
	{
		readonly TextGenerator textGenerator = new TextGenerator();
		readonly TextGenerator layoutTextGenerator = new TextGenerator();

		protected Text()
		{
		}

		public string text { get; set; } = "";

		public Font font { get; set; }

		public int fontSize { get; set; } = 14;

		public FontStyle fontStyle { get; set; }

		public TextAnchor alignment { get; set; }

		public bool alignByGeometry { get; set; }

		public bool supportRichText { get; set; } = true;

		public bool resizeTextForBestFit { get; set; }

		public int resizeTextMinSize { get; set; } = 10;

		public int resizeTextMaxSize { get; set; } = 40;

		public HorizontalWrapMode horizontalOverflow { get; set; }

		public VerticalWrapMode verticalOverflow { get; set; }

		public float lineSpacing { get; set; } = 1;

		public TextGenerator cachedTextGenerator { get { return textGenerator; } }

		public TextGenerator cachedTextGeneratorForLayout { get { return layoutTextGenerator; } }

		/// <summary>
		/// No canvas scales text here, so a unit is one pixel.
		/// </summary>
		public float pixelsPerUnit { get { return 1; } }

		public float minWidth { get { return 0; } }

		/// <summary>
		/// No text is measured here, so it asks for no size.
		/// </summary>
		public float preferredWidth { get { return 0; } }

		/// <summary>
		/// -1: the text takes no share of spare width.
		/// </summary>
		public float flexibleWidth { get { return -1; } }

		public float minHeight { get { return 0; } }

		public float preferredHeight { get { return 0; } }

		public float flexibleHeight { get { return -1; } }

		public int layoutPriority { get { return 0; } }

		/// <summary>
		/// The settings this text holds, for the given extents.
		/// </summary>
		public TextGenerationSettings GetGenerationSettings(Vector2 extents)
		{
			return new TextGenerationSettings
			{
				font = font,
				color = color,
				fontSize = fontSize,
				lineSpacing = lineSpacing,
				richText = supportRichText,
				scaleFactor = pixelsPerUnit,
				fontStyle = fontStyle,
				textAnchor = alignment,
				alignByGeometry = alignByGeometry,
				resizeTextForBestFit = resizeTextForBestFit,
				resizeTextMinSize = resizeTextMinSize,
				resizeTextMaxSize = resizeTextMaxSize,
				verticalOverflow = verticalOverflow,
				horizontalOverflow = horizontalOverflow,
				generationExtents = extents
			};
		}

		/// <summary>
		/// No font texture exists here, so nothing is regenerated.
		/// </summary>
		public void FontTextureChanged()
		{
		}

		/// <summary>
		/// There is no layout engine here, so nothing is calculated.
		/// </summary>
		public void CalculateLayoutInputHorizontal()
		{
		}

		public void CalculateLayoutInputVertical()
		{
		}
	}
}
