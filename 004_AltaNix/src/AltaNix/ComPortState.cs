/*
 * Three port states numbered from 1, so the default value 0 names none.
 */
using System.Windows.Forms;

namespace AltaNix
{
	enum ComPortState
	{
		ExistedOnStartup = 1,
		Unplugged = 2,
		PluggedIn = 3,
	}
}
