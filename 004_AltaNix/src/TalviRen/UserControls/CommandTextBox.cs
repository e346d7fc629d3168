/*
 * Wraps an entered command string, set once in the constructor, in event arguments for a handler
 * delegate of the standard sender-and-args form.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace TalviRen.UserControls
{
	public class CommandEnteredEventArgs: EventArgs
	{
		public string Command { get; }

		public CommandEnteredEventArgs( string command )
		{
			Command = command;
		}
	}
	public delegate void CommandEnteredEventHandler( object sender, CommandEnteredEventArgs e );
}
