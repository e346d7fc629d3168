/*
 * Hooks a form's window messages so that during a drag the requested rectangle goes to
 * SnappableForms.Moving and is rewritten to the left and top it returns. Offsets carry the gap
 * between requested and placed position across move messages, and are reset on message 0x232.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AltaNix.Forms
{
	public class SnappableForm : NativeWindow
	{
		public static void MakeSnappable(Form form)
		{
			// The instance is not stored here; the form's HandleCreated and HandleDestroyed
			// subscriptions reference it.
			new SnappableForm(form);
		}

		private Form _form;

		/// <summary>
		/// The offsets recover the unsnapped position: if 100 is requested and 95 placed, the
		/// offset is 5, so a next rect.Left of 97 counts as 102.
		/// </summary>
		int AccumulatedXOffset = 0;
		int AccumulatedYOffset = 0;


		private SnappableForm(Form form)
		{
			_form = form;

			SnappableForms.Add(form);

			form.HandleCreated += Form_HandleCreated;
			form.HandleDestroyed += Form_HandleDestroyed;
		}

		private void Form_HandleCreated(object sender, EventArgs e)
		{
			AssignHandle(((Form)sender).Handle);
		}
		private void Form_HandleDestroyed(object sender, EventArgs e)
		{
			ReleaseHandle();
		}

		[StructLayout(LayoutKind.Sequential)]
		private struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		protected override void WndProc(ref Message m)
		{
			if (m.Msg == 0x232)
			{
				AccumulatedXOffset = 0;
				AccumulatedYOffset = 0;
			}
			else if (m.Msg == 0x216)		// moving
			{
				// Can't just cast LParam as it's a pointer to a struct, not a struct itself
				var rect = (RECT)Marshal.PtrToStructure(m.LParam, typeof(RECT));

				var origLeft = rect.Left + AccumulatedXOffset;
				var origRight = rect.Right + AccumulatedXOffset;
				var origTop = rect.Top + AccumulatedYOffset;
				var origBottom = rect.Bottom + AccumulatedYOffset;

				SnappableForms.Moving(_form, origLeft, origRight, origTop, origBottom, out int newLeft, out int newTop);

				AccumulatedXOffset = origLeft - newLeft;
				AccumulatedYOffset = origTop - newTop;

				// Right and Bottom are computed from the old Left and Top, so these lines must
				// come before those are overwritten, or the size would change.
				rect.Right = newLeft + (rect.Right - rect.Left);
				rect.Left = newLeft;
				rect.Bottom = newTop + (rect.Bottom - rect.Top);
				rect.Top = newTop;

				Marshal.StructureToPtr(rect, m.LParam, true);
			}

			base.WndProc(ref m);
		}
	}
}
