/*
 * Four horizon drawing modes; None is the zero value, so it is the default.
 */
namespace TalviRen
{
	public enum HorizonDrawMode
	{
		None,
		FlatLine,
		Freehand,
		Lines,
	}
}
