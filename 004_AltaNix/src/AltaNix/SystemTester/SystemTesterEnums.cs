/*
 * Lists tester run statuses and seven test axes; unset fields default to Ready and Azimuth.
 */
using NLog;
using System.Windows.Forms;

namespace AltaNix.SystemTester
{
	enum TesterStatus
	{
		Ready,
		Running,
		Finished,
		Stopped,
		Failed,
	}
	public enum TestAxisId
	{
		Azimuth,
		Altitude,
		Rotator1,
		Rotator2,
		Focuser1,
		Focuser2,
		RoboticPiggybackMount,
	}
}
