/*
 * Tests check that an Exporter, built either from a Chart FX 6.2 chart or from a binary stream of
 * one, copies the chart into a wrapper chart: gallery, pie settings, data, titles, axis maximum,
 * and series and point colors, with the wrapper's palette set to "ChartFX6". NewChart builds one
 * fixed source chart. Export runs the exporter on a fresh wrapper. AssertConverted checks each
 * value NewChart set. Other tests check that the source chart is kept or restored, that values,
 * titles, colors and attributes carry over only when set on the source, and that an unknown border
 * type throws.
 */
using System;
using System.Drawing;
using System.IO;
using ChartFX.WinForms.Wrapper.Exporting;
using SoftwareFX.ChartFX;
using Xunit;
using Chart6 = SoftwareFX.ChartFX.Chart;
using Chart7 = SoftwareFX.ChartFX.Wrapper.Chart;
using Pie7 = SoftwareFX.ChartFX.Wrapper.GalleryObj.Pie;

namespace ExporterTests
{
	public class ExporterTests
	{
		/// <summary>
		/// An adornment of the 6.2 API that the exporter has no conversion for;
		/// UnconvertibleBorderThrows puts it on the chart as its border.
		/// </summary>
		[Serializable]
		class OtherBorder : SoftwareFX.ChartFX.Base.IAdornment
		{
			public Color Color { get; set; }
		}

		static Chart6 NewChart()
		{
			Chart6 chart = new Chart6();
			chart.Gallery = Gallery.Pie;
			SoftwareFX.ChartFX.GalleryObj.Pie pie = (SoftwareFX.ChartFX.GalleryObj.Pie)chart.GalleryObj;
			pie.DoughnutThickness = 40;
			pie.Shadows = true;
			chart.NSeries = 2;
			chart.NValues = 3;
			for (int i = 0; i < 2; i++)
			{
				for (int j = 0; j < 3; j++)
				{
					// Each value is 10 * series + point, so Value[1, 2] = 10 * 1 + 2 = 12, the
					// number AssertConverted and RestoresImportChart expect.
					chart.Value[i, j] = 10 * i + j;
				}
			}
			chart.Titles[0].Text = "Sales";
			chart.Axis[1].Max = 50;
			chart.Series[0].Color = Color.Red;
			chart.Point[1, 2].Color = Color.Green;
			return chart;
		}

		static Chart7 Export(Exporter exporter)
		{
			// Each call gets a new wrapper over a new control, so nothing set by an earlier test
			// can leak into the result.
			Chart7 export = new Chart7(new ChartFX.WinForms.Chart(), false);
			exporter.ExportChart(export);
			return export;
		}

		static void AssertConverted(Chart7 export)
		{
			Assert.Equal(Gallery.Pie, export.Gallery);
			Pie7 pie = (Pie7)export.GalleryObj;
			Assert.Equal(40, pie.DoughnutThickness);
			Assert.True(pie.Shadows);
			Assert.Equal(2, export.NSeries);
			Assert.Equal(3, export.NValues);
			Assert.Equal(12, export.Value[1, 2]);
			Assert.Equal("Sales", export.Titles[0].Text);
			Assert.Equal(50, export.Axis[1].Max);
			Assert.Equal(Color.Red, export.Series[0].Color);
			Assert.Equal(Color.Green, export.Point[1, 2].Color);
			// NewChart never sets a palette; "ChartFX6" is what the exporter puts on the wrapper.
			Assert.Equal("ChartFX6", export.Palette);
		}

		[Fact]
		public void ConvertsChartObject()
		{
			AssertConverted(Export(new Exporter(NewChart())));
		}

		[Fact]
		public void ConvertsChartFile()
		{
			MemoryStream stream = new MemoryStream();
			NewChart().Export(FileFormat.Binary, stream);
			// Rewinds the stream after writing, so the Exporter reads the chart from its first
			// byte.
			stream.Position = 0;
			AssertConverted(Export(new Exporter(stream)));
		}

		[Fact]
		public void ExportsIntoDesignerControl()
		{
			Chart6 chart = NewChart();
			Exporter exporter = new Exporter(chart);
			// The gallery is changed after the exporter is built; the assertion below passes only
			// if the source reads Pie again after ExportChart.
			chart.Gallery = Gallery.Lines;
			exporter.ExportChart((object)new ChartFX.WinForms.Chart());
			Assert.Equal(Gallery.Pie, chart.Gallery);
		}

		[Fact]
		public void RestoresImportChart()
		{
			Chart6 chart = NewChart();
			chart.Border = true;
			Exporter exporter = new Exporter(chart);
			Export(exporter);
			// After an export, the source reads palette "Default", keeps its Border, has no
			// BackColor marked for serialization and still holds value 12.
			Assert.Equal("Default", chart.Palette);
			Assert.True(chart.Border);
			Assert.False(chart.ShouldSerializeBackColor());
			Assert.Equal(12, chart.Value[1, 2]);

			// Value, palette and title are changed after the export; RestoreImportChart must bring
			// back 12, "Default" and "Sales".
			chart.Value[1, 2] = 99;
			chart.Palette = "HighContrast";
			chart.Titles[0].Text = "Changed";
			exporter.RestoreImportChart();
			Assert.Equal(12, chart.Value[1, 2]);
			Assert.Equal("Default", chart.Palette);
			Assert.Equal("Sales", chart.Titles[0].Text);
		}

		[Fact]
		public void CarriesXAndInitialValuesOnlyWhenChartHasThem()
		{
			Chart7 without = Export(new Exporter(NewChart()));
			// The source set no X or initial values, so reading them from the wrapper throws
			// ArgumentException.
			Assert.Throws<ArgumentException>(() => without.XValue[0, 0]);
			Assert.Throws<ArgumentException>(() => without.IniValue[0, 0]);

			Chart6 chart = NewChart();
			chart.XValue[1, 2] = 7;
			chart.IniValue[1, 2] = 8;
			Chart7 with = Export(new Exporter(chart));
			Assert.Equal(7, with.XValue[1, 2]);
			Assert.Equal(8, with.IniValue[1, 2]);
		}

		[Fact]
		public void TitleTextAndFontCarriedOnlyWhenAssigned()
		{
			Chart6 chart = NewChart();
			chart.Titles[1].Font = new Font(FontFamily.GenericSerif, 12);
			Chart7 export = Export(new Exporter(chart));
			// Title 1 had only a font set, so the wrapper gets its font but no text; title 0 had
			// only text, so it gets no font.
			Assert.Null(export.Titles[1].Text);
			Assert.NotNull(export.Titles[1].Font);
			Assert.Null(export.Titles[0].Font);
		}

		[Fact]
		public void ColorsCarriedOnlyWhenAssigned()
		{
			Chart7 unassigned = Export(new Exporter(NewChart()));
			// The source set no BackColor, so both the wrapper's BackColor and its
			// DefaultBackground color stay Color.Empty. Series 1 and point [1, 1] also had no
			// color and stay empty.
			Assert.Equal(Color.Empty, unassigned.BackColor);
			Assert.Equal(Color.Empty, ((SoftwareFX.ChartFX.Wrapper.Borders.DefaultBackground)unassigned.BackObject).Color);
			Assert.Equal(Color.Red, unassigned.Series[0].Color);
			Assert.Equal(Color.Empty, unassigned.Series[1].Color);
			Assert.Equal(Color.Empty, unassigned.Point[1, 1].Color);

			Chart6 chart = NewChart();
			chart.BackColor = Color.Navy;
			Chart7 assigned = Export(new Exporter(chart));
			Assert.Equal(Color.Navy, assigned.BackColor);
			// One BackColor on the source sets both the wrapper's BackColor and the color of its
			// DefaultBackground.
			Assert.Equal(Color.Navy, ((SoftwareFX.ChartFX.Wrapper.Borders.DefaultBackground)assigned.BackObject).Color);
		}

		[Fact]
		public void AttributesCarriedOnlyWhenAssigned()
		{
			Chart6 chart = NewChart();
			chart.Border = true;
			chart.MarkerShape = MarkerShape.Circle;
			chart.LineWidth = 2;
			chart.Point[0, 1].Border = true;
			chart.Point[0, 1].MarkerShape = MarkerShape.Rect;
			chart.Series[0].LineWidth = 3;
			chart.Series[0].MarkerSize = 7;
			chart.Series[1].MarkerShape = MarkerShape.Circle;
			Chart7 export = Export(new Exporter(chart));

			// The chart-wide Border and MarkerShape set above do not reach point [0, 0]. Only
			// attributes assigned on that point or series itself are copied.
			Assert.False(export.Point[0, 0].Border);
			Assert.Equal(MarkerShape.None, export.Point[0, 0].MarkerShape);
			Assert.True(export.Point[0, 1].Border);
			Assert.Equal(MarkerShape.Rect, export.Point[0, 1].MarkerShape);
			Assert.Equal(3, export.Series[0].LineWidth);
			Assert.Equal(0, export.Series[1].LineWidth);
			Assert.Equal(7, export.Series[0].MarkerSize);
			Assert.Equal(0, export.Series[1].MarkerSize);
			// assigned, though equal to the chart's
			Assert.Equal(MarkerShape.Circle, export.Series[1].MarkerShape);
			// Series 0 never had a marker shape assigned, so it keeps None although the chart's
			// shape is Circle.
			Assert.Equal(MarkerShape.None, export.Series[0].MarkerShape);
		}

		[Fact]
		public void UnconvertibleBorderThrows()
		{
			Chart6 chart = NewChart();
			chart.BorderObject = new OtherBorder();
			Assert.Throws<NotImplementedException>(() => Export(new Exporter(chart)));
		}
	}
}
