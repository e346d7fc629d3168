using System.Text.RegularExpressions;

namespace AltaNix
{
    /// <summary>
    /// Class that generates document text based on an internal template text document and an ordered sequence
    /// of name-value pairs.
    /// </summary>
    public class LabelTemplate
    {
        private System.Windows.Forms.Control _control;
        private string _textTemplate;
        public LabelTemplate(System.Windows.Forms.Control control)
        {
            _control = control;
            // The control's text at construction time is the template. Every Set starts again from
            // it, so only the most recent replacement is shown.
            _textTemplate = control.Text;
        }

        public void Set(string key, string value)
        {
            // some async events can occur after the form is closed.
            if(_control.IsDisposed)
            {
                return;
            }

            // Replace the {key} label with text

            string text = Regex.Replace(_textTemplate, "{" + key + "}", value);
            _control.Text = text;
        }

        public void Set(string value)
        {
            // some async events can occur after the form is closed.
            if (_control.IsDisposed)
            {
                return;
            }

            // Replace ALL {key} label with text

            string text = Regex.Replace(_textTemplate, @"{[^}]*}", value);
            _control.Text = text;
        }
    }
}
