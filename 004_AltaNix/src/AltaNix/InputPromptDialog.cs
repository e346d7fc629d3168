using System;
using System.Globalization;
using System.Windows.Forms;

namespace AltaNix
{
    /// <summary>
    /// Asks the user for one value. Set PromptText and InputString (or InputInt with ValidateInt),
    /// then ShowDialog; OK is refused while ValidateInt is set and the text is not a whole number.
    /// </summary>
    public partial class InputPromptDialog : Form
    {
        public InputPromptDialog()
        {
            InitializeComponent();
        }

        public string PromptText
        {
            get { return labelPrompt.Text; }
            set { labelPrompt.Text = value; }
        }

        public string InputString
        {
            get { return textBoxInput.Text; }
            set { textBoxInput.Text = value; }
        }

        public bool ValidateInt { get; set; }

        public int InputInt
        {
            get { return int.Parse(textBoxInput.Text.Trim(), CultureInfo.InvariantCulture); }
            set { textBoxInput.Text = value.ToString(CultureInfo.InvariantCulture); }
        }

        void buttonOk_Click(object sender, EventArgs e)
        {
            if (ValidateInt && !int.TryParse(textBoxInput.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out _))
            {
                MessageBox.Show(this, "Please enter a whole number.", "Invalid input");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Asks for a value of type T, starting from defaultValue. Returns cancelValue when the
        /// user cancels; an entry that does not convert to T is asked for again.
        /// </summary>
        public static T GetSingleInput<T>(string prompt, T defaultValue, T cancelValue = default(T))
        {
            T value = defaultValue;
            return PopulateSingleInput(prompt, ref value) ? value : cancelValue;
        }

        /// <summary>
        /// Asks for each value in turn, each of its default's type. Returns null when the user
        /// cancels one.
        /// </summary>
        public static object[] GetMultipleInputs(string[] prompts, object[] defaultValues)
        {
            var values = (object[])defaultValues.Clone();
            for (int i = 0; i < prompts.Length; i++)
            {
                object value = values[i];
                var populate = typeof(InputPromptDialog).GetMethod(nameof(PopulateSingleInput)).MakeGenericMethod(value.GetType());
                var args = new[] { prompts[i], value };
                if (!(bool)populate.Invoke(null, args))
                    return null;
                values[i] = args[1];
            }
            return values;
        }

        /// <summary>
        /// Asks for a value of type T, starting from value. Returns true and sets value on OK.
        /// </summary>
        public static bool PopulateSingleInput<T>(string prompt, ref T value)
        {
            using (var dlg = new InputPromptDialog())
            {
                dlg.PromptText = prompt;
                dlg.InputString = Convert.ToString(value, CultureInfo.InvariantCulture);
                dlg.ValidateInt = typeof(T) == typeof(int);
                while (dlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        value = (T)Convert.ChangeType(dlg.InputString.Trim(), typeof(T), CultureInfo.InvariantCulture);
                        return true;
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException)
                    {
                        MessageBox.Show("Invalid input: " + ex.Message);
                    }
                }
                return false;
            }
        }
    }
}
