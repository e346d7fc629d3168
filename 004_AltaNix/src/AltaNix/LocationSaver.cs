/*
 * Restores a form's saved position, and optionally its size, from configuration entries when it is
 * built, and writes them back each time the user finishes moving or resizing the form. The
 * constructor derives its keys from one base name, reads them with int.MinValue standing for a
 * missing entry, and hooks ResizeEnd. The handler later sets the same keys and saves the
 * configuration. Remember is a shortcut that keeps the default minimum size of 100 by 100.
 */
using TalviRen.Config;
using AltaNix;
using System;
using System.Windows.Forms;

namespace AltaNix
{
    public class LocationSaver
    {
        public LocationSaver(Form form, ConfigurationBase config, string configEntryName, bool includeSize = false, int minWidth = 100, int minHeight = 100)
        {
            _config = config;
            _configEntryName = configEntryName;
            _includeSize = includeSize;

            // The keys for reading and writing come from one base name, so a base name of "Main"
            // uses "Main_X", "Main_Y", "Main_Width" and "Main_Height".
            _configEntryX = _configEntryName + "_X";
            _configEntryY = _configEntryName + "_Y";
            _configEntryWidth = _configEntryName + "_Width";
            _configEntryHeight = _configEntryName + "_Height";

            // int.MinValue marks a missing entry. The saved position is used only when both X and
            // Y exist; otherwise the form keeps the StartPosition it already has.
            int formX = config.GetInt(_configEntryX, int.MinValue);
            int formY = config.GetInt(_configEntryY, int.MinValue);

            // These offsets are passed to GuiUtil.IsOnScreen together with the saved point to
            // decide whether that point can be reused.
            const int allowedLeftOffscreen = -10;
            const int allowedTopOffscreen = -100;
            const int allowedRightOffscreen = -2;
            const int allowedBottomOffscreen = -100;
            
            if (formX != int.MinValue && formY != int.MinValue)
            {
                if (GuiUtil.IsOnScreen(formX, formY, allowedLeftOffscreen, allowedTopOffscreen, allowedRightOffscreen, allowedBottomOffscreen))
                {
                    // Manual is required, or the form's start-position rule would replace the
                    // Location set on the next line.
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new System.Drawing.Point(formX, formY);
                }
                else
                {
                    // A saved point that fails the on-screen check is dropped, and Windows picks
                    // the location.
                    form.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
                }
            }

            if (_includeSize)
            {
                int formWidth = config.GetInt(_configEntryWidth, int.MinValue);
                int formHeight = config.GetInt(_configEntryHeight, int.MinValue);

                // The test is strict, so a saved width equal to minWidth is ignored. Missing
                // entries are int.MinValue and also fail it, which leaves the designer size in
                // place.
                if (formWidth > minWidth && formHeight > minHeight)
                {
                    form.Width = formWidth;
                    form.Height = formHeight;
                }
            }

            // ResizeEnd is raised when the user finishes a move or a resize, so position changes
            // made in code are not saved until the next user move.
            form.ResizeEnd += new System.EventHandler(Form_ResizeEnd);
        }

        private TalviRen.Config.ConfigurationBase _config;
        private string _configEntryName;
        private string _configEntryX;
        private string _configEntryY;
        private string _configEntryWidth;
        private string _configEntryHeight;
        private bool _includeSize;

        private void Form_ResizeEnd(object sender, EventArgs e)
        {
            var form = (Form)sender;
            _config.Set(_configEntryX, form.Location.X);
            _config.Set(_configEntryY, form.Location.Y);
            if(_includeSize)
            {
                _config.Set(_configEntryWidth, form.Width);
                _config.Set(_configEntryHeight, form.Height);
            }
            // The Set calls come first, so the new values stay in the in-memory configuration even
            // when writing them to storage throws.
            try
            {
                _config.Save();
            }
            catch
            {
                // Ignore exceptions
            }
        }

        /// <summary>
        /// The form's ResizeEnd event keeps a reference to the instance's handler, so saving
        /// continues even if the caller discards the returned object.
        /// </summary>
        public static LocationSaver Remember(Form form, ConfigurationBase config, string configEntryName, bool includeSize)
        {
            return new LocationSaver(form, config, configEntryName, includeSize);
        }
    }
}
