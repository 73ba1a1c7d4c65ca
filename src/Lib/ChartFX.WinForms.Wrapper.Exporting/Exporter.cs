using ChartFX.WinForms.Wrapper.Exporting;
using System;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using SoftwareFX.ChartFX;
using SoftwareFX.ChartFX.Base;
using SoftwareFX.ChartFX.GalleryObj;
using SoftwareFX.ChartFX.Borders;
using System.Drawing;
using System.Drawing.Printing;
using DashStyle=System.Drawing.Drawing2D.DashStyle;
using System.Collections;
using System.ComponentModel;
using SoftwareFX.ChartFX.Wrapper;
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace ChartFX.WinForms.Wrapper.Exporting
{
	/// <summary>
	/// <para>Converts charts from Chart FX 6.2 to Chart FX 7.0.</para>
	/// </summary>
	/// <example><para>The following example converts a Chart FX 6.2 to a chart that can be bound to the designer.</para>
	/// <code language="Cs">
	/// Stream stream = new FileStream("file6.cht", FileMode.Open);
	/// Designer designer = new Designer();
	/// Exporter exporter = new Exporter(stream);
	/// stream.Close();
	/// exporter.ExportChart(designer.ControlToBind);
	/// designer.Bind();
	/// // Converted chart is available in designer
	/// </code></example>
	public class Exporter
	{
		public const string AssemblyDescription = "Converts charts from Chart FX 6.2 to Chart FX7.0";

		/// <summary>
		/// The 6.2 source chart: either the caller's chart or one loaded from a stream.
		/// </summary>
		SoftwareFX.ChartFX.Chart m_importChart = null;

		/// <summary>
		/// Binary snapshot of m_importChart, taken once on construction and replayed by
		/// RestoreImportChart.
		/// </summary>
		MemoryStream m_backup = null;

		/// <summary>
		/// <para>Create an instance of the Exporter class using the given Chart FX 6.2 chart as 
		/// the source.</para>
		/// </summary>
		/// <param name="chart">The Chart FX 6.2 chart to be converted.</param>
		public Exporter(SoftwareFX.ChartFX.Chart chart)
		{
			// The caller's own chart is used. Each export ends by restoring it to its state at
			// this moment.
			this.SetImportChart (chart);
		}

		/// <summary>
		/// <para>Initializes an instance of the Exporter class using the 
		/// given Chart FX 6.2 file stream as the source.</para>
		/// </summary>
		/// <param name="stream">The input file stream.</param>
		public Exporter(Stream stream)
		{
			// The stream is read once here. The Exporter keeps the loaded chart, not the stream,
			// so the caller may close the stream afterwards, as in the example.
			SoftwareFX.ChartFX.Chart import = new SoftwareFX.ChartFX.Chart();
			import.Import(stream);
			this.SetImportChart (import);
		}
		private void SetImportChart(SoftwareFX.ChartFX.Chart chart)
		{
			m_importChart = chart;
			m_backup = new MemoryStream();
			m_backup.Position = 0;
			// The snapshot is a binary export of the chart as it stands now, before any conversion
			// runs. RestoreImportChart reloads from it.
			m_importChart.Export (SoftwareFX.ChartFX.FileFormat.Binary, m_backup);
		}

		/// <summary>
		/// <para>Restores the imported chart</para>
		/// </summary>
		public void RestoreImportChart()
		{
			// Rewinding lets the snapshot be replayed any number of times. Without it, a second
			// restore would start reading at the end of the stream.
			m_backup.Position = 0;
			m_importChart.Import (SoftwareFX.ChartFX.FileFormat.Binary, m_backup);
		}

		enum DefaultSetting
		{
			None,
			ChartFX6
		}
		/// <summary>
		/// Decides what ExportBackground returns for a missing 6.2 background.
		/// </summary>
		DefaultSetting AppliedDefaultSetting = DefaultSetting.ChartFX6;

		#region INDIVIDUAL CLASS EXPORTERS
		private void ExportGalleryObj(object importGallery, object exportGallery)
		{
			// Logs the source and target gallery types for tracing.
			Trace.WriteLine(importGallery.GetType() + "-" + exportGallery.GetType());
			// Only bubble, curve, hi-low, pie, radar and surface galleries carry settings of their
			// own; for any other gallery nothing is copied. Each branch casts the target to the
			// wrapper gallery of the same name, so a mismatched target throws
			// InvalidCastException.
			if (importGallery is SoftwareFX.ChartFX.GalleryObj.Bubble)
			{
				((SoftwareFX.ChartFX.Wrapper.GalleryObj.Bubble)exportGallery).ShowMarkers = ((SoftwareFX.ChartFX.GalleryObj.Bubble)importGallery).ShowMarkers;
			}
			else if (importGallery is SoftwareFX.ChartFX.GalleryObj.Curve)
			{
				((SoftwareFX.ChartFX.Wrapper.GalleryObj.Curve)exportGallery).Native= ((SoftwareFX.ChartFX.GalleryObj.Curve)importGallery).Native;
			}
			else if (importGallery is SoftwareFX.ChartFX.GalleryObj.HiLow)
			{
				((SoftwareFX.ChartFX.Wrapper.GalleryObj.HiLow)exportGallery).HiLowClose4Series = ((SoftwareFX.ChartFX.GalleryObj.HiLow)importGallery).HiLowClose4Series;
			}
			else if (importGallery is SoftwareFX.ChartFX.GalleryObj.Pie)
			{
				SoftwareFX.ChartFX.GalleryObj.Pie import = ((SoftwareFX.ChartFX.GalleryObj.Pie)importGallery);
				SoftwareFX.ChartFX.Wrapper.GalleryObj.Pie export = ((SoftwareFX.ChartFX.Wrapper.GalleryObj.Pie)exportGallery);

				export.DoughnutThickness = import.DoughnutThickness;
				export.ExplodingMode= import.ExplodingMode;
				export.LabelsInside= import.LabelsInside;
				export.LineBreak = import.LineBreak;
				export.MinPercentage = import.MinPercentage;
				export.Shadows= import.Shadows;
				export.ShowLines= import.ShowLines;
				export.SliceSeparation= import.SliceSeparation;
				export.Square= import.Square;
				export.Stacked= import.Stacked;
			}
			else if (importGallery is SoftwareFX.ChartFX.GalleryObj.Radar)
			{
				SoftwareFX.ChartFX.GalleryObj.Radar import = ((SoftwareFX.ChartFX.GalleryObj.Radar)importGallery);
                SoftwareFX.ChartFX.Wrapper.GalleryObj.Radar export = ((SoftwareFX.ChartFX.Wrapper.GalleryObj.Radar)exportGallery);

				export.FillArea= import.FillArea;
				export.ShowLines= import.ShowLines;
			}
			else if (importGallery is SoftwareFX.ChartFX.GalleryObj.Surface)
			{
				SoftwareFX.ChartFX.GalleryObj.Surface import = ((SoftwareFX.ChartFX.GalleryObj.Surface)importGallery);
                SoftwareFX.ChartFX.Wrapper.GalleryObj.Surface export = ((SoftwareFX.ChartFX.Wrapper.GalleryObj.Surface)exportGallery);

				// Null colors leave the target's colors untouched. Otherwise the colors are
				// copied, in order, into a new ArrayList.
				if (import.Colors != null)
				{
					ArrayList colors = new ArrayList();
					foreach (Color color in import.Colors)
					{
						colors.Add(color);
					}
					export.Colors = colors;
				}

				export.ShowBorders= import.ShowBorders;
			}
		}

        /// <summary>
        /// Converts a 6.2 border and returns null for a null border. Only DefaultBorder and
        /// ImageBorder are supported.
        /// </summary>
        private SoftwareFX.ChartFX.Wrapper.Base.IAdornment ExportBorder (object import)
		{
			if (import == null)
			{
				return null;
			}

			SoftwareFX.ChartFX.Wrapper.Base.IAdornment theReturn = null;
			
			// Types are matched exactly, so a subclass of a handled border falls through to the
			// exception below.
			if (import.GetType() == typeof(SoftwareFX.ChartFX.DefaultBorder))
			{
				SoftwareFX.ChartFX.DefaultBorder importDefaultBorder = (SoftwareFX.ChartFX.DefaultBorder)import;
				SoftwareFX.ChartFX.Wrapper.DefaultBorder exportDefaultBorder = new SoftwareFX.ChartFX.Wrapper.DefaultBorder(importDefaultBorder.Color);

				theReturn = exportDefaultBorder;
				exportDefaultBorder.InternalOpposite = importDefaultBorder.InternalOpposite;
				exportDefaultBorder.Type = importDefaultBorder.Type;
			}
			else if (import.GetType() == typeof(SoftwareFX.ChartFX.Borders.ImageBorder))
			{
				SoftwareFX.ChartFX.Borders.ImageBorder importImageBorder= (SoftwareFX.ChartFX.Borders.ImageBorder)import;
				SoftwareFX.ChartFX.Wrapper.Borders.ImageBorder exportImageBorder = new SoftwareFX.ChartFX.Wrapper.Borders.ImageBorder();

				theReturn = exportImageBorder;
				exportImageBorder.Type = importImageBorder.Type;
			}
			else
			{
				// Any other border type aborts the whole ExportChart call with this exception.
				throw new NotImplementedException("This ChartFX6 border cannot be converted to ChartFX7.");
			}

			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			SoftwareFX.ChartFX.Base.IAdornment importAdornment = (SoftwareFX.ChartFX.Base.IAdornment)import;
			// The border color follows the same link rule. The property is named as a string and
			// has to match the 6.2 property name.
			PaletteColorPropertyLink link = new PaletteColorPropertyLink(m_importChart, importAdornment, "Color");
			if (!link.IsChildLinked)
			{
				// The border color is copied only when it is not just the chart-level color.
				theReturn.Color = importAdornment.Color;
			}

			return theReturn;
		}

		private SoftwareFX.ChartFX.Wrapper.Base.IAdornment ExportBackground (object import, Color defaultColor)
		{
			// With the ChartFX6 setting, which is the field's starting value and the only one
			// assigned here, a missing 6.2 background becomes a DefaultBackground in defaultColor
			// instead of null.
			if (import == null && AppliedDefaultSetting == DefaultSetting.ChartFX6)
			{
				return new SoftwareFX.ChartFX.Wrapper.Borders.DefaultBackground(defaultColor);
			}
			else if (import == null)
			{
				return null;
			}

			SoftwareFX.ChartFX.Wrapper.Base.IAdornment theReturn = null;
			
			// Types are matched exactly here as well. Image, gradient and default backgrounds are
			// converted; anything else throws below.
			if (import.GetType() == typeof(SoftwareFX.ChartFX.Borders.ImageBackground))
			{
				SoftwareFX.ChartFX.Borders.ImageBackground importImageBackground = (SoftwareFX.ChartFX.Borders.ImageBackground)import;
				SoftwareFX.ChartFX.Wrapper.Borders.ImageBackground exportImageBackground = new SoftwareFX.ChartFX.Wrapper.Borders.ImageBackground();

				theReturn = exportImageBackground;
				exportImageBackground.BackColor = importImageBackground.BackColor;
				exportImageBackground.Image = importImageBackground.Image;
				exportImageBackground.Mode = importImageBackground.Mode;
			}
			else if (import.GetType() == typeof(SoftwareFX.ChartFX.Borders.GradientBackground))
			{
				SoftwareFX.ChartFX.Borders.GradientBackground importGradientBackground = (SoftwareFX.ChartFX.Borders.GradientBackground)import;
				SoftwareFX.ChartFX.Wrapper.Borders.GradientBackground exportGradientBackground = new SoftwareFX.ChartFX.Wrapper.Borders.GradientBackground();

				exportGradientBackground.Angle = importGradientBackground.Angle;
				// Gradient colors, factors and positions are written index by index into the
				// target's collections, using the 6.2 counts.
				for (int i = 0; i < importGradientBackground.Color.Count; i++)
				{
					exportGradientBackground.Color[i] = importGradientBackground.Color[i];
				}
				exportGradientBackground.ColorFrom = importGradientBackground.ColorFrom;
				exportGradientBackground.ColorTo = importGradientBackground.ColorTo;
				for (int i = 0; i < importGradientBackground.Factor.Count; i++)
				{
					exportGradientBackground.Factor[i] = importGradientBackground.Factor[i];
				}
				for (int i = 0; i < importGradientBackground.Position.Count; i++)
				{
					exportGradientBackground.Position[i] = importGradientBackground.Position[i];
				}
				exportGradientBackground.Type = importGradientBackground.Type;

				theReturn = exportGradientBackground;
			}
			else if (import.GetType() == typeof(SoftwareFX.ChartFX.Borders.DefaultBackground))
			{
				// The target gets a plain DefaultBackground with no color. This differs from the
				// null case above, which passes defaultColor.
				SoftwareFX.ChartFX.Wrapper.Borders.DefaultBackground exportDefaultBackground = new SoftwareFX.ChartFX.Wrapper.Borders.DefaultBackground();

				theReturn = exportDefaultBackground;
			}
			else
			{
				// Any other background type aborts the whole ExportChart call with this exception.
				throw new NotImplementedException("This ChartFX6 background cannot be converted to ChartFX7.");
			}

			return theReturn;
	}

		private void ExportLine (SoftwareFX.ChartFX.Line importLine, SoftwareFX.ChartFX.Wrapper.Line exportLine)
		{
			// A line color still linked to the chart-level value is left unset, so the target line
			// keeps inheriting instead of freezing today's color as an override.
			if (!new PaletteColorPropertyLink(m_importChart, importLine, "Color").IsChildLinked)
			{
				exportLine.Color = importLine.Color;
			}
			exportLine.EndCap = importLine.EndCap;
			exportLine.StartCap = importLine.StartCap;
			exportLine.Style = importLine.Style;
			exportLine.Width = importLine.Width;
		}

		private void ExportTitle (SoftwareFX.ChartFX.Title importedTitle, SoftwareFX.ChartFX.Wrapper.Title exportedTitle)
		{
			// Titles of the chart, a pane or a legend inherit from the chart font, so that font is
			// the one they are compared against.
			ExportTitle (importedTitle, exportedTitle, m_importChart.Font);
		}

		private void ExportTitle (SoftwareFX.ChartFX.Title importedTitle, SoftwareFX.ChartFX.Wrapper.Title exportedTitle, Font linkedFont)
		{
			exportedTitle.Alignment = importedTitle.Alignment;
            // This tests the target's current back color, not the 6.2 one. A target title that is
            // already Transparent keeps that back color.
            if (exportedTitle.BackColor != Color.Transparent)
            {
                exportedTitle.BackColor = importedTitle.BackColor;
            }
			exportedTitle.Flags = importedTitle.Flags;
			//as in ChartFX 6.2 font properties are implemented to always return a Font object rather than null
			//as in ChartFX7 font properties are implemneted to return null this test  is necessary
			if (importedTitle.Font != linkedFont)
			{
				exportedTitle.Font = importedTitle.Font;
			}

			exportedTitle.Gap = importedTitle.Gap;
			exportedTitle.LineGap = importedTitle.LineGap;
			ExportLink (importedTitle.Link, exportedTitle.Link);
			// Empty text is not copied, so the target title keeps its own default text.
			if (importedTitle.Text != string.Empty)
			{
				exportedTitle.Text = importedTitle.Text;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink link = new PaletteColorPropertyLink(m_importChart, importedTitle, "TextColor");
			if (!link.IsChildLinked)
			{
				exportedTitle.TextColor = importedTitle.TextColor;
			}
		}

		private void ExportLink (SoftwareFX.ChartFX.Link importLink, SoftwareFX.ChartFX.Wrapper.Link exportLink)
		{
			exportLink.Url = importLink.Url;
		}

		/// <summary>
		/// Copies one set of point attributes. Series, conditional and user legend item attributes
		/// are passed here as well and get the same treatment.
		/// </summary>
		private void ExportPointAttributes (SoftwareFX.ChartFX.PointAttributes importAttributes, SoftwareFX.ChartFX.Wrapper.PointAttributes exportAttributes, int index)
		{
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink alternateColorLink = new PaletteColorPropertyLink(m_importChart, importAttributes, "AlternateColor");
			if (!alternateColorLink.IsChildLinked)
			{
				exportAttributes.AlternateColor = importAttributes.AlternateColor;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked boolean property has been explicitly assigned a value
			BooleanPropertyLink borderLink = new BooleanPropertyLink(m_importChart, importAttributes, "Border");
			if (!borderLink.IsChildLinked)
			{
				exportAttributes.Border = importAttributes.Border;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink borderColorLink = new PaletteColorPropertyLink(m_importChart, importAttributes, "BorderColor");
			if (!borderColorLink.IsChildLinked)
			{
				exportAttributes.BorderColor = importAttributes.BorderColor;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked enum property has been explicitly assigned a value
			EnumPropertyLink<SoftwareFX.ChartFX.BorderEffect> borderEffectLink = new EnumPropertyLink<SoftwareFX.ChartFX.BorderEffect>(m_importChart, importAttributes, "BorderEffect");
			if (!borderEffectLink.IsChildLinked)
			{
				exportAttributes.BorderEffect = importAttributes.BorderEffect;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink colorLink = new PaletteColorPropertyLink(m_importChart, importAttributes, "Color");
			if (!colorLink.IsChildLinked)
			{
				exportAttributes.Color = importAttributes.Color;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked short property has been explicitly assigned a value
			ShortPropertyLink cylSidesLink = new ShortPropertyLink(m_importChart, importAttributes, "CylSides");
			if (!cylSidesLink.IsChildLinked)
			{
				exportAttributes.CylSides = importAttributes.CylSides;
			}
			exportAttributes.InternalBorder = importAttributes.InternalBorder;
			// Flat caps are not copied, so a flat cap never becomes an explicit setting on the
			// target; the same goes for the start cap below.
			if (importAttributes.LineEndCap != System.Drawing.Drawing2D.LineCap.Flat)
			{
				exportAttributes.LineEndCap = importAttributes.LineEndCap;
			}
			if (importAttributes.LineStartCap != System.Drawing.Drawing2D.LineCap.Flat)
			{
				exportAttributes.LineStartCap = importAttributes.LineStartCap;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked enum property has been explicitly assigned a value
			EnumPropertyLink<DashStyle> lineStyleLink = new EnumPropertyLink<DashStyle>(m_importChart, importAttributes, "LineStyle");
			if (!lineStyleLink.IsChildLinked)
			{
				exportAttributes.LineStyle = importAttributes.LineStyle;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked short property has been explicitly assigned a value
			IntShortPropertyLink lineWidthLink = new IntShortPropertyLink(m_importChart, importAttributes, "LineWidth");
			if (!lineWidthLink.IsChildLinked)
			{
				exportAttributes.LineWidth = importAttributes.LineWidth;
			}
			ExportLink (importAttributes.Link, exportAttributes.Link);
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked enum property has been explicitly assigned a value
			EnumPropertyLink<SoftwareFX.ChartFX.MarkerShape> markerShapeLink = new EnumPropertyLink<SoftwareFX.ChartFX.MarkerShape>(m_importChart, importAttributes, "MarkerShape");
			if (!markerShapeLink.IsChildLinked)
			{
				exportAttributes.MarkerShape = importAttributes.MarkerShape;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked short property has been explicitly assigned a value
			ShortPropertyLink markerSizeLink = new ShortPropertyLink(m_importChart, importAttributes, "MarkerSize");
			if (!markerSizeLink.IsChildLinked)
			{
				exportAttributes.MarkerSize = importAttributes.MarkerSize;
			}
			// Pattern is copied only when the 6.2 scheme is Brush or Lines. This tests the
			// imported scheme; the target's Scheme is only set further down.
			if (importAttributes.Scheme == SoftwareFX.ChartFX.Scheme.Brush || importAttributes.Scheme == SoftwareFX.ChartFX.Scheme.Lines)
			{
				exportAttributes.Pattern = importAttributes.Pattern;
			}
			if (importAttributes.Picture != null)
			{
				// The picture is cloned, so the target holds its own Image object rather than the
				// one owned by the 6.2 chart.
				exportAttributes.Picture = (Image)importAttributes.Picture.Clone();
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked enum property has been explicitly assigned a value
			EnumPropertyLink<SoftwareFX.ChartFX.LabelAlign> pointLabelAlignLink = new EnumPropertyLink<SoftwareFX.ChartFX.LabelAlign>(m_importChart, importAttributes, "PointLabelAlign");
			if (!pointLabelAlignLink.IsChildLinked)
			{
				exportAttributes.PointLabelAlign = importAttributes.PointLabelAlign;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked short property has been explicitly assigned a value
			ShortPropertyLink pointLabelAngleLink = new ShortPropertyLink(m_importChart, importAttributes, "PointLabelAngle");
			if (!pointLabelAngleLink.IsChildLinked)
			{
				exportAttributes.PointLabelAngle = importAttributes.PointLabelAngle;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink pointLabelColorLink = new PaletteColorPropertyLink(m_importChart, importAttributes, "PointLabelColor");
			if (!pointLabelColorLink.IsChildLinked)
			{
				exportAttributes.PointLabelColor = importAttributes.PointLabelColor;
			}
			exportAttributes.PointLabelFont = importAttributes.PointLabelFont;
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked boolean property has been explicitly assigned a value
			BooleanPropertyLink pointlabelsLink = new BooleanPropertyLink(m_importChart, importAttributes, "PointLabels");
			if (!pointlabelsLink.IsChildLinked)
			{
				exportAttributes.PointLabels = importAttributes.PointLabels;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked enum property has been explicitly assigned a value
			EnumPropertyLink<SoftwareFX.ChartFX.Scheme> schemeLink = new EnumPropertyLink<SoftwareFX.ChartFX.Scheme>(m_importChart, importAttributes, "Scheme");
			if (!schemeLink.IsChildLinked)
			{
				exportAttributes.Scheme = importAttributes.Scheme;
			}
			exportAttributes.Tag = importAttributes.Tag;
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked enum property has been explicitly assigned a value
			EnumPropertyLink<SoftwareFX.ChartFX.ChartType> typeMaskLink = new EnumPropertyLink<SoftwareFX.ChartFX.ChartType>(m_importChart, importAttributes, "TypeMask");
			if (!typeMaskLink.IsChildLinked)
			{
				exportAttributes.TypeMask = importAttributes.TypeMask;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked short property has been explicitly assigned a value
			ShortPropertyLink volumeLink = new ShortPropertyLink(m_importChart, importAttributes, "Volume");
			if (!volumeLink.IsChildLinked)
			{
				exportAttributes.Volume = importAttributes.Volume;
			}
			// Slice separation is taken over only for a pie gallery, and zero is left out, so
			// unseparated slices stay unset.
			if (m_importChart.GalleryObj is SoftwareFX.ChartFX.GalleryObj.Pie && importAttributes.SeparateSlice != 0)
			{
				exportAttributes.SeparateSlice = importAttributes.SeparateSlice;
			}
		}

		private void ExportSeriesAttributes (SoftwareFX.ChartFX.SeriesAttributes importAttributes, SoftwareFX.ChartFX.Wrapper.SeriesAttributes exportAttributes, int seriesIndex)
		{
			ExportPointAttributes (importAttributes, exportAttributes, seriesIndex);
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked enum property has been explicitly assigned a value
			EnumPropertyLink<SoftwareFX.ChartFX.Gallery> galleryLink = new EnumPropertyLink<SoftwareFX.ChartFX.Gallery>(m_importChart, importAttributes, "Gallery");
			if (!galleryLink.IsChildLinked)
			{
				exportAttributes.Gallery = importAttributes.Gallery;
			}
			// An empty legend text is left unset, so the target keeps its default.
			if (importAttributes.Legend != string.Empty)
			{
				exportAttributes.Legend = importAttributes.Legend;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked short property has been explicitly assigned a value
			ShortPropertyLink markerStepLink = new ShortPropertyLink(m_importChart, importAttributes, "MarkerStep");
			if (!markerStepLink.IsChildLinked)
			{
				exportAttributes.MarkerStep = importAttributes.MarkerStep;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked enum property has been explicitly assigned a value
			EnumPropertyLink<SoftwareFX.ChartFX.SmoothFlags> smoothFlagsLink = new EnumPropertyLink<SoftwareFX.ChartFX.SmoothFlags>(m_importChart, importAttributes, "SmoothFlags");
			if (!smoothFlagsLink.IsChildLinked)
			{
				exportAttributes.SmoothFlags = importAttributes.SmoothFlags;
			}
			// Per-series Stacked is taken over only when the 6.2 chart is stacked at all.
			if (m_importChart.Stacked != SoftwareFX.ChartFX.Stacked.No)
			{
				exportAttributes.Stacked = importAttributes.Stacked;
			}
			exportAttributes.YAxis = importAttributes.YAxis;
		}

		private void ExportConditionalAttributes (SoftwareFX.ChartFX.ConditionalAttributes importAttributes, SoftwareFX.ChartFX.Wrapper.ConditionalAttributes exportAttributes, int index)
		{
			ExportPointAttributes (importAttributes, exportAttributes, index);
			exportAttributes.Condition.Active = importAttributes.Condition.Active;
			exportAttributes.Condition.DataElement = importAttributes.Condition.DataElement;
			exportAttributes.Condition.From = importAttributes.Condition.From;
			exportAttributes.Condition.FromOpen = importAttributes.Condition.FromOpen;
			exportAttributes.Condition.Inverse = importAttributes.Condition.Inverse;
			exportAttributes.Condition.To = importAttributes.Condition.To;
			exportAttributes.Condition.ToOpen = importAttributes.Condition.ToOpen;
		}

		private void ExportAxisSection (SoftwareFX.ChartFX.AxisSection importAxisSection, SoftwareFX.ChartFX.Wrapper.AxisSection exportAxisSection)
		{
			this.ExportAxisSectionBase (importAxisSection, exportAxisSection);
			exportAxisSection.BackColor = importAxisSection.BackColor;
			exportAxisSection.FontStyle = importAxisSection.FontStyle;
			exportAxisSection.From = importAxisSection.From;
			exportAxisSection.To = importAxisSection.To;
		}
		
		private void ExportAxisSectionBase (SoftwareFX.ChartFX.AxisSectionBase importSectionBase, SoftwareFX.ChartFX.Wrapper.AxisSectionBase exportSectionBase)
		{
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink alternateColorLink = new PaletteColorPropertyLink(m_importChart, importSectionBase, "AlternateColor");
			if (!alternateColorLink.IsChildLinked)
			{
				exportSectionBase.AlternateColor = importSectionBase.AlternateColor;
			}
			ExportLine(importSectionBase.Grid, exportSectionBase.Grid);
			exportSectionBase.Gridlines = importSectionBase.Gridlines;
			ExportLink (importSectionBase.Link, exportSectionBase.Link);
			ExportLine(importSectionBase.MinorGrid, exportSectionBase.MinorGrid);
			exportSectionBase.MinorGridlines = importSectionBase.MinorGridlines;
			exportSectionBase.MinorTickMark = importSectionBase.MinorTickMark;
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink textColorLink = new PaletteColorPropertyLink(m_importChart, importSectionBase, "TextColor");
			if (!textColorLink.IsChildLinked)
			{
				exportSectionBase.TextColor = importSectionBase.TextColor;
			}
			exportSectionBase.TickMark = importSectionBase.TickMark;
		}
		
		private void ExportValueFormat (SoftwareFX.ChartFX.ValueFormat importValueFormat, SoftwareFX.ChartFX.Wrapper.ValueFormat exportValueFormat)
		{
			exportValueFormat.Culture = importValueFormat.Culture;
			if (importValueFormat.CustomFormat != string.Empty)
			{
				exportValueFormat.CustomFormat = importValueFormat.CustomFormat;
			}
			exportValueFormat.Decimals = importValueFormat.Decimals;
			exportValueFormat.Format = importValueFormat.Format;
		}

		private void ExportAxis (SoftwareFX.ChartFX.Axis importAxis, SoftwareFX.ChartFX.Wrapper.Axis exportAxis)
		{
			ExportAxisSectionBase (importAxis, exportAxis);
			exportAxis.AutoScale = importAxis.AutoScale;
			exportAxis.CustomSteps = importAxis.CustomSteps;
			exportAxis.FirstLabel = importAxis.FirstLabel;
			//as in ChartFX 6.2 font properties are implemented to always return a Font object rather than null
			//as in ChartFX7 font properties are implemneted to return null this test  is necessary
			if (m_importChart.Font != importAxis.Font)
			{
				exportAxis.Font = importAxis.Font;
			}
			exportAxis.ForceZero = importAxis.ForceZero;
			exportAxis.Interlaced = importAxis.Interlaced;
			exportAxis.Inverted = importAxis.Inverted;
			exportAxis.LabelAngle = importAxis.LabelAngle;
			this.ExportValueFormat (importAxis.LabelsFormat, exportAxis.LabelsFormat);
			exportAxis.LabelValue = importAxis.LabelValue;
			ExportLine (importAxis.Line, exportAxis.Line);
			exportAxis.LogBase = importAxis.LogBase;
			exportAxis.Min = importAxis.Min;
			exportAxis.Max = importAxis.Max;
			exportAxis.MinorStep = importAxis.MinorStep;
			exportAxis.Notify = importAxis.Notify;
			exportAxis.Pane = importAxis.Pane;
            
			exportAxis.Position = importAxis.Position;
			exportAxis.ScaleUnit = importAxis.ScaleUnit;
			exportAxis.ScrollPosition = importAxis.ScrollPosition;
			// Sections, key labels and labels are copied by position into the target axis.
			for (int i=0; i < importAxis.Sections.Count; i++)
			{
				this.ExportAxisSection (importAxis.Sections[i], exportAxis.Sections[i]);
			}
			exportAxis.Separation = importAxis.Separation;
			exportAxis.Staggered = importAxis.Staggered;
			exportAxis.Step = importAxis.Step;
			exportAxis.Style = importAxis.Style;
			// Axis titles are compared against the axis font rather than the chart font, since
			// that is the font they inherit from.
			ExportTitle (importAxis.Title, exportAxis.Title, importAxis.Font);
			exportAxis.Visible = importAxis.Visible;
			exportAxis.YAxis = importAxis.YAxis;
			for (int i=0; i < importAxis.KeyLabel.Count; i++)
			{
				exportAxis.KeyLabel[i] = importAxis.KeyLabel[i];
			}
			for (int i=0; i < importAxis.Label.Count; i++)
			{
				exportAxis.Label[i] = importAxis.Label[i];
			}
		}
		private void ExportBarClient (SoftwareFX.ChartFX.Base.IBarClient importBar, SoftwareFX.ChartFX.Wrapper.Base.IBarClient exportBar)
		{
            if (importBar is SoftwareFX.ChartFX.Base.ToolBar)
            {
                //otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
                PaletteColorPropertyLink backColorLink = new PaletteColorPropertyLink(m_importChart, importBar, "BackColor");
                if (!backColorLink.IsChildLinked)
                {
                    exportBar.BackColor = importBar.BackColor;
                }
            }
            else
            {
                // Bars other than the toolbar are not tested through a palette link; here
                // Transparent means "not set". Color equality also compares how a color was named,
                // so only a value equal to Color.Transparent itself is skipped.
                if (importBar.BackColor != Color.Transparent)
                {
                    exportBar.BackColor = importBar.BackColor;
                }
            }
			// AutoSize is copied first. An explicit Height and Width are taken over only when auto
			// sizing is off.
			exportBar.AutoSize = importBar.AutoSize;
			if (!importBar.AutoSize)
			{
				exportBar.Height = importBar.Height;
				exportBar.Width = importBar.Width;
			}
			exportBar.Docked = importBar.Docked;
		}
		private void ExportLegendBoxBase (SoftwareFX.ChartFX.LegendBoxBase importLegend, SoftwareFX.ChartFX.Wrapper.LegendBoxBase exportLegend)
		{
			ExportBarClient (importLegend, exportLegend);
			exportLegend.Alignment = importLegend.Alignment;
			exportLegend.DrawingArea = importLegend.DrawingArea;
			exportLegend.Flags= importLegend.Flags;
			//as in ChartFX 6.2 font properties are implemented to always return a Font object rather than null
			//as in ChartFX7 font properties are implemneted to return null this test  is necessary
			if (importLegend.Font != m_importChart.Font)
			{
				exportLegend.Font = importLegend.Font;
			}
			// The guard is on the target side: when the target legend has no Highlight settings,
			// none are copied.
			if (exportLegend.Highlight != null)
			{
				exportLegend.Highlight.Enabled = importLegend.Highlight.Enabled;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink textColorLink = new PaletteColorPropertyLink(m_importChart, importLegend, "TextColor");
			if (!textColorLink.IsChildLinked)
			{
				exportLegend.TextColor = importLegend.TextColor;
			}

			// Legend titles are copied by position and compared against the chart font.
			for (int i=0; i < importLegend.Titles.Count; i++)
			{
				ExportTitle (importLegend.Titles[i], exportLegend.Titles[i]);
			}
			exportLegend.ToolBorder = importLegend.ToolBorder;
		}

		private void ExportUserLegendBoxItem (SoftwareFX.ChartFX.UserLegendBoxItem importItem, SoftwareFX.ChartFX.Wrapper.UserLegendBoxItem exportItem, int index)
		{
			exportItem.AlternateColor = importItem.AlternateColor;
			ExportPointAttributes (importItem.Attributes, exportItem.Attributes, index);
			exportItem.BorderColor = importItem.BorderColor;
			exportItem.BorderEffect = importItem.BorderEffect;
			exportItem.BorderWidth = importItem.BorderWidth;
			exportItem.Color = importItem.Color;
			exportItem.KeyLabel = importItem.KeyLabel;
			exportItem.Label = importItem.Label;
			ExportLink (importItem.Link, exportItem.Link);
			exportItem.MarkerShape = importItem.MarkerShape;
			exportItem.Pattern = importItem.Pattern;
            exportItem.Picture = importItem.Picture;
			exportItem.ShowLine = importItem.ShowLine;
		}

		private void ExportUserLegendBox (SoftwareFX.ChartFX.UserLegendBox importLegend, SoftwareFX.ChartFX.Wrapper.UserLegendBox exportLegend)
		{
			ExportLegendBoxBase (importLegend, exportLegend);
			exportLegend.AutoContourLabels = importLegend.AutoContourLabels;
			exportLegend.Continuous = importLegend.Continuous;
			// Each user legend item is copied by position, together with its index.
			for (int i=0; i < importLegend.Item.Count; i++)
			{
				ExportUserLegendBoxItem (importLegend.Item[i], exportLegend.Item[i], i);
			}
			exportLegend.ShowMarkers = importLegend.ShowMarkers;
		}

		private void ExportToolBar (SoftwareFX.ChartFX.Base.ToolBar importToolbar, SoftwareFX.ChartFX.Wrapper.Base.ToolBar exportToolbar)
		{
			this.ExportBarClient (importToolbar, exportToolbar);
			exportToolbar.ShowImages = importToolbar.ShowImages;
		}

		private void ExportHighlightGridSettings (SoftwareFX.ChartFX.HighlightGridSettings importSettings, SoftwareFX.ChartFX.Wrapper.HighlightGridSettings exportSettings)
		{
			exportSettings.BorderColor = importSettings.BorderColor;
			exportSettings.Color = importSettings.Color;
			exportSettings.DataCells = importSettings.DataCells;
			exportSettings.Enabled = importSettings.Enabled;
			exportSettings.FontStyle = importSettings.FontStyle;
			exportSettings.Immediate = importSettings.Immediate;
			exportSettings.TextColor = importSettings.TextColor;
		}

		private void ExportDataEditor (SoftwareFX.ChartFX.DataEditor importEditor, SoftwareFX.ChartFX.Wrapper.DataEditor exportEditor)
		{
			this.ExportBarClient (importEditor, exportEditor);
			exportEditor.Alignment = importEditor.Alignment;
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink backColorDataLink = new PaletteColorPropertyLink(m_importChart, importEditor, "BackColorData");
			if (!backColorDataLink.IsChildLinked)
			{
				exportEditor.BackColorData = importEditor.BackColorData;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink backColorDataAlternateLink = new PaletteColorPropertyLink(m_importChart, importEditor, "BackColorDataAlternate");
			if (!backColorDataAlternateLink.IsChildLinked)
			{
				exportEditor.BackColorDataAlternate = importEditor.BackColorDataAlternate;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink backColorHeaderLink = new PaletteColorPropertyLink(m_importChart, importEditor, "BackColorHeader");
			if (!backColorHeaderLink.IsChildLinked)
			{
				exportEditor.BackColorHeader = importEditor.BackColorHeader;
			}
			//as in ChartFX 6.2 font properties are implemented to always return a Font object rather than null
			//as in ChartFX7 font properties are implemneted to return null this test  is necessary
			if (m_importChart.Font != importEditor.Font)
			{
				exportEditor.Font = importEditor.Font;
			}
			exportEditor.HideXValues = importEditor.HideXValues;
			// As for the legend, highlight settings are copied only when the target editor has a
			// Highlight object.
			if (exportEditor.Highlight != null)
			{
				ExportHighlightGridSettings (importEditor.Highlight, exportEditor.Highlight);
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink horizontalGridColorLink = new PaletteColorPropertyLink(m_importChart, importEditor, "HorizontalGridColor");
			if (!horizontalGridColorLink.IsChildLinked)
			{
				exportEditor.HorizontalGridColor = importEditor.HorizontalGridColor;
			}
			exportEditor.Interlaced = importEditor.Interlaced;
			exportEditor.MaxSizePercentage = importEditor.MaxSizePercentage;
			exportEditor.ScrollPosition = importEditor.ScrollPosition;
			exportEditor.ShowHeader = importEditor.ShowHeader;
			exportEditor.ShowHiddenSeries = importEditor.ShowHiddenSeries;
			exportEditor.ShowMarkers = importEditor.ShowMarkers;
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink textColorDataLink = new PaletteColorPropertyLink(m_importChart, importEditor, "TextColorData");
			if (!textColorDataLink.IsChildLinked)
			{
				exportEditor.TextColorData = importEditor.TextColorData;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink textColorDataAlternateLink = new PaletteColorPropertyLink(m_importChart, importEditor, "TextColorDataAlternate");
			if (!textColorDataAlternateLink.IsChildLinked)
			{
				exportEditor.TextColorDataAlternate = importEditor.TextColorDataAlternate;
			}
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink textColorHeaderLink = new PaletteColorPropertyLink(m_importChart, importEditor, "TextColorHeader");
			// Besides the link test, a black header text color is treated as the 6.2 default and
			// left unset.
			if (!textColorHeaderLink.IsChildLinked && importEditor.TextColorHeader != Color.Black)
			{
				exportEditor.TextColorHeader = importEditor.TextColorHeader;
			}
			exportEditor.ToolBorder = importEditor.ToolBorder;
			exportEditor.UseRawData = importEditor.UseRawData;
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink verticalGridColorLink = new PaletteColorPropertyLink(m_importChart, importEditor, "VerticalGridColor");
			if (!verticalGridColorLink.IsChildLinked)
			{
				exportEditor.VerticalGridColor = importEditor.VerticalGridColor;
			}
			exportEditor.XValuesAsHeaders = importEditor.XValuesAsHeaders;
		}
        #endregion

        private void Export(SoftwareFX.ChartFX.LabelList import, SoftwareFX.ChartFX.Wrapper.LabelList export)
        {
            int i = 0;
            // Labels are written to consecutive positions from 0 in enumeration order.
            foreach (string s in import)
            {
                export[i] = s;
                i++;
            }
        }

		private void ExportData (SoftwareFX.ChartFX.Chart import, SoftwareFX.ChartFX.Wrapper.Chart export, SoftwareFX.ChartFX.Wrapper.COD cod)
		{
            // Every value is written between OpenData and CloseData for the one kind given. With 3
            // series of 10 values, 30 entries are written. Kinds other than Values, XValues and
            // Initial open and close the block without writing anything.
            export.OpenData(cod, import.NSeries, import.NValues);
            for (int i = 0; i < import.NSeries; i++)
            {
                for (int j = 0; j < import.NValues; j++)
                {
                    switch (cod)
                    {
                        case (SoftwareFX.ChartFX.Wrapper.COD.Values):
                            export.Value[i, j] = import.Value[i, j];
                            break;
                        case (SoftwareFX.ChartFX.Wrapper.COD.XValues):
                            export.XValue[i, j] = import.XValue[i, j];
                            break;
                        case (SoftwareFX.ChartFX.Wrapper.COD.Initial):
                            export.IniValue[i, j] = import.IniValue[i, j];
                            break;
                    }
                }
            }
            export.CloseData(cod);
		}

		private void ExportPane (SoftwareFX.ChartFX.Pane importPane, SoftwareFX.ChartFX.Wrapper.Pane exportPane)
		{
			// The 6.2 inside color is passed as the background's default only when it was set
			// explicitly, as reported by ShouldSerializeInsideColor; otherwise Color.Empty is
			// passed.
			exportPane.InsideBackObject = ExportBackground (importPane.InsideBackObject, importPane.ShouldSerializeInsideColor()? importPane.InsideColor : System.Drawing.Color.Empty);
			exportPane.InsideColor = importPane.InsideColor;
			exportPane.Proportion = importPane.Proportion;
			exportPane.Separation = importPane.Separation;
			ExportTitle (importPane.Title, exportPane.Title);
		}

		private void ExportStrip (SoftwareFX.ChartFX.Stripe importStrip, SoftwareFX.ChartFX.Wrapper.Stripe exportStrip)
		{
			exportStrip.Axis = importStrip.Axis;
			exportStrip.Color = importStrip.Color;
			exportStrip.From = importStrip.From;
			ExportLink (importStrip.Link, exportStrip.Link);
			exportStrip.Point = importStrip.Point;
			exportStrip.Series = importStrip.Series;
			exportStrip.To = importStrip.To;
			exportStrip.Visible = importStrip.Visible;
		}
		private void ExportConstantLine (SoftwareFX.ChartFX.ConstantLine importLine, SoftwareFX.ChartFX.Wrapper.ConstantLine exportLine)
		{
			ExportLine (importLine, exportLine);
			exportLine.Axis = importLine.Axis;
			exportLine.Alignment = importLine.Alignment;
			exportLine.Flags = importLine.Flags;
			exportLine.LineAlignment = importLine.LineAlignment;
			ExportLink (importLine.Link, exportLine.Link);
			exportLine.OutsideText = importLine.OutsideText;
			exportLine.Point = importLine.Point;
			exportLine.Series = importLine.Series;
			exportLine.ShowLine = importLine.ShowLine;
			exportLine.ShowText = importLine.ShowText;
			exportLine.Text = importLine.Text;
			exportLine.TextColor = importLine.TextColor;
			exportLine.Value = importLine.Value;
		}

		/// <summary>
		/// <para>Export the imported chart to a given designer control.</para>
		/// </summary>
		/// <param name="export">The designer control <see cref="Chart"/>.</param>
		public void ExportChart(object export)
		{
			// Any object that is not a Chart makes this cast throw InvalidCastException.
			ExportChart ((Chart)export);
		}

		/// <summary>
		/// <para>Export the imported chart to a given designer control.</para>
		/// </summary>
		/// <param name="export">The designer control <see cref="Chart"/>.</param>
		public void ExportChart(Chart export)
		{
            // Wraps the designer chart and runs the full conversion on the wrapper.
            ExportChart(new SoftwareFX.ChartFX.Wrapper.Chart(export, false));
        }

		/// <summary>
		/// <para>Export the imported chart to a given empty chart.</para>
		/// </summary>
		/// <param name="exportChart">An empty chart of <see cref="SoftwareFX.ChartFX.Wrapper.Chart"/>.</param>
		public void ExportChart(SoftwareFX.ChartFX.Wrapper.Chart exportChart)
		{
			// Clearing first drops whatever data the target held. The series and value counts
			// below are then set before any data is copied.
			exportChart.ClearData (SoftwareFX.ChartFX.Wrapper.ClearDataFlag.All);
			// Real-time buffer size and style are copied before the series and value counts.
			exportChart.RealTimeSettings.BufferSize = m_importChart.RealTimeSettings.BufferSize;
			exportChart.RealTimeSettings.Style = m_importChart.RealTimeSettings.Style;
			exportChart.NSeries = m_importChart.NSeries;
            exportChart.NValues = m_importChart.NValues;
            this.ExportData (m_importChart, exportChart, SoftwareFX.ChartFX.Wrapper.COD.Values);
		    try
		    {
		        // Reading XValue[0, 0] is a probe. When the 6.2 chart holds no X values, this read
		        // throws ArgumentException and the whole X value copy is skipped. The export goes
		        // on without X values instead of failing. The value that is read is not used.
		        Double firstXValue = m_importChart.XValue[0, 0];
		        this.ExportData (m_importChart, exportChart, SoftwareFX.ChartFX.Wrapper.COD.XValues);
		    }
		    catch(ArgumentException)
		    {
		    	// OK
		    }
		    try
		    {
		        // The same probe for initial values. A chart without them throws ArgumentException
		        // here, and IniValue is never opened on the target.
		        Double firstIniValue = m_importChart.IniValue[0, 0];
		        this.ExportData (m_importChart, exportChart, SoftwareFX.ChartFX.Wrapper.COD.Initial);
		    }
		    catch(ArgumentException)
		    {
		   		// OK
		    }
			// Panes, axes, conditional attributes, constant lines, stripes, titles, series and
			// points are all copied by position: entry i of the 6.2 chart goes to entry i of the
			// target.
			for (int i = 0; i < m_importChart.Panes.Count; i++)
			{
				this.ExportPane (m_importChart.Panes[i], exportChart.Panes[i]);
			}
			exportChart.AllowDrag = m_importChart.AllowDrag;
			exportChart.AllowEdit = m_importChart.AllowEdit;
			exportChart.AxesStyle = m_importChart.AxesStyle;
			for (int i=0; i <m_importChart.Axis.Count; i++)
			{
				this.ExportAxis (m_importChart.Axis[i], exportChart.Axis[i]);
			}
            //otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
            if (!new PaletteColorPropertyLink(m_importChart, m_importChart, "BackColor").IsChildLinked)
            {
                exportChart.BackColor = m_importChart.BackColor;
            }
            // The chart background follows the same rule: BackColor is its default only when
            // ShouldSerializeBackColor reports it as set.
            exportChart.BackObject = ExportBackground(m_importChart.BackObject, m_importChart.ShouldSerializeBackColor()? m_importChart.BackColor : System.Drawing.Color.Empty);
			exportChart.Border = m_importChart.Border;
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink borderColorLink = new PaletteColorPropertyLink(m_importChart, m_importChart, "BorderColor");
			if (!borderColorLink.IsChildLinked)
			{
				exportChart.BorderColor = m_importChart.BorderColor;
			}
			exportChart.BorderEffect = m_importChart.BorderEffect;
			exportChart.BorderObject = ExportBorder (m_importChart.BorderObject);
			exportChart.Commands.CommandPaintStyle = m_importChart.Commands.CommandPaintStyle;
			exportChart.Commands.Font = m_importChart.Commands.Font;
			for (int i=0; i < m_importChart.ConditionalAttributes.Count; i++)
			{
				this.ExportConditionalAttributes (m_importChart.ConditionalAttributes[i], exportChart.ConditionalAttributes[i], i);
			}
			for (int i=0; i < m_importChart.ConstantLines.Count; i++)
			{
				this.ExportConstantLine (m_importChart.ConstantLines[i], exportChart.ConstantLines[i]);
			}
			exportChart.ContextMenus = m_importChart.ContextMenus;
			exportChart.CrossHairs = m_importChart.CrossHairs;
			//as in ChartFX 6.2 property is implemented to always return a value rather than null
			//as in ChartFX7 property is implemented to return null when no value is set this test  is necessary
			if (m_importChart.Culture.Name != "en-US")
			{
				exportChart.Culture = m_importChart.Culture;
			}
            exportChart.CylSides = m_importChart.CylSides;
            // The data editor's settings are copied before the DataEditor switch itself. The same
            // order, settings object first and then the switch, holds for the legend boxes, menu
            // bar, toolbar and user legend box below.
            this.ExportDataEditor(m_importChart.DataEditorObj, exportChart.DataEditorObj);
			exportChart.DataEditor =  m_importChart.DataEditor;
			exportChart.DataStyle = m_importChart.DataStyle;
			exportChart.Dirty = exportChart.Dirty;
			exportChart.FileMask = m_importChart.FileMask;
			exportChart.Font = m_importChart.Font;
			exportChart.Gallery = m_importChart.Gallery;
            // Gallery is set on the line above, before the gallery settings are copied, because
            // ExportGalleryObj casts the target's GalleryObj to the same kind as the 6.2 one.
            ExportGalleryObj(m_importChart.GalleryObj, exportChart.GalleryObj);
			exportChart.Gaps = m_importChart.Gaps;
			exportChart.Grid = m_importChart.Grid;
			exportChart.Highlight.Dimmed = m_importChart.Highlight.Dimmed;
			exportChart.Highlight.Enabled = m_importChart.Highlight.Enabled;
			exportChart.Highlight.Speed = m_importChart.Highlight.Speed;
			exportChart.InsideBackObject = ExportBackground (m_importChart.InsideBackObject, m_importChart.ShouldSerializeInsideColor()? m_importChart.InsideColor : System.Drawing.Color.Empty);
            if (!new PaletteColorPropertyLink(m_importChart, m_importChart, "InsideColor").IsChildLinked)
            {
                exportChart.InsideColor = m_importChart.InsideColor;
            }
			for (int i=0; i < m_importChart.KeyLeg.Count; i++)
			{
				exportChart.KeyLeg[i] = m_importChart.KeyLeg[i];
			}
			for (int i=0; i < m_importChart.Legend.Count; i++)
			{
				exportChart.Legend[i] = m_importChart.Legend[i];
			}
			this.ExportLegendBoxBase (m_importChart.LegendBoxObj, exportChart.LegendBoxObj);
			exportChart.LegendBox = m_importChart.LegendBox;
			exportChart.LineStyle = m_importChart.LineStyle;
			exportChart.LineWidth = m_importChart.LineWidth;
			this.ExportLink (m_importChart.Link, exportChart.Link);
			exportChart.MarkerShape = m_importChart.MarkerShape;
			exportChart.MarkerSize = m_importChart.MarkerSize;
			exportChart.MarkerStep = m_importChart.MarkerStep;
			this.ExportToolBar (m_importChart.MenuBarObj, exportChart.MenuBarObj);
			exportChart.MenuBar = m_importChart.MenuBar;
			exportChart.MultipleColors = m_importChart.MultipleColors;
			//as in ChartFX 6.2 property is implemented to always return a value rather than null
			//as in ChartFX7 property is implemented to return null when no value is set this test  is necessary
			if (m_importChart.PageColor != SystemColors.Control)
			{
				exportChart.PageColor = m_importChart.PageColor;
			}
			// Every occurrence of "Default" in the palette name is replaced with "ChartFX6", so
			// the 6.2 default palette maps to the ChartFX6 palette on the target. Names without
			// "Default" pass unchanged.
			exportChart.Palette = m_importChart.Palette.Replace ("Default", "ChartFX6");
			exportChart.PersonalizedFlags = m_importChart.PersonalizedFlags;
			exportChart.PersonalizedName= m_importChart.PersonalizedName;
			//as in ChartFX 6.2 font properties are implemented to always return a Font object rather than null
			//as in ChartFX7 font properties are implemneted to return null this test is necessary
			if (m_importChart.PointFont != m_importChart.Font)
			{
				exportChart.PointFont = m_importChart.PointFont;
			}
			exportChart.PointLabelAlign = m_importChart.PointLabelAlign;
			exportChart.PointLabelAngle = m_importChart.PointLabelAngle;
			//otherwise...ChartFX 6.2 makes it impossible to determine whether a linked color property has been explicitly assigned a value
			PaletteColorPropertyLink pointLabelColorLink = new PaletteColorPropertyLink(m_importChart, m_importChart, "PointLabelColor");
			if (!pointLabelColorLink.IsChildLinked)
			{
				exportChart.PointLabelColor = m_importChart.PointLabelColor;
			}
			exportChart.PointLabelFont = m_importChart.PointLabelFont;
			exportChart.PointLabelMask = m_importChart.PointLabelMask;
			exportChart.PointLabelOffset = m_importChart.PointLabelOffset;
			exportChart.PointLabels = m_importChart.PointLabels;
			exportChart.Printer.Compress = m_importChart.Printer.Compress;
			exportChart.Printer.Document = m_importChart.Printer.Document;
			exportChart.Printer.DrawBackground = m_importChart.Printer.DrawBackground;
			exportChart.Printer.ForceColors = m_importChart.Printer.ForceColors;
			exportChart.Printer.Margins = m_importChart.Printer.Margins;
			exportChart.Printer.Orientation = m_importChart.Printer.Orientation;
			exportChart.Printer.UsePrinterResolution = m_importChart.Printer.UsePrinterResolution;

			exportChart.Scheme = m_importChart.Scheme;
			exportChart.Scrollable = m_importChart.Scrollable;
			this.ExportLegendBoxBase (m_importChart.SerLegBoxObj, exportChart.SerLegBoxObj);
			exportChart.SerLegBox =  m_importChart.SerLegBox;
			exportChart.ShowTips = m_importChart.ShowTips;
			exportChart.SmoothFlags = m_importChart.SmoothFlags;
			exportChart.Stacked = m_importChart.Stacked;
			for (int i = 0; i < m_importChart.Stripes.Count; i++)
			{
				this.ExportStrip (m_importChart.Stripes[i], exportChart.Stripes[i]);
			}
			exportChart.Style = m_importChart.Style;
			// Logs both styles for tracing; it does not change the charts.
			Trace.WriteLine ("Style: " + exportChart.Style + "-" + m_importChart.Style);
			for (int i=0; i < m_importChart.Titles.Count; i++)
			{
				this.ExportTitle (m_importChart.Titles[i], exportChart.Titles[i]);
			}
			this.ExportToolBar (m_importChart.ToolBarObj, exportChart.ToolBarObj);
			exportChart.ToolBar = m_importChart.ToolBar;
			this.ExportUserLegendBox (m_importChart.UserLegendBoxObj, exportChart.UserLegendBoxObj);
			exportChart.UserLegendBox = m_importChart.UserLegendBox;
			// Depth, light, wall width and cluster are copied only for a 3D chart, and perspective
			// and angles only when View3D is on. Both flags are set after these values.
			if (m_importChart.Chart3D)
			{
				exportChart.View3DDepth = m_importChart.View3DDepth;
				exportChart.View3DLight = m_importChart.View3DLight;
				exportChart.WallWidth = m_importChart.WallWidth;
                exportChart.Cluster = m_importChart.Cluster;
			}
			if (m_importChart.View3D)
			{
				exportChart.Perspective = m_importChart.Perspective;
				exportChart.AngleX = m_importChart.AngleX;
				exportChart.AngleY = m_importChart.AngleY;
			}
            exportChart.View3D = m_importChart.View3D;
            exportChart.Chart3D = m_importChart.Chart3D;
			exportChart.Volume = m_importChart.Volume;
			exportChart.Zoom = m_importChart.Zoom;
			// Series attributes are copied first and per-point attributes after them, so settings
			// on a single point are written last.
			for (int i=0; i < m_importChart.Series.Count; i++)
			{
				ExportSeriesAttributes (m_importChart.Series[i], exportChart.Series[i], i);
			}
			// The point loop uses the series count for its outer bound and NValues for its inner
			// bound.
			for (int i=0; i < m_importChart.Series.Count; i++)
			{
				// Every series gets NValues points; the series index is passed as the point's
				// index.
				for (int j=0; j < m_importChart.NValues; j++)
				{
					ExportPointAttributes (m_importChart.Point[i,j], exportChart.Point[i,j], i);
				}
			}
			// Docked is written once more after every other setting, so the last value the legend
			// box receives is the 6.2 one.
			exportChart.LegendBoxObj.Docked = m_importChart.LegendBoxObj.Docked;

            // Reloads the 6.2 chart from the binary snapshot taken when this Exporter was created,
            // so any change made to it during the export is undone. If an earlier step throws,
            // this line is not reached; RestoreImportChart can then be called directly.
            this.RestoreImportChart();
		}
	}
}
