using System.Windows.Forms;

namespace AltaNix
{
	public delegate int ListViewColumnComparer(
		ListViewItem lvi1,
		ListViewItem lvi2,
		int columnIndex );
}
