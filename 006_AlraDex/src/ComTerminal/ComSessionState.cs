namespace AlraDex.ComTerminal {
	/// <summary>
	/// What the terminal last showed, so a reply starts a new "RECV:" line only when needed.
	/// </summary>
	public enum ComSessionState {
		Unknown,
		JustSent,
		JustReceived,
	}
}
