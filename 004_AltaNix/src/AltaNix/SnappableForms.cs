/*
 * Keeps a static list of forms, held by weak references, and works out snapped positions while a
 * form is dragged. Moving checks the proposed edges against each screen's working area. It also
 * checks every visible registered form that overlaps the moving form on the other axis. For each
 * axis on its own, the closest edge within TolerancePixels wins. ActiveForms drops forms that were
 * collected or disposed each time it is read, so callers need not unregister closed forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AltaNix
{
    public class SnappableForms
    {
        /// <summary>
        /// Set to 10 in the static constructor. CheckFit needs the distance to be strictly less
        /// than this, so 10 allows snaps of at most 9 pixels.
        /// </summary>
        public static int TolerancePixels { get; set; }

        /// <summary>
        /// Tracks the best candidate on one axis. SnapDistance starts at int.MaxValue so that the
        /// first candidate within tolerance always replaces it.
        /// </summary>
        class SnapResult
        {
            public int NewLeftTopCoord = 0;
            public int SnapDistance = int.MaxValue;
            public bool ShouldSnap = false;
            public Form SnapToForm = null; // For debugging
        }

        /// <summary>
        /// Weak references let a registered form be garbage collected even though it is still in
        /// the list.
        /// </summary>
        static List<WeakReference> _forms;
        static List<WeakReference> _formsAttachedToMaster;
        static Form _masterForm;


        static SnappableForms ()
        {
            _forms = new List<WeakReference>();
            _formsAttachedToMaster = new List<WeakReference>();
            TolerancePixels = 10;
        }

        public static void Add (Form form)
        {
            _forms.Add (new WeakReference (form));
        }

        public static void SetMaster (Form form)
        {
            _masterForm = form;
        }

        /// <summary>
        /// Returns strong references to the live forms and replaces _forms with only the entries
        /// that are still alive. Building a new list avoids removing items from the list being
        /// enumerated.
        /// </summary>
        static List<Form> ActiveForms
        {
            get
            {
                var activeForms = new List<WeakReference>();
                var formObjects = new List<Form>();
                foreach (var r in _forms)
                {
                    Form f = r.Target as Form;
                    if (f == null)
                    {
                        // Form was finalized (garbage collected)
                        System.Diagnostics.Trace.WriteLine("Form has been finalized");
                        continue;
                    }
                    else if (f.IsDisposed)
                    {
                        System.Diagnostics.Trace.WriteLine("Form has been disposed");
                        continue;
                    }
                    else
                    {
                        activeForms.Add (r);
                        formObjects.Add (f);
                    }

                }
                _forms = activeForms;
                return formObjects;
            }
        }

        // faster version of NetBounds.Intersect(r1, r2) != Rectangle.Empty (that is, it does not need to intersect the rectangles.)
        static bool IsOverlappingVertically (Form form1, Form form2)
        {
            // Extents that only touch count as overlapping because the comparisons include
            // equality. For example, Top 100 and Bottom 200 against Top 200 and Bottom 300 gives
            // true through the second clause.
            return (
                form1.Top >= form2.Top && form1.Top <= form2.Bottom ||
                form1.Bottom >= form2.Top && form1.Bottom <= form2.Bottom ||
                form1.Top <= form2.Top && form1.Bottom >= form2.Bottom);
        }

        // faster version of NetBounds.Intersect(r1, r2) != Rectangle.Empty (that is, it does not need to intersect the rectangles.)
        static bool IsOverlappingHorizontally (Form form1, Form form2)
        {
            return (
                form1.Left >= form2.Left && form1.Left <= form2.Right ||
                form1.Right >= form2.Left && form1.Right <= form2.Right ||
                form1.Left <= form2.Left && form1.Right >= form2.Right);
        }

        static bool IsAttached (Form form1, Form form2)
        {
            // True when the two forms overlap on both axes and an edge of one lies exactly on the
            // opposite edge of the other.
            return IsOverlappingHorizontally(form1, form2) &&
                IsOverlappingVertically(form1, form2) &&
                (form1.Left == form2.Right || form1.Right == form2.Left || form1.Top == form2.Bottom || form1.Bottom == form2.Top);
        }

        /// <summary>
        /// The check values are the proposed edges. Right and bottom candidates become left and top
        /// positions by subtracting the form's size. For example, a working-area Right of 1920, a
        /// Width of 400 and a checkRight of 1915 give a distance of 5 and a newLeft of 1520.
        /// </summary>
        public static void Moving (Form form, int checkLeft, int checkRight, int checkTop, int checkBottom, out int newLeft, out int newTop)
        {
            var xResult = new SnapResult();
            var yResult = new SnapResult();

            foreach (var screen in Screen.AllScreens)
            {
                CheckFit(checkLeft, screen.WorkingArea.Left, screen.WorkingArea.Left, xResult);
                CheckFit(checkRight, screen.WorkingArea.Right, screen.WorkingArea.Right - form.Width, xResult);
                CheckFit(checkTop, screen.WorkingArea.Top, screen.WorkingArea.Top, yResult);
                CheckFit(checkBottom, screen.WorkingArea.Bottom, screen.WorkingArea.Bottom - form.Height, yResult);
            }

            // Overlap is tested with the form's current bounds, not the proposed check values.
            foreach (var moreFormObjs in ActiveForms) // These are Form() objects
            {
                if (moreFormObjs == form)
                    continue;

                if (!moreFormObjs.Visible)
                    continue;

                if (IsOverlappingVertically(form, moreFormObjs)) // If there's a vertical intersection
                {
                    // Matching the other form's left edge aligns the two forms, and matching its
                    // right edge places them side by side.
                    CheckFit(checkLeft, moreFormObjs.Left, moreFormObjs.Left, xResult);
                    CheckFit(checkLeft, moreFormObjs.Right, moreFormObjs.Right, xResult);
                    CheckFit(checkRight, moreFormObjs.Left, moreFormObjs.Left - form.Width, xResult);
                    CheckFit(checkRight, moreFormObjs.Right, moreFormObjs.Right - form.Width, xResult);
                }

                if (IsOverlappingHorizontally(form, moreFormObjs)) // If there's a horizontal intersection
                {
                    CheckFit(checkTop, moreFormObjs.Top, moreFormObjs.Top, yResult);
                    CheckFit(checkTop, moreFormObjs.Bottom, moreFormObjs.Bottom, yResult);
                    CheckFit(checkBottom, moreFormObjs.Top, moreFormObjs.Top - form.Height, yResult);
                    CheckFit(checkBottom, moreFormObjs.Bottom, moreFormObjs.Bottom - form.Height, yResult);
                }
            }

            // The two axes are decided independently. An axis with no candidate keeps its proposed
            // value.
            if (xResult.ShouldSnap)
                newLeft = xResult.NewLeftTopCoord;
            else
                newLeft = checkLeft;

            if (yResult.ShouldSnap)
                newTop = yResult.NewLeftTopCoord;
            else
                newTop = checkTop;
        }

        static void CheckFit (int coord1, int coord2, int newLeftTopCoord, SnapResult result)
        {
            var dist = Math.Abs(coord1 - coord2);
            // Ties keep the earlier candidate, so screen edges win over form edges at the same
            // distance.
            if (dist < TolerancePixels && dist < result.SnapDistance)
            {
                result.SnapDistance = dist;
                result.NewLeftTopCoord = newLeftTopCoord;
                result.ShouldSnap = true;
            }
        }
    }
}
