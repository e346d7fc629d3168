/*
 * Handler that takes a command prefix and the text box holding its value.
 */
using System.Windows.Forms;

namespace TalviRen.UserControls
{
	public delegate void GetterSetterEventHandler(
		string commandPrefix, TextBox valueTextBox );
}
