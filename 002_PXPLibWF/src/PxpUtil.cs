/*
 * Static helpers that act on a PointXPCore's calibration points: they set each point's IsSelected
 * flag, switch points in or out of use through UseCalPoint, and select points near a reference
 * direction. Selection helpers change the flags directly and then call OnSelectionChanged so
 * listeners can refresh. Enable helpers that touch many points place their loop between
 * SuspendModelChanged and ResumeModelChanged(false). TermNames is a separate table of display
 * labels for numbered terms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TalviRen.Maths;
using PXPLib;

namespace PXPLibWF
{
	public class PxpUtil
	{
		/// <summary>
		/// Labels are indexed by term number; index 0 holds a placeholder so that term numbers map
		/// straight to their slot, as the //1, //3 and //5 marks show.
		/// </summary>
		public static String[] TermNames =
		{
				"Not used",
				"Phi offset residual", //1
				"Theta offset residual",
				"North tilt residual", //3
				"West tilt residual",

				"Cone", //5
				"Hub",

				"Theta += Sin(Theta)",
		"Theta += Cos(Theta)",

				"Phi += Sin(Phi)",
				"Phi += Cos(Phi)",

				"Theta += Sin(Phi)",
				"Theta += Cos(Phi)",

				"Theta += Cos(Phi)Sin(Theta)",
				"Theta += Cos(Phi)Cos(Theta)",

				"Phi += Cos(Phi)Sin(Theta)",
				"Phi += Cos(Phi)Cos(Theta)",

				"Theta += Sin(Phi)Sin(Theta)",
				"Theta += Sin(Phi)Cos(Theta)",

				"Theta += Sin(2*Theta)",
				"Theta += Cos(2*Theta)",

				"Phi += Sin(2*Phi)",
				"Phi += Cos(2*Phi)",

				"Theta += Sin(2*Phi)",
				"Theta += Cos(2*Phi)",

				"Phi += Sin(Phi)*Sin(Theta)",
				"Phi += Sin(Phi)*Cos(Theta)",

				"Theta += Sin(3*Theta)",
				"Theta += Cos(3*Theta)",

				"Phi += Sin(3*Phi)",
				"Phi += Cos(3*Phi)",

				"Theta += Sin(3*Phi)",
				"Theta += Cos(3*Phi)",

				"Theta += Sin(4*Phi)",
				"Theta += Cos(4*Phi)",
				"Theta += Sin(5*Phi)",
				"Theta += Cos(5*Phi)",

				"Theta += Sin(6*Phi)",
				"Theta += Cos(6*Phi)",

				"Phi += Sin(4*Phi)",
				"Phi += Cos(4*Phi)",

				"Phi += Sin(5*Phi)",
				"Phi += Cos(5*Phi)",

				"Theta += Sin(4*Theta)",
				"Theta += Cos(4*Theta)",

				"Theta += Sin(5*Theta)",
				"Theta += Cos(5*Theta)"
		};

		// Functional utilities

		public static CalPoint GetFirstSelectedPoint(PointXPCore pxp)
		{
			// Scans in AllPoints order and returns the first selected point; it returns null when
			// no point is selected or the set is empty.
			foreach (var pt in pxp.AllPoints)
				if (pt.IsSelected)
					return pt;
			return null;
		}

		// Selection handling

		public static IEnumerable<CalPoint> GetSelectedPoints(PointXPCore pxp)
		{
			// The query is lazy: it is evaluated when enumerated, so it reflects the selection at
			// that time, not at the call.
			return pxp.AllPoints.Where(p => p.IsSelected);
		}

		public static void AddToSelection(PointXPCore pxp, params int[] indexes)
		{
			foreach (var index in indexes)
				pxp.GetCalPoint(index).IsSelected = true;
			pxp.OnSelectionChanged();
		}

		public static void SelectOnly(PointXPCore pxp, params int[] indexes)
		{
			// Every flag is cleared first, so indexes that are not listed end up unselected.
			SelectNone(pxp);
			AddToSelection(pxp, indexes);
			pxp.OnSelectionChanged();
		}

		public static void SelectAll(PointXPCore pxp)
		{
			foreach (var cp in pxp.AllPoints)
				cp.IsSelected = true;
			pxp.OnSelectionChanged();
		}

		public static void SelectNone(PointXPCore pxp)
		{
			foreach (var cp in pxp.AllPoints)
				cp.IsSelected = false;
			pxp.OnSelectionChanged();
		}

		public static void RemoveFromSelection(PointXPCore pxp, params int[] indexes)
		{
			foreach (var index in indexes)
				pxp.GetCalPoint(index).IsSelected = false;
			pxp.OnSelectionChanged();
		}

		// Enabled handling

		public static void EnablePoint(PointXPCore pxp, int index)
		{
			pxp.UseCalPoint(index, true);
		}

		public static void EnableOnly(PointXPCore pxp, int index)
		{
			pxp.SuspendModelChanged();

			// Every point is visited, so the matching point is used and all others are turned off;
			// an index that matches no point leaves every point disabled.
			foreach (var cpIndex in pxp.AllPointIndexes)
				pxp.UseCalPoint(cpIndex, cpIndex == index);

			pxp.ResumeModelChanged(false);
		}

		public static void EnableOnlySelectedPoints(PointXPCore pxp)
		{
			pxp.SuspendModelChanged();

			foreach (var cp in pxp.AllPoints)
				pxp.UseCalPoint(cp, cp.IsSelected);

			pxp.ResumeModelChanged(false);
		}

		public static void SetSelectedPointsEnabled(PointXPCore pxp, bool isEnabled, bool onlySelected)
		{
			pxp.SuspendModelChanged();

			foreach (var cp in pxp.AllPoints)
			{
				// Selected points get isEnabled; unselected points get the opposite only when
				// onlySelected is true, and otherwise keep their state. For example,
				// isEnabled=false with onlySelected=true disables the selection and enables the
				// rest.
				if (cp.IsSelected)
				{
					pxp.UseCalPoint(cp, isEnabled);
				}
				else if (onlySelected)
				{
					pxp.UseCalPoint(cp, !isEnabled);
				}
			}

			pxp.ResumeModelChanged(false);
		}

		public static void SetAllEnabled(PointXPCore pxp, bool isEnabled)
		{
			pxp.SuspendModelChanged();

			foreach (var cp in pxp.AllPoints)
				pxp.UseCalPoint(cp, isEnabled);

			pxp.ResumeModelChanged(false);
		}

		public static void DisablePoint(PointXPCore pxp, int index)
		{
			pxp.UseCalPoint(index, false);
		}

		public static void InvertSelection(PointXPCore pxp)
		{
			foreach (var cp in pxp.AllPoints)
				cp.IsSelected = !cp.IsSelected;
			pxp.OnSelectionChanged();
		}

		public static void SelectNearbyPoints(PointXPCore _pxp, CalPoint refPoint, double maxDistDegs = 0.5)
		{
			// The default of 0.5 degrees becomes about 0.008727 radians.
			var maxDist = MathUtil.DegsToRads(maxDistDegs);

			var refV = _pxp.EnctoTwithErrors(refPoint.ThetaEnc, refPoint.PhiEnc);

			// Indexes run from 1 to NumCalPoints, so GetCalPoint is one-based here; the reference
			// point itself is at distance zero and is selected.
			for (int i = 1; i <= _pxp.NumCalPoints; i++)
			{
				var cp = _pxp.GetCalPoint(i);
				var T = _pxp.EnctoTwithErrors(cp.ThetaEnc, cp.PhiEnc);

				// Euclidean distance between the two vectors; points within the limit are added to
				// the selection, and no point is deselected.
				var dist = Math.Sqrt(Math.Pow(T.X - refV.X, 2) + Math.Pow(T.Y - refV.Y, 2) + Math.Pow(T.Z - refV.Z, 2));

				if (dist < maxDist)
					cp.IsSelected = true;
			}
			_pxp.OnSelectionChanged();
		}
	}
}
