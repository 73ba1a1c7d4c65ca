// Stand-in for the Chart FX 7 control (ChartFX.WinForms.Chart), which no registry serves: the control that a
// designer binds and the wrapper chart stands over. It draws nothing, and Exporter.cs calls none of its members.
namespace ChartFX.WinForms
{
	public class Chart
	{
	}
}
