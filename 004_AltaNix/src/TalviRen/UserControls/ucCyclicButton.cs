using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
	/// <summary>A custom control for a button that cycles through multiple values when clicked.</summary>
	/// <remarks>For example you could use an instance of this button to turn a logging level on/off.</remarks>
	public class ucCyclicButton : Button
	{
		private int _labelIndex = 0;
		private List<string> _labels;
		private List<object> _values;

		/// <summary>Creates an instance of the control.</summary>
		public ucCyclicButton()
			: base()
		{
			_labels = new List<string>();
			_values = new List<object>();
		}

		/// <summary>The index into <see cref="_labels"/> and <see cref="_values"/> of the current selection.</summary>
		public int LabelIndex
		{
			get => _labelIndex;
			set
			{
				// Only values at or past the end are reset to 0. With no entries, every value
				// becomes 0.
				_labelIndex = (value >= _labels.Count ? 0 : value);
				RefreshLabelAndValue();
			}
		}

		/// <summary>The value of the current selection.</summary>
		public object Value
		{
			get;
			private set;
		}

		/// <summary>Adds an entry to the control.</summary>
		public void Add(string label, object value)
		{
			_labels.Add(label);
			_values.Add(value);

			RefreshLabelAndValue();
		}

		/// <summary>Updates the label and value to match the current index.</summary>
		private void RefreshLabelAndValue()
		{
			// With no entries, Value keeps whatever it held before.
			if (_labels.Count == 0)
				Text = "(not initialized)";
			else
			{
				Text = _labels[_labelIndex];
				Value = _values[_labelIndex];
			}
		}

		/// <summary>Called when the button is clicked to cycle to the next selection.</summary>
		/// <param name="e">Event parameters.</param>
		protected override void OnClick(EventArgs e)
		{
			// Bump to the next label/value pair
			_labelIndex++;
			// Wraps after the last entry. With three entries, index 2 becomes 0.
			if (_labelIndex >= _labels.Count)
				_labelIndex = 0;

			// Refreshes before base.OnClick so Click handlers see the new Value.
			RefreshLabelAndValue();

			// Trigger the base event handler
			base.OnClick(e);
		}
	}
}
