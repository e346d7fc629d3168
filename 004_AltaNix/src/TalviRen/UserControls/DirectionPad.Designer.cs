using System;

namespace TalviRen.UserControls {
	[Flags]
	public enum DirectionButton
	{
		None = 0x0,
		Up = 0x1,
		Down = 0x2,
		Left = 0x4,
		Right = 0x8,
		Stop = 0x10,
	}
	public delegate void DirectionButtonHandler( object sender, DirectionButton direction );
}
