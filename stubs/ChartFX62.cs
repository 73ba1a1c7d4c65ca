// Stand-in for Chart FX 6.2 (SoftwareFX.ChartFX), which no registry serves. It draws nothing; it holds the
// members that Exporter.cs reads and a caller sets, keeps each object's values, lets a value never assigned
// follow the object it belongs to and the chart's palette, and writes and reads the chart's file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Formatters.Binary;
using SoftwareFX.ChartFX.Base;

namespace SoftwareFX.ChartFX.Base
{
	/// <summary>
	/// <para>Keeps the values assigned to an object by property name; a value never assigned comes from the
	/// owner's property of the same name, else from the chart's palette.</para>
	/// </summary>
	[Serializable]
	public class ChartObject
	{
		static readonly Color[] s_default = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod, Color.SlateGray, Color.Orchid, Color.Teal, Color.Peru };
		static readonly Hashtable s_palettes = new Hashtable
		{
			{ "Default", s_default },
			{ "HighContrast", new[] { Color.Black, Color.White, Color.Yellow, Color.Blue, Color.Red, Color.Lime, Color.Magenta, Color.Cyan } },
		};

		internal Hashtable m_values = new Hashtable();
		[NonSerialized] internal ChartObject m_parent;
		[NonSerialized] internal int m_index;

		protected T Get<T>(T initial = default(T), [CallerMemberName] string name = null)
		{
			object value = m_values.ContainsKey(name) ? m_values[name] : initial;
			ChartObject part = value as ChartObject;
			if (part != null)
			{
				part.m_parent = this;
			}
			return (T)value;
		}

		protected void Set(object value, [CallerMemberName] string name = null)
		{
			m_values[name] = value;
		}

		protected T Part<T>([CallerMemberName] string name = null) where T : new()
		{
			if (!m_values.ContainsKey(name))
			{
				m_values[name] = new T();
			}
			return this.Get<T>(default(T), name);
		}

		protected T Inherited<T>([CallerMemberName] string name = null)
		{
			if (m_values.ContainsKey(name))
			{
				return (T)m_values[name];
			}
			ChartObject owner = this;
			for (; owner.m_parent != null; owner = owner.m_parent)
			{
				PropertyInfo property = owner.m_parent.GetType().GetProperty(name);
				if (property != null)
				{
					object value = property.GetValue(owner.m_parent, null);
					return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T));
				}
			}
			// each colour takes its own slot of the palette, moved on by the series index
			Chart chart = owner as Chart;
			Color[] palette = (Color[])s_palettes[chart == null ? "Default" : chart.Palette] ?? s_default;
			// A colour never assigned comes from one of two fixed eight-colour tables, at the
			// series index plus the length of the property name, wrapped round the table. Chart FX
			// takes such colours from its real palettes instead. Any palette name other than the
			// two table keys falls back to the default table; for example, series 2 asking for
			// "Color" (5 letters) gets slot 7, Peru.
			return (T)(object)palette[(m_index + name.Length) % palette.Length];
		}

		internal static object CreateGalleryObj(string galleryNamespace, Gallery gallery)
		{
			Type type = typeof(ChartObject).Assembly.GetType(galleryNamespace + "." + (gallery == Gallery.HiLowClose ? "HiLow" : gallery.ToString()));
			return type == null ? new ChartObject() : Activator.CreateInstance(type);
		}
	}

	/// <summary>
	/// <para>A list that makes its items as they are asked for; they belong to the list's owner.</para>
	/// </summary>
	[Serializable]
	public class ItemList<T> : ChartObject where T : ChartObject, new()
	{
		ArrayList m_items = new ArrayList();

		public virtual int Count => m_items.Count;

		public T this[int index]
		{
			get
			{
				while (m_items.Count <= index)
				{
					m_items.Add(new T());
				}
				T item = (T)m_items[index];
				item.m_parent = m_parent;
				item.m_index = index;
				return item;
			}
		}
	}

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

	[Serializable]
	public class BarClient : ChartObject, IBarClient
	{
		public bool AutoSize { get => Get<bool>(); set => Set(value); }
		public virtual Color BackColor { get => Get(Color.Transparent); set => Set(value); }
		public int Docked { get => Get<int>(); set => Set(value); }
		public int Height { get => Get<int>(); set => Set(value); }
		public int Width { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class ToolBar : BarClient
	{
		public override Color BackColor { get => Inherited<Color>(); set => Set(value); }
		public bool ShowImages { get => Get<bool>(); set => Set(value); }
	}
}

namespace SoftwareFX.ChartFX
{
	public enum FileFormat { Binary }
	/// <summary>
	/// Only seven galleries are declared in this stub, while the Gallery enum of Chart FX also has
	/// others, such as Bar, Area and Scatter.
	/// </summary>
	public enum Gallery { Lines, Bubble, Curve, HiLowClose, Pie, Radar, Surface }
	public enum BorderEffect { None, Raised }
	public enum MarkerShape { None, Rect, Circle }
	public enum LabelAlign { Center, Left, Right }
	public enum Scheme { Solid, Brush, Lines }
	public enum ChartType { Default, Step }
	public enum SmoothFlags { None, Fill }
	public enum Stacked { No, Normal }

	[Serializable]
	public class ChartCore : ChartObject
	{
		public ItemList<Title> Titles => Part<ItemList<Title>>();
	}

	[Serializable]
	public class Chart : ChartCore
	{
		static readonly Font s_font = new Font(FontFamily.GenericSansSerif, 8.25f);

		public void Import(Stream stream) => this.Import(FileFormat.Binary, stream);
		/// <summary>
		/// The format argument is ignored in this stub, and the whole property table is replaced by
		/// a hashtable deserialized with BinaryFormatter. So only a file written by this stub's
		/// Export can be read, not a file saved by Chart FX in its own chart file format.
		/// </summary>
		public void Import(FileFormat format, Stream stream) => m_values = (Hashtable)new BinaryFormatter().Deserialize(stream);
		/// <summary>
		/// The format argument is ignored in this stub, and only the chart's own property table is
		/// serialized with BinaryFormatter, unlike the chart file that Chart FX writes.
		/// </summary>
		public void Export(FileFormat format, Stream stream) => new BinaryFormatter().Serialize(stream, m_values);
		public bool ShouldSerializeBackColor() => m_values.ContainsKey("BackColor");
		public bool ShouldSerializeInsideColor() => m_values.ContainsKey("InsideColor");

		ValueArray Values(bool optional, [CallerMemberName] string name = null)
		{
			if (!m_values.ContainsKey(name))
			{
				m_values[name] = new ValueArray(optional);
			}
			return (ValueArray)m_values[name];
		}
		public ValueArray Value => this.Values(false);
		public ValueArray XValue => this.Values(true);
		public ValueArray IniValue => this.Values(true);
		public int NSeries { get => Get<int>(); set => Set(value); }
		public int NValues { get => Get<int>(); set => Set(value); }
		public SeriesList Series => Part<SeriesList>();
		public PointList Point => Part<PointList>();

		public object GalleryObj
		{
			get
			{
				string name = "GalleryObj." + this.Gallery;
				if (!m_values.ContainsKey(name))
				{
					m_values[name] = CreateGalleryObj("SoftwareFX.ChartFX.GalleryObj", this.Gallery);
				}
				return m_values[name];
			}
		}

		public bool AllowDrag { get => Get<bool>(); set => Set(value); }
		public bool AllowEdit { get => Get<bool>(); set => Set(value); }
		public int AngleX { get => Get<int>(); set => Set(value); }
		public int AngleY { get => Get<int>(); set => Set(value); }
		public int AxesStyle { get => Get<int>(); set => Set(value); }
		public ItemList<Axis> Axis => Part<ItemList<Axis>>();
		public Color BackColor { get => Inherited<Color>(); set => Set(value); }
		public object BackObject { get => Get<object>(); set => Set(value); }
		public bool Border { get => Get<bool>(); set => Set(value); }
		public Color BorderColor { get => Inherited<Color>(); set => Set(value); }
		public BorderEffect BorderEffect { get => Get<BorderEffect>(); set => Set(value); }
		public IAdornment BorderObject { get => Get<IAdornment>(); set => Set(value); }
		public bool Chart3D { get => Get<bool>(); set => Set(value); }
		public bool Cluster { get => Get<bool>(); set => Set(value); }
		public Commands Commands => Part<Commands>();
		public ItemList<ConditionalAttributes> ConditionalAttributes => Part<ItemList<ConditionalAttributes>>();
		public ItemList<ConstantLine> ConstantLines => Part<ItemList<ConstantLine>>();
		public bool ContextMenus { get => Get<bool>(); set => Set(value); }
		public bool CrossHairs { get => Get<bool>(); set => Set(value); }
		public CultureInfo Culture { get => Get(CultureInfo.GetCultureInfo("en-US")); set => Set(value); }
		public short CylSides { get => Get<short>(); set => Set(value); }
		public bool DataEditor { get => Get<bool>(); set => Set(value); }
		public DataEditor DataEditorObj => Part<DataEditor>();
		public int DataStyle { get => Get<int>(); set => Set(value); }
		public int FileMask { get => Get<int>(); set => Set(value); }
		public Font Font { get => Get(s_font); set => Set(value); }
		public Gallery Gallery { get => Get<Gallery>(); set => Set(value); }
		public int Gaps { get => Get<int>(); set => Set(value); }
		public int Grid { get => Get<int>(); set => Set(value); }
		public HighlightSettings Highlight => Part<HighlightSettings>();
		public object InsideBackObject { get => Get<object>(); set => Set(value); }
		public Color InsideColor { get => Inherited<Color>(); set => Set(value); }
		public LabelList KeyLeg => Part<LabelList>();
		public LabelList Legend => Part<LabelList>();
		public bool LegendBox { get => Get<bool>(); set => Set(value); }
		public LegendBoxBase LegendBoxObj => Part<LegendBoxBase>();
		public DashStyle LineStyle { get => Get<DashStyle>(); set => Set(value); }
		public short LineWidth { get => Get<short>(); set => Set(value); }
		public Link Link => Part<Link>();
		public MarkerShape MarkerShape { get => Get<MarkerShape>(); set => Set(value); }
		public short MarkerSize { get => Get<short>(); set => Set(value); }
		public short MarkerStep { get => Get<short>(); set => Set(value); }
		public bool MenuBar { get => Get<bool>(); set => Set(value); }
		public Base.ToolBar MenuBarObj => Part<Base.ToolBar>();
		public bool MultipleColors { get => Get<bool>(); set => Set(value); }
		public Color PageColor { get => Get(SystemColors.Control); set => Set(value); }
		public string Palette { get => Get("Default"); set => Set(value); }
		public ItemList<Pane> Panes => Part<ItemList<Pane>>();
		public int PersonalizedFlags { get => Get<int>(); set => Set(value); }
		public string PersonalizedName { get => Get<string>(); set => Set(value); }
		public int Perspective { get => Get<int>(); set => Set(value); }
		public Font PointFont { get => Get(this.Font); set => Set(value); }
		public LabelAlign PointLabelAlign { get => Get<LabelAlign>(); set => Set(value); }
		public short PointLabelAngle { get => Get<short>(); set => Set(value); }
		public Color PointLabelColor { get => Inherited<Color>(); set => Set(value); }
		public Font PointLabelFont { get => Get(this.Font); set => Set(value); }
		public string PointLabelMask { get => Get<string>(); set => Set(value); }
		public int PointLabelOffset { get => Get<int>(); set => Set(value); }
		public bool PointLabels { get => Get<bool>(); set => Set(value); }
		public Printer Printer => Part<Printer>();
		public RealTimeSettings RealTimeSettings => Part<RealTimeSettings>();
		public Scheme Scheme { get => Get<Scheme>(); set => Set(value); }
		public bool Scrollable { get => Get<bool>(); set => Set(value); }
		public bool SerLegBox { get => Get<bool>(); set => Set(value); }
		public LegendBoxBase SerLegBoxObj => Part<LegendBoxBase>();
		public bool ShowTips { get => Get<bool>(); set => Set(value); }
		public SmoothFlags SmoothFlags { get => Get<SmoothFlags>(); set => Set(value); }
		public Stacked Stacked { get => Get<Stacked>(); set => Set(value); }
		public ItemList<Stripe> Stripes => Part<ItemList<Stripe>>();
		public int Style { get => Get<int>(); set => Set(value); }
		public bool ToolBar { get => Get<bool>(); set => Set(value); }
		public Base.ToolBar ToolBarObj => Part<Base.ToolBar>();
		public ChartType TypeMask { get => Get<ChartType>(); set => Set(value); }
		public bool UserLegendBox { get => Get<bool>(); set => Set(value); }
		public UserLegendBox UserLegendBoxObj => Part<UserLegendBox>();
		public bool View3D { get => Get<bool>(); set => Set(value); }
		public int View3DDepth { get => Get<int>(); set => Set(value); }
		public int View3DLight { get => Get<int>(); set => Set(value); }
		public short Volume { get => Get<short>(); set => Set(value); }
		public int WallWidth { get => Get<int>(); set => Set(value); }
		public bool Zoom { get => Get<bool>(); set => Set(value); }
	}

	/// <summary>
	/// <para>A chart's values by series and point; X and initial values throw while the chart holds none.</para>
	/// </summary>
	[Serializable]
	public class ValueArray
	{
		readonly bool m_optional;
		readonly Hashtable m_values = new Hashtable();

		public ValueArray(bool optional)
		{
			m_optional = optional;
		}

		public double this[int series, int point]
		{
			get
			{
				if (m_optional && m_values.Count == 0)
				{
					throw new ArgumentException("The chart holds no such values.");
				}
				object value = m_values[series + "," + point];
				return value == null ? 0 : (double)value;
			}
			set { m_values[series + "," + point] = value; }
		}
	}

	[Serializable]
	public class LabelList : IEnumerable
	{
		ArrayList m_labels = new ArrayList();

		public int Count => m_labels.Count;

		public string this[int index]
		{
			get => index < m_labels.Count ? (string)m_labels[index] : string.Empty;
			set
			{
				while (m_labels.Count <= index)
				{
					m_labels.Add(string.Empty);
				}
				m_labels[index] = value;
			}
		}

		public IEnumerator GetEnumerator() => m_labels.GetEnumerator();
	}

	[Serializable]
	public class SeriesList : ItemList<SeriesAttributes>
	{
		public override int Count => ((Chart)m_parent).NSeries;
	}

	[Serializable]
	public class PointList : ChartObject
	{
		public PointAttributes this[int series, int point]
		{
			get
			{
				PointAttributes attributes = Part<PointAttributes>(series + "," + point);
				attributes.m_parent = ((Chart)m_parent).Series[series];
				return attributes;
			}
		}
	}

	[Serializable]
	public class PointAttributes : ChartObject
	{
		public Color AlternateColor { get => Inherited<Color>(); set => Set(value); }
		public bool Border { get => Inherited<bool>(); set => Set(value); }
		public Color BorderColor { get => Inherited<Color>(); set => Set(value); }
		public BorderEffect BorderEffect { get => Inherited<BorderEffect>(); set => Set(value); }
		public Color Color { get => Inherited<Color>(); set => Set(value); }
		public short CylSides { get => Inherited<short>(); set => Set(value); }
		public bool InternalBorder { get => Get<bool>(); set => Set(value); }
		public LineCap LineEndCap { get => Get<LineCap>(); set => Set(value); }
		public LineCap LineStartCap { get => Get<LineCap>(); set => Set(value); }
		public DashStyle LineStyle { get => Inherited<DashStyle>(); set => Set(value); }
		public int LineWidth { get => Inherited<int>(); set => Set(value); }
		public Link Link => Part<Link>();
		public MarkerShape MarkerShape { get => Inherited<MarkerShape>(); set => Set(value); }
		public short MarkerSize { get => Inherited<short>(); set => Set(value); }
		public int Pattern { get => Get<int>(); set => Set(value); }
		public Image Picture { get => Get<Image>(); set => Set(value); }
		public LabelAlign PointLabelAlign { get => Inherited<LabelAlign>(); set => Set(value); }
		public short PointLabelAngle { get => Inherited<short>(); set => Set(value); }
		public Color PointLabelColor { get => Inherited<Color>(); set => Set(value); }
		public Font PointLabelFont { get => Inherited<Font>(); set => Set(value); }
		public bool PointLabels { get => Inherited<bool>(); set => Set(value); }
		public Scheme Scheme { get => Inherited<Scheme>(); set => Set(value); }
		public int SeparateSlice { get => Get<int>(); set => Set(value); }
		public object Tag { get => Get<object>(); set => Set(value); }
		public ChartType TypeMask { get => Inherited<ChartType>(); set => Set(value); }
		public short Volume { get => Inherited<short>(); set => Set(value); }
	}

	[Serializable]
	public class SeriesAttributes : PointAttributes
	{
		public Gallery Gallery { get => Inherited<Gallery>(); set => Set(value); }
		public string Legend { get => Get(string.Empty); set => Set(value); }
		public short MarkerStep { get => Inherited<short>(); set => Set(value); }
		public SmoothFlags SmoothFlags { get => Inherited<SmoothFlags>(); set => Set(value); }
		public Stacked Stacked { get => Inherited<Stacked>(); set => Set(value); }
		public int YAxis { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class ConditionalAttributes : PointAttributes
	{
		public Condition Condition => Part<Condition>();
	}

	[Serializable]
	public class Condition : ChartObject
	{
		public bool Active { get => Get<bool>(); set => Set(value); }
		public int DataElement { get => Get<int>(); set => Set(value); }
		public double From { get => Get<double>(); set => Set(value); }
		public bool FromOpen { get => Get<bool>(); set => Set(value); }
		public bool Inverse { get => Get<bool>(); set => Set(value); }
		public double To { get => Get<double>(); set => Set(value); }
		public bool ToOpen { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class AxisSectionBase : ChartObject
	{
		public Color AlternateColor { get => Inherited<Color>(); set => Set(value); }
		public Line Grid => Part<Line>();
		public bool Gridlines { get => Get<bool>(); set => Set(value); }
		public Link Link => Part<Link>();
		public Line MinorGrid => Part<Line>();
		public bool MinorGridlines { get => Get<bool>(); set => Set(value); }
		public int MinorTickMark { get => Get<int>(); set => Set(value); }
		public Color TextColor { get => Inherited<Color>(); set => Set(value); }
		public int TickMark { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class AxisSection : AxisSectionBase
	{
		public Color BackColor { get => Get<Color>(); set => Set(value); }
		public FontStyle FontStyle { get => Get<FontStyle>(); set => Set(value); }
		public double From { get => Get<double>(); set => Set(value); }
		public double To { get => Get<double>(); set => Set(value); }
	}

	[Serializable]
	public class Axis : AxisSectionBase
	{
		public bool AutoScale { get => Get<bool>(); set => Set(value); }
		public bool CustomSteps { get => Get<bool>(); set => Set(value); }
		public int FirstLabel { get => Get<int>(); set => Set(value); }
		public Font Font { get => Inherited<Font>(); set => Set(value); }
		public bool ForceZero { get => Get<bool>(); set => Set(value); }
		public bool Interlaced { get => Get<bool>(); set => Set(value); }
		public bool Inverted { get => Get<bool>(); set => Set(value); }
		public LabelList KeyLabel => Part<LabelList>();
		public LabelList Label => Part<LabelList>();
		public short LabelAngle { get => Get<short>(); set => Set(value); }
		public ValueFormat LabelsFormat => Part<ValueFormat>();
		public double LabelValue { get => Get<double>(); set => Set(value); }
		public Line Line => Part<Line>();
		public double LogBase { get => Get<double>(); set => Set(value); }
		public double Min { get => Get<double>(); set => Set(value); }
		public double Max { get => Get<double>(); set => Set(value); }
		public double MinorStep { get => Get<double>(); set => Set(value); }
		public bool Notify { get => Get<bool>(); set => Set(value); }
		public int Pane { get => Get<int>(); set => Set(value); }
		public int Position { get => Get<int>(); set => Set(value); }
		public double ScaleUnit { get => Get<double>(); set => Set(value); }
		public double ScrollPosition { get => Get<double>(); set => Set(value); }
		public ItemList<AxisSection> Sections => Part<ItemList<AxisSection>>();
		public int Separation { get => Get<int>(); set => Set(value); }
		public bool Staggered { get => Get<bool>(); set => Set(value); }
		public double Step { get => Get<double>(); set => Set(value); }
		public int Style { get => Get<int>(); set => Set(value); }
		public Title Title => Part<Title>();
		public bool Visible { get => Get(true); set => Set(value); }
		public bool YAxis { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class ValueFormat : ChartObject
	{
		public CultureInfo Culture { get => Get<CultureInfo>(); set => Set(value); }
		public string CustomFormat { get => Get(string.Empty); set => Set(value); }
		public int Decimals { get => Get<int>(); set => Set(value); }
		public int Format { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class Line : ChartObject
	{
		public Color Color { get => Inherited<Color>(); set => Set(value); }
		public LineCap EndCap { get => Get<LineCap>(); set => Set(value); }
		public LineCap StartCap { get => Get<LineCap>(); set => Set(value); }
		public DashStyle Style { get => Get<DashStyle>(); set => Set(value); }
		public int Width { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class ConstantLine : Line
	{
		public int Axis { get => Get<int>(); set => Set(value); }
		public int Alignment { get => Get<int>(); set => Set(value); }
		public int Flags { get => Get<int>(); set => Set(value); }
		public int LineAlignment { get => Get<int>(); set => Set(value); }
		public Link Link => Part<Link>();
		public bool OutsideText { get => Get<bool>(); set => Set(value); }
		public int Point { get => Get<int>(); set => Set(value); }
		public int Series { get => Get<int>(); set => Set(value); }
		public bool ShowLine { get => Get<bool>(); set => Set(value); }
		public bool ShowText { get => Get<bool>(); set => Set(value); }
		public string Text { get => Get(string.Empty); set => Set(value); }
		public Color TextColor { get => Get<Color>(); set => Set(value); }
		public double Value { get => Get<double>(); set => Set(value); }
	}

	[Serializable]
	public class Stripe : ChartObject
	{
		public int Axis { get => Get<int>(); set => Set(value); }
		public Color Color { get => Get<Color>(); set => Set(value); }
		public double From { get => Get<double>(); set => Set(value); }
		public Link Link => Part<Link>();
		public int Point { get => Get<int>(); set => Set(value); }
		public int Series { get => Get<int>(); set => Set(value); }
		public double To { get => Get<double>(); set => Set(value); }
		public bool Visible { get => Get(true); set => Set(value); }
	}

	[Serializable]
	public class Title : ChartObject
	{
		public int Alignment { get => Get<int>(); set => Set(value); }
		public Color BackColor { get => Get<Color>(); set => Set(value); }
		public int Flags { get => Get<int>(); set => Set(value); }
		public Font Font { get => Inherited<Font>(); set => Set(value); }
		public int Gap { get => Get<int>(); set => Set(value); }
		public int LineGap { get => Get<int>(); set => Set(value); }
		public Link Link => Part<Link>();
		public string Text { get => Get(string.Empty); set => Set(value); }
		public Color TextColor { get => Inherited<Color>(); set => Set(value); }
	}

	[Serializable]
	public class Pane : ChartObject
	{
		public object InsideBackObject { get => Get<object>(); set => Set(value); }
		public Color InsideColor { get => Inherited<Color>(); set => Set(value); }
		public bool ShouldSerializeInsideColor() => m_values.ContainsKey("InsideColor");
		public int Proportion { get => Get<int>(); set => Set(value); }
		public int Separation { get => Get<int>(); set => Set(value); }
		public Title Title => Part<Title>();
	}

	[Serializable]
	public class Link : ChartObject
	{
		public string Url { get => Get<string>(); set => Set(value); }
	}

	[Serializable]
	public class RealTimeSettings : ChartObject
	{
		public int BufferSize { get => Get<int>(); set => Set(value); }
		public int Style { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class Commands : ChartObject
	{
		public int CommandPaintStyle { get => Get<int>(); set => Set(value); }
		public Font Font { get => Inherited<Font>(); set => Set(value); }
	}

	[Serializable]
	public class HighlightSettings : ChartObject
	{
		public bool Dimmed { get => Get<bool>(); set => Set(value); }
		public bool Enabled { get => Get<bool>(); set => Set(value); }
		public int Speed { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class Printer : ChartObject
	{
		public bool Compress { get => Get<bool>(); set => Set(value); }
		public PrintDocument Document { get => Get<PrintDocument>(); set => Set(value); }
		public bool DrawBackground { get => Get<bool>(); set => Set(value); }
		public bool ForceColors { get => Get<bool>(); set => Set(value); }
		public Margins Margins { get => Get<Margins>(); set => Set(value); }
		public int Orientation { get => Get<int>(); set => Set(value); }
		public bool UsePrinterResolution { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class LegendBoxBase : BarClient
	{
		public int Alignment { get => Get<int>(); set => Set(value); }
		public bool DrawingArea { get => Get<bool>(); set => Set(value); }
		public int Flags { get => Get<int>(); set => Set(value); }
		public Font Font { get => Inherited<Font>(); set => Set(value); }
		public HighlightSettings Highlight => Part<HighlightSettings>();
		public Color TextColor { get => Inherited<Color>(); set => Set(value); }
		public ItemList<Title> Titles => Part<ItemList<Title>>();
		public bool ToolBorder { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class UserLegendBox : LegendBoxBase
	{
		public bool AutoContourLabels { get => Get<bool>(); set => Set(value); }
		public bool Continuous { get => Get<bool>(); set => Set(value); }
		public ItemList<UserLegendBoxItem> Item => Part<ItemList<UserLegendBoxItem>>();
		public bool ShowMarkers { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class UserLegendBoxItem : ChartObject
	{
		public Color AlternateColor { get => Get<Color>(); set => Set(value); }
		public PointAttributes Attributes => Part<PointAttributes>();
		public Color BorderColor { get => Get<Color>(); set => Set(value); }
		public BorderEffect BorderEffect { get => Get<BorderEffect>(); set => Set(value); }
		public int BorderWidth { get => Get<int>(); set => Set(value); }
		public Color Color { get => Get<Color>(); set => Set(value); }
		public string KeyLabel { get => Get(string.Empty); set => Set(value); }
		public string Label { get => Get(string.Empty); set => Set(value); }
		public Link Link => Part<Link>();
		public MarkerShape MarkerShape { get => Get<MarkerShape>(); set => Set(value); }
		public int Pattern { get => Get<int>(); set => Set(value); }
		public Image Picture { get => Get<Image>(); set => Set(value); }
		public bool ShowLine { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class DataEditor : BarClient
	{
		public int Alignment { get => Get<int>(); set => Set(value); }
		public Color BackColorData { get => Inherited<Color>(); set => Set(value); }
		public Color BackColorDataAlternate { get => Inherited<Color>(); set => Set(value); }
		public Color BackColorHeader { get => Inherited<Color>(); set => Set(value); }
		public Font Font { get => Inherited<Font>(); set => Set(value); }
		public bool HideXValues { get => Get<bool>(); set => Set(value); }
		public HighlightGridSettings Highlight => Part<HighlightGridSettings>();
		public Color HorizontalGridColor { get => Inherited<Color>(); set => Set(value); }
		public bool Interlaced { get => Get<bool>(); set => Set(value); }
		public int MaxSizePercentage { get => Get<int>(); set => Set(value); }
		public int ScrollPosition { get => Get<int>(); set => Set(value); }
		public bool ShowHeader { get => Get<bool>(); set => Set(value); }
		public bool ShowHiddenSeries { get => Get<bool>(); set => Set(value); }
		public bool ShowMarkers { get => Get<bool>(); set => Set(value); }
		public Color TextColorData { get => Inherited<Color>(); set => Set(value); }
		public Color TextColorDataAlternate { get => Inherited<Color>(); set => Set(value); }
		public Color TextColorHeader { get => Inherited<Color>(); set => Set(value); }
		public bool ToolBorder { get => Get<bool>(); set => Set(value); }
		public bool UseRawData { get => Get<bool>(); set => Set(value); }
		public Color VerticalGridColor { get => Inherited<Color>(); set => Set(value); }
		public bool XValuesAsHeaders { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class HighlightGridSettings : ChartObject
	{
		public Color BorderColor { get => Get<Color>(); set => Set(value); }
		public Color Color { get => Get<Color>(); set => Set(value); }
		public bool DataCells { get => Get<bool>(); set => Set(value); }
		public bool Enabled { get => Get<bool>(); set => Set(value); }
		public FontStyle FontStyle { get => Get<FontStyle>(); set => Set(value); }
		public bool Immediate { get => Get<bool>(); set => Set(value); }
		public Color TextColor { get => Get<Color>(); set => Set(value); }
	}

	[Serializable]
	public class DefaultBorder : ChartObject, IAdornment
	{
		public Color Color { get => Inherited<Color>(); set => Set(value); }
		public bool InternalOpposite { get => Get<bool>(); set => Set(value); }
		public int Type { get => Get<int>(); set => Set(value); }
	}
}

namespace SoftwareFX.ChartFX.Borders
{
	[Serializable]
	public class ImageBorder : ChartObject, IAdornment
	{
		public Color Color { get => Inherited<Color>(); set => Set(value); }
		public int Type { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class ImageBackground : ChartObject
	{
		public Color BackColor { get => Get<Color>(); set => Set(value); }
		public Image Image { get => Get<Image>(); set => Set(value); }
		public int Mode { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class GradientBackground : ChartObject
	{
		public int Angle { get => Get<int>(); set => Set(value); }
		public List<Color> Color => Part<List<Color>>();
		public Color ColorFrom { get => Get<Color>(); set => Set(value); }
		public Color ColorTo { get => Get<Color>(); set => Set(value); }
		public List<double> Factor => Part<List<double>>();
		public List<double> Position => Part<List<double>>();
		public int Type { get => Get<int>(); set => Set(value); }
	}

	[Serializable]
	public class DefaultBackground : ChartObject
	{
	}
}

namespace SoftwareFX.ChartFX.GalleryObj
{
	[Serializable]
	public class Bubble : ChartObject
	{
		public bool ShowMarkers { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class Curve : ChartObject
	{
		public bool Native { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class HiLow : ChartObject
	{
		public bool HiLowClose4Series { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class Pie : ChartObject
	{
		public int DoughnutThickness { get => Get<int>(); set => Set(value); }
		public int ExplodingMode { get => Get<int>(); set => Set(value); }
		public bool LabelsInside { get => Get<bool>(); set => Set(value); }
		public bool LineBreak { get => Get<bool>(); set => Set(value); }
		public int MinPercentage { get => Get<int>(); set => Set(value); }
		public bool Shadows { get => Get<bool>(); set => Set(value); }
		public bool ShowLines { get => Get<bool>(); set => Set(value); }
		public int SliceSeparation { get => Get<int>(); set => Set(value); }
		public bool Square { get => Get<bool>(); set => Set(value); }
		public bool Stacked { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class Radar : ChartObject
	{
		public bool FillArea { get => Get<bool>(); set => Set(value); }
		public bool ShowLines { get => Get<bool>(); set => Set(value); }
	}

	[Serializable]
	public class Surface : ChartObject
	{
		public Color[] Colors { get => Get<Color[]>(); set => Set(value); }
		public bool ShowBorders { get => Get<bool>(); set => Set(value); }
	}
}
