using System.Windows.Forms;

namespace AltaNix
{
    /// <summary>
    /// Applies the program's look to forms and controls. The tools use the system's standard
    /// colours, so applying the theme only records that it was applied; forms that follow the
    /// theme only when others do (ApplyThemeIfOtherFormsThemed) then follow along.
    /// </summary>
    public static class WinFormsThemer
    {
        public static bool ThemeHasBeenAppliedInThisProject { get; private set; }

        public static void ApplyTheme(Control control)
        {
            if (control == null)
                return;
            ThemeHasBeenAppliedInThisProject = true;
        }

        public static void ApplyThemeToListViewHeader(ListView listView)
        {
        }

        public static void ApplyThemeIfOtherFormsThemed(Control control)
        {
            if (ThemeHasBeenAppliedInThisProject)
                ApplyTheme(control);
        }
    }
}
