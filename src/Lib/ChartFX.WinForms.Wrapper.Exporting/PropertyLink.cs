using System;
using System.Reflection;

namespace ChartFX.WinForms.Wrapper.Exporting
{
	/// <summary>
	/// <para>Tells whether a property of a Chart FX 6.2 object still follows the chart's property of the same name,
	/// or has been explicitly assigned a value.</para>
	/// </summary>
	/// <remarks>ChartFX 6.2 makes it impossible to determine this directly, so the link finds out by trying: it gives
	/// the chart's property another value, reads the child's property again and puts the chart's value back.
	/// The child, which may be the chart itself, is linked when its value moved with the chart's.</remarks>
	public abstract class PropertyLink
	{
		SoftwareFX.ChartFX.Chart m_chart = null;

		object m_child = null;

		string m_propertyName = null;

		protected PropertyLink(SoftwareFX.ChartFX.Chart chart, object child, string propertyName)
		{
			m_chart = chart;
			m_child = child;
			m_propertyName = propertyName;
		}

		/// <summary>
		/// <para>The chart's property that is given another value.</para>
		/// </summary>
		protected virtual string ChartPropertyName
		{
			get { return m_propertyName; }
		}

		/// <summary>
		/// <para>Returns a value of the chart's property other than the given one.</para>
		/// </summary>
		protected abstract object OtherValue(object value);

		/// <summary>
		/// <para>Gets whether the child's property still follows the chart.</para>
		/// </summary>
		public bool IsChildLinked
		{
			get
			{
				// Both properties must exist under these names; otherwise GetProperty gives null
				// and the reads below throw.
				PropertyInfo chartProperty = m_chart.GetType().GetProperty(this.ChartPropertyName);
				PropertyInfo childProperty = m_child.GetType().GetProperty(m_propertyName);
				object chartValue = chartProperty.GetValue(m_chart, null);
				// The child's value is read before the chart changes, so it is the value under the
				// chart's original setting.
				object childValue = childProperty.GetValue(m_child, null);
				// From here the chart holds a temporary value; the finally block restores it even
				// when reading the child throws.
				chartProperty.SetValue(m_chart, this.OtherValue(chartValue), null);
				try
				{
					// A child that holds its own value keeps it, so a changed value means the
					// child follows the chart.
					return !object.Equals(childValue, childProperty.GetValue(m_child, null));
				}
				finally
				{
					chartProperty.SetValue(m_chart, chartValue, null);
				}
			}
		}
	}

	/// <summary>
	/// <para>Links a color property that follows the chart's palette: the chart's Palette is switched to another palette.</para>
	/// </summary>
	public class PaletteColorPropertyLink : PropertyLink
	{
		public PaletteColorPropertyLink(SoftwareFX.ChartFX.Chart chart, object child, string propertyName) : base(chart, child, propertyName)
		{
		}

		protected override string ChartPropertyName
		{
			get { return "Palette"; }
		}

		protected override object OtherValue(object value)
		{
			// Default becomes HighContrast; any other palette, null included, becomes Default.
			return (string)value == "Default" ? "HighContrast" : "Default";
		}
	}

	/// <summary>
	/// <para>Links a boolean property: the chart's value is flipped.</para>
	/// </summary>
	public class BooleanPropertyLink : PropertyLink
	{
		public BooleanPropertyLink(SoftwareFX.ChartFX.Chart chart, object child, string propertyName) : base(chart, child, propertyName)
		{
		}

		protected override object OtherValue(object value)
		{
			return !(bool)value;
		}
	}

	/// <summary>
	/// <para>Links an enum property: the chart is given another value of <typeparamref name="T"/>.</para>
	/// </summary>
	public class EnumPropertyLink<T> : PropertyLink where T : struct
	{
		public EnumPropertyLink(SoftwareFX.ChartFX.Chart chart, object child, string propertyName) : base(chart, child, propertyName)
		{
		}

		protected override object OtherValue(object value)
		{
			// The first member that differs is taken. With a one-member enum the value comes back
			// unchanged, so the child always reads as not linked.
			foreach (T other in Enum.GetValues(typeof(T)))
			{
				if (!other.Equals(value))
				{
					return other;
				}
			}
			return value;
		}
	}

	/// <summary>
	/// <para>Links a short property: one is added to the chart's value.</para>
	/// </summary>
	public class ShortPropertyLink : PropertyLink
	{
		public ShortPropertyLink(SoftwareFX.ChartFX.Chart chart, object child, string propertyName) : base(chart, child, propertyName)
		{
		}

		protected override object OtherValue(object value)
		{
			// Unchecked by default, so 32767 wraps to -32768, which still differs.
			return (short)((short)value + 1);
		}
	}

	/// <summary>
	/// <para>Links a property that is an int on the child and a short on the chart, as LineWidth is.</para>
	/// </summary>
	public class IntShortPropertyLink : ShortPropertyLink
	{
		/// <summary>
		/// Only the chart's short is changed; the child's two int readings are compared with each
		/// other, so the types never meet.
		/// </summary>
		public IntShortPropertyLink(SoftwareFX.ChartFX.Chart chart, object child, string propertyName) : base(chart, child, propertyName)
		{
		}
	}
}
