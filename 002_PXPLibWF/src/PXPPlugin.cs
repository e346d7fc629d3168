/*
 * Contract for plugins: each supplies one menu text and its click handler.
 */
using System;

namespace PXPLibWF
{
	public abstract class PXPPlugin
	{
		public abstract void GetMenuItem(out String menuText, out EventHandler onClickHandler);
	}
}
