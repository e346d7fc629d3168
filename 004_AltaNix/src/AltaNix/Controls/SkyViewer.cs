/*
 * Declares two callbacks: a click passes three coordinate forms, a name, and a magnitude with a
 * hasMag flag, while a move passes only AltAz.
 */
using TalviRen.Astro;
using System.Windows.Forms;

namespace AltaNix.Controls
{
	public delegate void SkyViewerMouseClickEventHandler(
		AltAz altAz,
		RaDec raDec,
		HaDec haDec,
		string name,
		bool hasMag,
		double mag );
	public delegate void SkyViewerMouseMoveEventHandler( AltAz altAz );
}
