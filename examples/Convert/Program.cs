/*
 * Reads a Chart FX 6.2 binary chart file, writing a two-series sample first when no file is named.
 * It then exports the file onto a Chart FX 7 wrapper chart through Exporter and prints the
 * gallery, values, titles and palette.
 */
using System;
using System.IO;
using ChartFX.WinForms.Wrapper.Exporting;

namespace Convert
{
	/// <summary>
	/// <para>Converts the Chart FX 6.2 file named on the command line (else a sample written to chart6.cht)
	/// into a Chart FX 7 wrapper chart, and prints what it converted.</para>
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			// With no argument, WriteSample first overwrites the default path, so the open below
			// has a file to read.
			string path = args.Length > 0 ? args[0] : "chart6.cht";
			if (args.Length == 0)
			{
				WriteSample(path);
			}

			Stream stream = new FileStream(path, FileMode.Open);
			Exporter exporter = new Exporter(stream);
			stream.Close();
			SoftwareFX.ChartFX.Wrapper.Chart chart = new SoftwareFX.ChartFX.Wrapper.Chart(new ChartFX.WinForms.Chart(), false);
			exporter.ExportChart(chart);

			Console.WriteLine("Gallery: " + chart.Gallery);
			for (int i = 0; i < chart.NSeries; i++)
			{
				Console.Write("Series " + i + ":");
				for (int j = 0; j < chart.NValues; j++)
				{
					Console.Write(" " + chart.Value[i, j]);
				}
				Console.WriteLine();
			}
			// The loop stops at the first title whose Text is null, so titles after an unset one
			// are not printed.
			for (int i = 0; chart.Titles[i].Text != null; i++)
			{
				Console.WriteLine("Title: " + chart.Titles[i].Text);
			}
			Console.WriteLine("Palette: " + chart.Palette);
		}

		static void WriteSample(string path)
		{
			SoftwareFX.ChartFX.Chart chart = new SoftwareFX.ChartFX.Chart();
			chart.Gallery = SoftwareFX.ChartFX.Gallery.Lines;
			chart.NSeries = 2;
			chart.NValues = 4;
			for (int i = 0; i < chart.NSeries; i++)
			{
				for (int j = 0; j < chart.NValues; j++)
				{
					// This fills series 0 with 1 2 3 4 and series 1 with 2 4 6 8; for example,
					// i=1, j=3 gives 2*4=8.
					chart.Value[i, j] = (i + 1) * (j + 1);
				}
			}
			chart.Titles[0].Text = "Sample Chart FX 6.2 chart";
			using (Stream stream = new FileStream(path, FileMode.Create))
			{
				chart.Export(SoftwareFX.ChartFX.FileFormat.Binary, stream);
			}
		}
	}
}
