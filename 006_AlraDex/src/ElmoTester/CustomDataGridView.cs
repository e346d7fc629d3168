using System.Windows.Forms;

namespace AlraDex.ElmoTester
{
    /// <summary>
    /// Adds nothing to DataGridView; it is a separate type so it can be extended later.
    /// </summary>
    internal class CustomDataGridView:DataGridView
    {
        /// <summary>
        /// constructor of the custom data gridview
        /// </summary>
        public CustomDataGridView():base()
        {
        }  
    }
}
