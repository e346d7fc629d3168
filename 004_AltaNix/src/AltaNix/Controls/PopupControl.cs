using System;
using System.Drawing;
using System.Windows.Forms;

namespace AltaNix.Controls
{
	/// <summary>
	/// A message banner docked to an edge of its parent: hidden until Show(text), hidden again by
	/// a click on it.
	/// </summary>
	public class PopupControl : Label
	{
		public PopupControl()
		{
			BackColor = Color.LightYellow;
			ForeColor = Color.DarkRed;
			BorderStyle = BorderStyle.FixedSingle;
			TextAlign = ContentAlignment.MiddleLeft;
			Height = 24;
			Visible = false;
			Click += (sender, e) => Hide();
		}

		/// <summary>
		/// Adds a hidden banner to parent, docked at dock, for showing messages again and again.
		/// </summary>
		public static PopupControl CreateReusable(Control parent, string text, DockStyle dock)
		{
			var popup = new PopupControl { Text = text, Dock = dock };
			parent.Controls.Add(popup);
			popup.BringToFront();
			return popup;
		}

		/// <summary>
		/// Adds a banner showing text to parent, docked at dock, until Close; onClick (may be null)
		/// runs when the user clicks it away.
		/// </summary>
		public static PopupControl AddTo(Control parent, string text, DockStyle dock, Action onClick)
		{
			var popup = CreateReusable(parent, text, dock);
			if (onClick != null)
				popup.Click += (sender, e) => onClick();
			popup.Show(text);
			return popup;
		}

		/// <summary>
		/// Takes the banner off its parent for good.
		/// </summary>
		public void Close()
		{
			Parent?.Controls.Remove(this);
			Dispose();
		}

		public void Show(string text)
		{
			Text = text;
			Show();
			BringToFront();
		}
	}
}
