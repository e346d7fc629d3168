/*
 * Reads a chosen file as text and shows it in a read-only box. If the text parses as XML, the
 * summary gives the root element name and the element count, and the box shows the XML
 * re-serialized with indentation. Otherwise the summary gives the character count and the box
 * shows the raw text. The open button picks the file and reports any failure in an error dialog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AlraDex.MaestroTester
{
    /// <summary>
    /// Opens a GMAS personality file and shows it: indented when it is XML, as it is otherwise.
    /// </summary>
    public partial class MaestroPersonalityForm : Form
    {
        public MaestroPersonalityForm()
        {
            InitializeComponent();
        }

        public void LoadFile(string path)
        {
            // The path is shown before reading, so it stays visible even when the read below
            // throws.
            textBoxFile.Text = path;
            // Read errors occur outside the try and reach the caller, here the open button's error
            // dialog, rather than the non-XML fallback.
            string text = File.ReadAllText(path);
            try
            {
                var doc = XDocument.Parse(text);
                int numElements = 0;
                // Descendants includes the root, so a file holding only <a/> reports 1 element.
                foreach (var element in doc.Descendants())
                    numElements++;
                labelSummary.Text = $"XML, root <{doc.Root.Name.LocalName}>, {numElements} elements";
                textBoxContent.Text = doc.ToString();
            }
            catch (System.Xml.XmlException)
            {
                // Only XML parse errors fall back to raw text.
                labelSummary.Text = $"Not XML, {text.Length} characters";
                textBoxContent.Text = text;
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "Personality files (*.xml;*.per)|*.xml;*.per|All files (*.*)|*.*";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    LoadFile(dialog.FileName);
                }
                catch (Exception ex)
                {
                    AltaNix.GuiUtil.ErrorDialog(ex);
                }
            }
        }
    }
}
