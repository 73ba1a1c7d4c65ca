// Stand-in for the Chart FX 7 wrapper (SoftwareFX.ChartFX.Wrapper), which no registry serves: the Chart FX 6.2
// API over a Chart FX 7 control. It draws nothing; it keeps what Exporter.cs sets on it. As in Chart FX 7, a
// Font or Culture that was never set is null, and a list makes its items as they are asked for.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using SoftwareFX.ChartFX.Wrapper.Base;

namespace SoftwareFX.ChartFX.Wrapper
{
	public enum COD { Values, XValues, Initial }
	public enum ClearDataFlag { All }

	public class ItemList<T> where T : new()
	{
		List<T> m_items = new List<T>();

		public T this[int index]
		{
			get
			{
				while (m_items.Count <= index)
				{
					m_items.Add(new T());
				}
				return m_items[index];
			}
		}
	}

	public class LabelList : Dictionary<int, string>
	{
	}

	public class PointList
	{
		Hashtable m_points = new Hashtable();

		public PointAttributes this[int series, int point]
		{
			get
			{
				string key = series + "," + point;
				if (!m_points.ContainsKey(key))
				{
					m_points[key] = new PointAttributes();
				}
				return (PointAttributes)m_points[key];
			}
		}
	}

	public class Chart
	{
		Hashtable m_galleryObjs = new Hashtable();

		public Chart(global::ChartFX.WinForms.Chart chart, bool designMode)
		{
			this.ClearData(ClearDataFlag.All);
		}

		public void ClearData(ClearDataFlag flags)
		{
			this.Value = new ValueArray(false);
			this.XValue = new ValueArray(true);
			this.IniValue = new ValueArray(true);
		}

		public void OpenData(COD cod, int nSeries, int nValues)
		{
			this.NSeries = nSeries;
			this.NValues = nValues;
		}

		public void CloseData(COD cod)
		{
			// the Chart FX 7 control would draw the new data here
		}

		public ValueArray Value { get; private set; }
		public ValueArray XValue { get; private set; }
		public ValueArray IniValue { get; private set; }
		public int NSeries { get; set; }
		public int NValues { get; set; }
		public ItemList<SeriesAttributes> Series { get; } = new ItemList<SeriesAttributes>();
		public PointList Point { get; } = new PointList();
		public bool Dirty { get; set; }

		public Gallery Gallery { get; set; }
		public object GalleryObj
		{
			get
			{
				if (!m_galleryObjs.ContainsKey(this.Gallery))
				{
					m_galleryObjs[this.Gallery] = SoftwareFX.ChartFX.Base.ChartObject.CreateGalleryObj("SoftwareFX.ChartFX.Wrapper.GalleryObj", this.Gallery);
				}
				return m_galleryObjs[this.Gallery];
			}
		}

		public bool AllowDrag { get; set; }
		public bool AllowEdit { get; set; }
		public int AngleX { get; set; }
		public int AngleY { get; set; }
		public int AxesStyle { get; set; }
		public ItemList<Axis> Axis { get; } = new ItemList<Axis>();
		public Color BackColor { get; set; }
		public IAdornment BackObject { get; set; }
		public bool Border { get; set; }
		public Color BorderColor { get; set; }
		public BorderEffect BorderEffect { get; set; }
		public IAdornment BorderObject { get; set; }
		public bool Chart3D { get; set; }
		public bool Cluster { get; set; }
		public Commands Commands { get; } = new Commands();
		public ItemList<ConditionalAttributes> ConditionalAttributes { get; } = new ItemList<ConditionalAttributes>();
		public ItemList<ConstantLine> ConstantLines { get; } = new ItemList<ConstantLine>();
		public bool ContextMenus { get; set; }
		public bool CrossHairs { get; set; }
		public CultureInfo Culture { get; set; }
		public short CylSides { get; set; }
		public bool DataEditor { get; set; }
		public DataEditor DataEditorObj { get; } = new DataEditor();
		public int DataStyle { get; set; }
		public int FileMask { get; set; }
		public Font Font { get; set; }
		public int Gaps { get; set; }
		public int Grid { get; set; }
		public HighlightSettings Highlight { get; } = new HighlightSettings();
		public IAdornment InsideBackObject { get; set; }
		public Color InsideColor { get; set; }
		public LabelList KeyLeg { get; } = new LabelList();
		public LabelList Legend { get; } = new LabelList();
		public bool LegendBox { get; set; }
		public LegendBoxBase LegendBoxObj { get; } = new LegendBoxBase();
		public DashStyle LineStyle { get; set; }
		public short LineWidth { get; set; }
		public Link Link { get; } = new Link();
		public MarkerShape MarkerShape { get; set; }
		public short MarkerSize { get; set; }
		public short MarkerStep { get; set; }
		public bool MenuBar { get; set; }
		public Base.ToolBar MenuBarObj { get; } = new Base.ToolBar();
		public bool MultipleColors { get; set; }
		public Color PageColor { get; set; }
		public string Palette { get; set; }
		public ItemList<Pane> Panes { get; } = new ItemList<Pane>();
		public int PersonalizedFlags { get; set; }
		public string PersonalizedName { get; set; }
		public int Perspective { get; set; }
		public Font PointFont { get; set; }
		public LabelAlign PointLabelAlign { get; set; }
		public short PointLabelAngle { get; set; }
		public Color PointLabelColor { get; set; }
		public Font PointLabelFont { get; set; }
		public string PointLabelMask { get; set; }
		public int PointLabelOffset { get; set; }
		public bool PointLabels { get; set; }
		public Printer Printer { get; } = new Printer();
		public RealTimeSettings RealTimeSettings { get; } = new RealTimeSettings();
		public Scheme Scheme { get; set; }
		public bool Scrollable { get; set; }
		public bool SerLegBox { get; set; }
		public LegendBoxBase SerLegBoxObj { get; } = new LegendBoxBase();
		public bool ShowTips { get; set; }
		public SmoothFlags SmoothFlags { get; set; }
		public Stacked Stacked { get; set; }
		public ItemList<Stripe> Stripes { get; } = new ItemList<Stripe>();
		public int Style { get; set; }
		public ItemList<Title> Titles { get; } = new ItemList<Title>();
		public bool ToolBar { get; set; }
		public Base.ToolBar ToolBarObj { get; } = new Base.ToolBar();
		public bool UserLegendBox { get; set; }
		public UserLegendBox UserLegendBoxObj { get; } = new UserLegendBox();
		public bool View3D { get; set; }
		public int View3DDepth { get; set; }
		public int View3DLight { get; set; }
		public short Volume { get; set; }
		public int WallWidth { get; set; }
		public bool Zoom { get; set; }
	}

	public class PointAttributes
	{
		public Color AlternateColor { get; set; }
		public bool Border { get; set; }
		public Color BorderColor { get; set; }
		public BorderEffect BorderEffect { get; set; }
		public Color Color { get; set; }
		public short CylSides { get; set; }
		public bool InternalBorder { get; set; }
		public LineCap LineEndCap { get; set; }
		public LineCap LineStartCap { get; set; }
		public DashStyle LineStyle { get; set; }
		public int LineWidth { get; set; }
		public Link Link { get; } = new Link();
		public MarkerShape MarkerShape { get; set; }
		public short MarkerSize { get; set; }
		public int Pattern { get; set; }
		public Image Picture { get; set; }
		public LabelAlign PointLabelAlign { get; set; }
		public short PointLabelAngle { get; set; }
		public Color PointLabelColor { get; set; }
		public Font PointLabelFont { get; set; }
		public bool PointLabels { get; set; }
		public Scheme Scheme { get; set; }
		public int SeparateSlice { get; set; }
		public object Tag { get; set; }
		public ChartType TypeMask { get; set; }
		public short Volume { get; set; }
	}

	public class SeriesAttributes : PointAttributes
	{
		public Gallery Gallery { get; set; }
		public string Legend { get; set; }
		public short MarkerStep { get; set; }
		public SmoothFlags SmoothFlags { get; set; }
		public Stacked Stacked { get; set; }
		public int YAxis { get; set; }
	}

	public class ConditionalAttributes : PointAttributes
	{
		public Condition Condition { get; } = new Condition();
	}

	public class Condition
	{
		public bool Active { get; set; }
		public int DataElement { get; set; }
		public double From { get; set; }
		public bool FromOpen { get; set; }
		public bool Inverse { get; set; }
		public double To { get; set; }
		public bool ToOpen { get; set; }
	}

	public class AxisSectionBase
	{
		public Color AlternateColor { get; set; }
		public Line Grid { get; } = new Line();
		public bool Gridlines { get; set; }
		public Link Link { get; } = new Link();
		public Line MinorGrid { get; } = new Line();
		public bool MinorGridlines { get; set; }
		public int MinorTickMark { get; set; }
		public Color TextColor { get; set; }
		public int TickMark { get; set; }
	}

	public class AxisSection : AxisSectionBase
	{
		public Color BackColor { get; set; }
		public FontStyle FontStyle { get; set; }
		public double From { get; set; }
		public double To { get; set; }
	}

	public class Axis : AxisSectionBase
	{
		public bool AutoScale { get; set; }
		public bool CustomSteps { get; set; }
		public int FirstLabel { get; set; }
		public Font Font { get; set; }
		public bool ForceZero { get; set; }
		public bool Interlaced { get; set; }
		public bool Inverted { get; set; }
		public LabelList KeyLabel { get; } = new LabelList();
		public LabelList Label { get; } = new LabelList();
		public short LabelAngle { get; set; }
		public ValueFormat LabelsFormat { get; } = new ValueFormat();
		public double LabelValue { get; set; }
		public Line Line { get; } = new Line();
		public double LogBase { get; set; }
		public double Min { get; set; }
		public double Max { get; set; }
		public double MinorStep { get; set; }
		public bool Notify { get; set; }
		public int Pane { get; set; }
		public int Position { get; set; }
		public double ScaleUnit { get; set; }
		public double ScrollPosition { get; set; }
		public ItemList<AxisSection> Sections { get; } = new ItemList<AxisSection>();
		public int Separation { get; set; }
		public bool Staggered { get; set; }
		public double Step { get; set; }
		public int Style { get; set; }
		public Title Title { get; } = new Title();
		public bool Visible { get; set; }
		public bool YAxis { get; set; }
	}

	public class ValueFormat
	{
		public CultureInfo Culture { get; set; }
		public string CustomFormat { get; set; }
		public int Decimals { get; set; }
		public int Format { get; set; }
	}

	public class Line
	{
		public Color Color { get; set; }
		public LineCap EndCap { get; set; }
		public LineCap StartCap { get; set; }
		public DashStyle Style { get; set; }
		public int Width { get; set; }
	}

	public class ConstantLine : Line
	{
		public int Axis { get; set; }
		public int Alignment { get; set; }
		public int Flags { get; set; }
		public int LineAlignment { get; set; }
		public Link Link { get; } = new Link();
		public bool OutsideText { get; set; }
		public int Point { get; set; }
		public int Series { get; set; }
		public bool ShowLine { get; set; }
		public bool ShowText { get; set; }
		public string Text { get; set; }
		public Color TextColor { get; set; }
		public double Value { get; set; }
	}

	public class Stripe
	{
		public int Axis { get; set; }
		public Color Color { get; set; }
		public double From { get; set; }
		public Link Link { get; } = new Link();
		public int Point { get; set; }
		public int Series { get; set; }
		public double To { get; set; }
		public bool Visible { get; set; }
	}

	public class Title
	{
		public int Alignment { get; set; }
		public Color BackColor { get; set; }
		public int Flags { get; set; }
		public Font Font { get; set; }
		public int Gap { get; set; }
		public int LineGap { get; set; }
		public Link Link { get; } = new Link();
		public string Text { get; set; }
		public Color TextColor { get; set; }
	}

	public class Pane
	{
		public IAdornment InsideBackObject { get; set; }
		public Color InsideColor { get; set; }
		public int Proportion { get; set; }
		public int Separation { get; set; }
		public Title Title { get; } = new Title();
	}

	public class Link
	{
		public string Url { get; set; }
	}

	public class RealTimeSettings
	{
		public int BufferSize { get; set; }
		public int Style { get; set; }
	}

	public class Commands
	{
		public int CommandPaintStyle { get; set; }
		public Font Font { get; set; }
	}

	public class HighlightSettings
	{
		public bool Dimmed { get; set; }
		public bool Enabled { get; set; }
		public int Speed { get; set; }
	}

	public class Printer
	{
		public bool Compress { get; set; }
		public PrintDocument Document { get; set; }
		public bool DrawBackground { get; set; }
		public bool ForceColors { get; set; }
		public Margins Margins { get; set; }
		public int Orientation { get; set; }
		public bool UsePrinterResolution { get; set; }
	}

	public class LegendBoxBase : BarClient
	{
		public int Alignment { get; set; }
		public bool DrawingArea { get; set; }
		public int Flags { get; set; }
		public Font Font { get; set; }
		public HighlightSettings Highlight { get; } = new HighlightSettings();
		public Color TextColor { get; set; }
		public ItemList<Title> Titles { get; } = new ItemList<Title>();
		public bool ToolBorder { get; set; }
	}

	public class UserLegendBox : LegendBoxBase
	{
		public bool AutoContourLabels { get; set; }
		public bool Continuous { get; set; }
		public ItemList<UserLegendBoxItem> Item { get; } = new ItemList<UserLegendBoxItem>();
		public bool ShowMarkers { get; set; }
	}

	public class UserLegendBoxItem
	{
		public Color AlternateColor { get; set; }
		public PointAttributes Attributes { get; } = new PointAttributes();
		public Color BorderColor { get; set; }
		public BorderEffect BorderEffect { get; set; }
		public int BorderWidth { get; set; }
		public Color Color { get; set; }
		public string KeyLabel { get; set; }
		public string Label { get; set; }
		public Link Link { get; } = new Link();
		public MarkerShape MarkerShape { get; set; }
		public int Pattern { get; set; }
		public Image Picture { get; set; }
		public bool ShowLine { get; set; }
	}

	public class DataEditor : BarClient
	{
		public int Alignment { get; set; }
		public Color BackColorData { get; set; }
		public Color BackColorDataAlternate { get; set; }
		public Color BackColorHeader { get; set; }
		public Font Font { get; set; }
		public bool HideXValues { get; set; }
		public HighlightGridSettings Highlight { get; } = new HighlightGridSettings();
		public Color HorizontalGridColor { get; set; }
		public bool Interlaced { get; set; }
		public int MaxSizePercentage { get; set; }
		public int ScrollPosition { get; set; }
		public bool ShowHeader { get; set; }
		public bool ShowHiddenSeries { get; set; }
		public bool ShowMarkers { get; set; }
		public Color TextColorData { get; set; }
		public Color TextColorDataAlternate { get; set; }
		public Color TextColorHeader { get; set; }
		public bool ToolBorder { get; set; }
		public bool UseRawData { get; set; }
		public Color VerticalGridColor { get; set; }
		public bool XValuesAsHeaders { get; set; }
	}

	public class HighlightGridSettings
	{
		public Color BorderColor { get; set; }
		public Color Color { get; set; }
		public bool DataCells { get; set; }
		public bool Enabled { get; set; }
		public FontStyle FontStyle { get; set; }
		public bool Immediate { get; set; }
		public Color TextColor { get; set; }
	}

	public class DefaultBorder : IAdornment
	{
		public DefaultBorder(Color color)
		{
			this.Color = color;
		}

		public Color Color { get; set; }
		public bool InternalOpposite { get; set; }
		public int Type { get; set; }
	}
}

namespace SoftwareFX.ChartFX.Wrapper.Base
{
	public interface IAdornment
	{
		Color Color { get; set; }
	}

	public interface IBarClient
	{
		bool AutoSize { get; set; }
		Color BackColor { get; set; }
		int Docked { get; set; }
		int Height { get; set; }
		int Width { get; set; }
	}

	public class BarClient : IBarClient
	{
		public bool AutoSize { get; set; }
		public Color BackColor { get; set; }
		public int Docked { get; set; }
		public int Height { get; set; }
		public int Width { get; set; }
	}

	public class ToolBar : BarClient
	{
		public bool ShowImages { get; set; }
	}
}

namespace SoftwareFX.ChartFX.Wrapper.Borders
{
	public class ImageBorder : IAdornment
	{
		public Color Color { get; set; }
		public int Type { get; set; }
	}

	public class ImageBackground : IAdornment
	{
		public Color Color { get; set; }
		public Color BackColor { get; set; }
		public Image Image { get; set; }
		public int Mode { get; set; }
	}

	public class GradientBackground : IAdornment
	{
		public int Angle { get; set; }
		public Dictionary<int, Color> Color { get; } = new Dictionary<int, Color>();
		Color IAdornment.Color { get => this.ColorFrom; set => this.ColorFrom = value; }
		public Color ColorFrom { get; set; }
		public Color ColorTo { get; set; }
		public Dictionary<int, double> Factor { get; } = new Dictionary<int, double>();
		public Dictionary<int, double> Position { get; } = new Dictionary<int, double>();
		public int Type { get; set; }
	}

	public class DefaultBackground : IAdornment
	{
		public DefaultBackground()
		{
		}

		public DefaultBackground(Color color)
		{
			this.Color = color;
		}

		public Color Color { get; set; }
	}
}

namespace SoftwareFX.ChartFX.Wrapper.GalleryObj
{
	public class Bubble
	{
		public bool ShowMarkers { get; set; }
	}

	public class Curve
	{
		public bool Native { get; set; }
	}

	public class HiLow
	{
		public bool HiLowClose4Series { get; set; }
	}

	public class Pie
	{
		public int DoughnutThickness { get; set; }
		public int ExplodingMode { get; set; }
		public bool LabelsInside { get; set; }
		public bool LineBreak { get; set; }
		public int MinPercentage { get; set; }
		public bool Shadows { get; set; }
		public bool ShowLines { get; set; }
		public int SliceSeparation { get; set; }
		public bool Square { get; set; }
		public bool Stacked { get; set; }
	}

	public class Radar
	{
		public bool FillArea { get; set; }
		public bool ShowLines { get; set; }
	}

	public class Surface
	{
		public ArrayList Colors { get; set; }
		public bool ShowBorders { get; set; }
	}
}
