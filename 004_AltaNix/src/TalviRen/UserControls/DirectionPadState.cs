/*
 * Pointer states over the directions or the rotation handle; None is the default.
 */
using System.Windows.Forms;

namespace TalviRen.UserControls
{
	enum DirectionPadState
	{
		None,
		HoveringOverDirection,
		DirectionPressed,
		HoveringOverRotationHandle,
		DraggingRotationHandle,
	}
}
