/*
 * Drives one connected motion-controller axis through a parsed test script and records what it
 * sees into a TestReport. ParseScript turns script text into a queue of ScriptCommand objects, and
 * Start prepares the report directory and sets the status to Running. A caller then invokes Step
 * repeatedly; each call made while Running polls the controller, feeds the graphs and CSV, runs
 * the position, hall and input checks, and advances the current command. The first Step also runs
 * a controller-specific configuration check, which may block on a user prompt. Stop, LogFatal or
 * an empty queue ends the run and writes the final HTML report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TalviRen;
using NortaDor;
using ZedGraph;
using System.IO;
using static AltaNix.SystemTester.SystemTestMotionController;
using System.Diagnostics;
using static System.FormattableString;
using System.Text.RegularExpressions;
using static AltaNix.SystemTester.ProductCodes;
using AltaNix;
using AltaNix.Forms;
using TalviRen.Maths;
using System.Windows.Forms;

namespace AltaNix.SystemTester
{
    /// <summary>
    /// Given a single controller that is already connected,
    /// runs a test to output all the data.
    /// </summary>
    class SystemTester
    {
        /// <summary>
        /// Shared with every script command, since Begin and Step receive this tester. The
        /// constructor points its DefaultAxis at the tested axis and forwards its MessageLogged
        /// text into LogInfo.
        /// </summary>
        public SystemTestMotionController Controller;
        /// <summary>
        /// When true, a motor error reported by the controller during any Step is treated as fatal
        /// by CheckMotorStatus; when false, CheckMotorStatus ignores such errors.
        /// </summary>
        public bool ErrorIfMotorDisabled { get; set; } = true;
        /// <summary>
        /// Not set by the constructor, so it must be assigned before the first Step:
        /// WriteDataToGraphs and StepScript use it without a null check.
        /// </summary>
        public GraphData Graphs;
        public TestAxisId AxisID;

        // Outside provided limits, there is a fatal error.
        // The mount should not normally be able to drive outside
        // those points.
        public double MinValidPosition = -9999999999.0;
        /// <summary>
        /// The defaults are so wide that the range check in CheckMotorStatus only triggers once a
        /// narrower window is assigned. Both bounds are themselves valid positions.
        /// </summary>
        public double MaxValidPosition = 9999999999.0;

        /// <summary>
        /// Six entries, one per input index 0 to 5. Each Low or High pair of Min and Max arrays
        /// gives the position window in which that input must read low or high. With min and max
        /// both 99999.0, the window is the single position 99999.0, so no check fires until the
        /// range is changed.
        /// </summary>
        public double[] InputMustBeLowMinPos = Enumerable.Range(0, 6).Select(i => 99999.0).ToArray();
        public double[] InputMustBeLowMaxPos = Enumerable.Range(0, 6).Select(i => 99999.0).ToArray();

        /// <summary>
        /// Same layout as the must-be-low arrays, but for the windows where the input must read
        /// high. CheckInputs passes both pairs for every input on each Step.
        /// </summary>
        public double[] InputMustBeHighMinPos = Enumerable.Range(0, 6).Select(i => 99999.0).ToArray();
        public double[] InputMustBeHighMaxPos = Enumerable.Range(0, 6).Select(i => 99999.0).ToArray();

        /// <summary>
        /// Set before RunStartupTasks runs, so the startup sequence is attempted on exactly one
        /// Step, even if it throws or fails.
        /// </summary>
        private bool _hasRunStartupTasks = false;
        /// <summary>
        /// Incremented as each test section opens, so the first section is number 1.
        /// </summary>
        private int _currentTestNumber = 0;
        /// <summary>
        /// Filled only by ParseScript and drained one command at a time by StepScript.
        /// </summary>
        private Queue<ScriptCommand> _scriptCommands = new Queue<ScriptCommand>();
        /// <summary>
        /// Null between commands; StepScript reads null as the signal to dequeue the next command.
        /// </summary>
        private ScriptCommand _currentCommand = null;

        /// <summary>
        /// Null until the first section is created. From then on it refers to the latest section,
        /// even after Finish has been called on it.
        /// </summary>
        private TestReportSection _currentReportSection = null;
        /// <summary>
        /// Keyed by the errorId passed to LogErrorAtInterval. Each stopwatch measures the time
        /// since that id was last actually logged.
        /// </summary>
        private Dictionary<string, Stopwatch> _timeSinceErrorLastLogged = new Dictionary<string, Stopwatch>();
        /// <summary>
        /// Accumulates over the whole run, while each section keeps its own PositionStats.
        /// ActivePositionStatsSets feeds both of them together.
        /// </summary>
        public PositionStats GlobalPositionStats { get; set; } = new PositionStats();

        /// <summary>
        /// Restarted each time Step rewrites the periodic HTML report, which happens after 120
        /// seconds.
        /// </summary>
        private Stopwatch _timeSinceLastReportGenerated = Stopwatch.StartNew();
        /// <summary>
        /// Restarted by DoPeriodicCopyToFinal, which Step calls after 600 seconds.
        /// </summary>
        private Stopwatch _timeSinceLastCopiedToFinalDest = Stopwatch.StartNew();


        /// <summary>
        /// The three events receive configuration lines, timestamped info lines and timestamped
        /// error lines, and the Report receives the same text.
        /// </summary>
        public event Action<string> OnLogConfig;
        public event Action<string> OnLogInfo;
        public event Action<string> OnLogError;
        /// <summary>
        /// Ready until Start sets Running. Stop sets whatever status it is given, and StepScript
        /// sets Finished once the queue is empty. Step does nothing unless the status is Running.
        /// </summary>
        public TesterStatus Status { get; private set; } = TesterStatus.Ready;

        /// <summary>
        /// Not running until Start replaces it with a started stopwatch.
        /// </summary>
        public Stopwatch TimeSinceTestStarted = new Stopwatch();

        /// <summary>
        /// Taken from the last 'description' line in the script; null if there is none.
        /// </summary>
        public string ScriptDescription { get; private set; } = null;

        /// <summary>
        /// Points the controller at the tested axis and routes its log messages through LogInfo,
        /// which adds a timestamp and writes them into the Report.
        /// </summary>
        public SystemTester(SystemTestMotionController controller, TestAxisId axisID)
        {
            this.Controller = controller;
            this.Controller.DefaultAxis = axisID;
            this.Controller.MessageLogged += LogInfo;
            this.AxisID = axisID;

            string axisString = axisID.ToString();
            // The axis enum name, such as "Azimuth", labels the report.
            this.Report = new TestReport(this, axisString);
        }

        /// <summary>
        /// Should we check motor hall sensors to see if they
        /// match expected motor position?
        /// </summary>
        public bool CheckHallSensorSanity { get; set; }

        /// <summary>
        /// Should we check L350 lamp and main sensors match
        /// expected position?
        /// </summary>
        public bool CheckRegionSensorSanity { get; set; }

        /// <summary>
        /// Only the two focuser axes are linear. Every other axis is treated as rotary, which
        /// switches the graph units between microns and degrees or arcseconds.
        /// </summary>
        public bool IsLinearAxis => AxisID == TestAxisId.Focuser1 || AxisID == TestAxisId.Focuser2;
        public string GraphPositionVelocityUnits => IsLinearAxis ? "microns" : "degs";
        public string GraphFollowingErrorUnits => IsLinearAxis ? "microns" : "arcsec";

        // if there is an active test, this is its position stats
        public PositionStats CurrentTestPositionStats => _currentReportSection?.PositionStats;


        /// <summary>
        /// Built fresh on each access. It always holds the global stats first, plus the current
        /// section's stats once a section exists, so each sample is recorded once per entry.
        /// </summary>
        public List<PositionStats> ActivePositionStatsSets
        {
            get
            {
                List<PositionStats> result = new List<PositionStats>();
                result.Add(this.GlobalPositionStats);
                if (_currentReportSection != null)
                    result.Add(_currentReportSection.PositionStats);
                return result;
            }
        }

        public string CurrentCommandName
        {
            get
            {
                if (_currentCommand == null)
                    return "no command";
                else
                    return Invariant($"Line {_currentCommand.ScriptLineNumber}: {_currentCommand.ScriptLineText}");
            }
        }

        /// <summary>
        /// The test number is zero-padded to three digits; for example, section 3 named 'Slew'
        /// gives 'Test003 Slew'.
        /// </summary>
        public string CurrentTestName
        {
            get
            {
                if (_currentReportSection == null)
                    return "No test";
                else
                    return string.Format("Test{0:000} {1}", _currentReportSection.TestNumber, _currentReportSection.Description);
            }
        }

        public TestReport Report { get; private set; }

        /// <summary>
        /// Parses the whole script into a local queue before touching any field. A
        /// TestScriptParserException carries the 1-based line number and the line text, and it
        /// leaves the previously loaded script unchanged. On success the method replaces the queue,
        /// clears any running command and records the longest test name. Keywords are matched
        /// case-sensitively, and an unknown first word rejects the whole script.
        /// </summary>
        public void ParseScript(string text)
        {
            Queue<ScriptCommand> commands = new Queue<ScriptCommand>();
            string longestTestName = "";

            StringReader sr = new StringReader(text);
            int currentLineNumber = 0;
            while (true)
            {
                string line = sr.ReadLine();
                currentLineNumber++;
                if (line == null) break;
                // Because the line is trimmed first, indented comments and whitespace-only lines
                // are skipped too.
                line = line.Trim();
                if (line.StartsWith("#")) continue; //comment
                if (line.Length == 0) continue; //empty line

                // Splitting on single spaces turns two spaces in a row into an empty token that
                // counts as an argument. For example, 'wait  5' with two spaces has two arguments
                // and fails the count check.
                string[] parts = line.Split(' ');
                string command = parts[0];
                int numArgs = parts.Length - 1;

                // The axis restriction commands only validate at parse time and enqueue nothing,
                // so a script meant for another axis fails before any motion starts.
                if (command == "azmonly")
                {
                    if (AxisID != TestAxisId.Azimuth)
                        throw new TestScriptParserException(currentLineNumber, line, "script is intended for the azimuth axis only");
                }
                else if (command == "altonly")
                {
                    if (AxisID != TestAxisId.Altitude)
                        throw new TestScriptParserException(currentLineNumber, line, "script is intended for the altitude axis only");
                }
                else if (command == "rotonly")
                {
                    if (!(AxisID == TestAxisId.Rotator1 || AxisID == TestAxisId.Rotator2))
                        throw new TestScriptParserException(currentLineNumber, line, "script is intended for a rotator axis only");
                }
                else if (command == "foconly")
                {
                    if (!(AxisID == TestAxisId.Focuser1 || AxisID == TestAxisId.Focuser2))
                        throw new TestScriptParserException(currentLineNumber, line, "script is intended for a focuser axis only");
                }
                else if (command == "description")
                {
                    // Split into at most two pieces, so everything after the first space, inner
                    // spaces included, becomes the description.
                    string[] temp = line.Split(new char[] { ' ' }, 2);
                    if (temp.Length < 2) throw new TestScriptParserException(currentLineNumber, line, "missing description");
                    ScriptDescription = temp[1];
                }
                else if (command == "test")
                {
                    // numArgs is zero only for a bare 'test', because the line was trimmed.
                    // Everything after the keyword becomes the test name.
                    if (numArgs == 0)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "test must have a description");
                    }
                    else
                    {
                        string testName = line.Split(new char[] { ' ' }, 2)[1];
                        TestScriptCommand c = new TestScriptCommand(currentLineNumber, line, testName);
                        // Only a strictly longer name replaces the current one, so on ties the
                        // first name is kept. LongestTestName stays empty if the script has no
                        // test lines.
                        if (c.TestName.Length > longestTestName.Length) {
                            longestTestName = c.TestName;
                        }
                        commands.Enqueue(c);
                    }
                }
                else if (command == "showtemp")
                {
                    commands.Enqueue(new LogTempScriptCommand(currentLineNumber, line));
                }
                else if (command == "raw")
                {
                    if (numArgs != 1) throw new TestScriptParserException(currentLineNumber, line, "raw requires 1 argument");
                    commands.Enqueue(new RawScriptCommand(currentLineNumber, line, parts[1]));
                }
                else if (command == "goto")
                {
                    if (numArgs != 2)
                        throw new TestScriptParserException(currentLineNumber, line, "goto requires 2 arguments (target, velocity)");

                    double target;
                    try
                    {
                        // A failure from the strict parser is rethrown as a parser error that
                        // names the bad field. The same pattern repeats for the numeric arguments
                        // below.
                        target = StringUtil.ParseDoubleStrict(parts[1]);
                    }
                    catch
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for goto target");
                    }

                    double velocity;
                    try
                    {
                        velocity = StringUtil.ParseDoubleStrict(parts[2]);
                    }
                    catch
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for velocity");
                    }
                    // A plain goto passes -1 as the wait time, which is the slot timed_goto fills
                    // with its third argument.
                    commands.Enqueue(new GotoScriptCommand(currentLineNumber, line, target, velocity, -1));
                }
                else if (command == "timed_goto")
                {
                    if (numArgs != 3)
                        throw new TestScriptParserException(currentLineNumber, line, "timed_goto requires 3 arguments (target, velocity, wait_seconds)");

                    double target;
                    try
                    {
                        target = StringUtil.ParseDoubleStrict(parts[1]);
                    }
                    catch
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for goto target");
                    }

                    double velocity;
                    try
                    {
                        velocity = StringUtil.ParseDoubleStrict(parts[2]);
                    }
                    catch
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for velocity");
                    }

                    double sec;
                    try
                    {
                        sec = StringUtil.ParseDoubleStrict(parts[3]);
                    }
                    catch
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for wait_seconds");
                    }
                    commands.Enqueue(new GotoScriptCommand(currentLineNumber, line, target, velocity, sec));
                }
                else if (command == "wait")
                {
                    if (numArgs != 1)
                        throw new TestScriptParserException(currentLineNumber, line, "wait requires 1 argument");

                    double duration;
                    try
                    {
                        duration = StringUtil.ParseDoubleStrict(parts[1]);
                    }
                    catch (Exception)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for wait duration");
                    }
                    commands.Enqueue(new WaitScriptCommand(currentLineNumber, line, duration));
                }
                else if (command == "waituntilutc")
                {
                    // The datetime contains a space between the date and the time, so the whole
                    // rest of the line after the keyword is used instead of the split parts.
                    string[] tokens = line.Split(new char[] { ' ' }, 2);
                    if (tokens.Length != 2)
                        throw new TestScriptParserException(currentLineNumber, line, "waituntil requires 1 argument (utc datetime)");

                    DateTime datetimeUTC;
                    try
                    {
                        datetimeUTC = StringUtil.ParseDateTimeUtcYMDHMS(tokens[1]);
                    }
                    catch (Exception)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid datetime (format: yyyy-mm-dd hh:mm:ss.fff)");
                    }
                    commands.Enqueue(new WaitUntilScriptCommand(currentLineNumber, line, datetimeUTC));
                }
                else if (command == "wait_until_pos")
                {
                    if (numArgs != 2)
                        throw new TestScriptParserException(currentLineNumber, line, "wait_until_pos requires 2 arguments: (< or >, and position)");

                    int direction;

                    // '>' maps to 1 and '<' to -1. Any other token, including '>=', is rejected.
                    if (parts[1].Trim() == ">")
                        direction = 1;
                    else if (parts[1].Trim() == "<")
                        direction = -1;
                    else
                        throw new TestScriptParserException(currentLineNumber, line, "direction argument must be '>' or '<'");

                    double position;

                    try
                    {
                        position = StringUtil.ParseDoubleStrict(parts[2]);
                    }
                    catch (Exception)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for position");
                    }

                    commands.Enqueue(new WaitUntilPosScriptCommand(currentLineNumber, line, direction, position));
                }
                else if (command == "accel")
                {
                    if (numArgs != 1)
                        throw new TestScriptParserException(currentLineNumber, line, "accel requires 1 argument");

                    double accel;
                    try
                    {
                        accel = StringUtil.ParseDoubleStrict(parts[1]);
                    }
                    catch (Exception)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for accel");
                    }
                    commands.Enqueue(new AccelScriptCommand(currentLineNumber, line, accel));
                }
                else if (command == "stop")
                {
                    if (numArgs != 0)
                        throw new TestScriptParserException(currentLineNumber, line, "stop does not take any arguments");

                    commands.Enqueue(new StopScriptCommand(currentLineNumber, line));
                }
                else if (command == "expose")
                {
                    // The regex allows one or more spaces and requires the file name in double
                    // quotes, so paths may contain spaces. Whatever follows the closing quote is
                    // ignored. Example: expose 2.5 "a b.fits" gives 2.5 seconds and the file 'a
                    // b.fits'.
                    Match m = Regex.Match(line, "expose +([^ ]+) +\"([^\"]+)\"(.*)");
                    if (!m.Success)
                        throw new TestScriptParserException(currentLineNumber, line, "expose format: expose [seconds] \"c:\\path to\\file.fits\"");

                    string expTimeStr = m.Groups[1].Value;
                    string filename = m.Groups[2].Value;

                    double exposeSeconds;
                    try
                    {
                        exposeSeconds = StringUtil.ParseDoubleStrict(expTimeStr);
                    }
                    catch
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "Invalid numeric value for exposure length");
                    }
                    commands.Enqueue(new ExposeScriptCommand(currentLineNumber, line, exposeSeconds, filename));
                }
                else if (command == "subframe")
                {
                    if (numArgs != 4)
                        throw new TestScriptParserException(currentLineNumber, line, "subframe requires 4 arguments");

                    int x, y, width, height;
                    try
                    {
                        // These values use int.Parse instead of the strict double parser, so all
                        // four must be whole numbers. Any failure is reported as a single subframe
                        // error.
                        x = int.Parse(parts[1]);
                        y = int.Parse(parts[2]);
                        width = int.Parse(parts[3]);
                        height = int.Parse(parts[4]);
                    }
                    catch (Exception)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for subframe");
                    }
                    commands.Enqueue(new SubframeScriptCommand(currentLineNumber, line, x, y, width, height));
                }
                else if (command == "mkdir")
                {
                    // Same quoting rule as expose: the directory must be in double quotes, and any
                    // trailing text is ignored.
                    Match m = Regex.Match(line, "mkdir +\"([^\"]+)\"(.*)");
                    if (!m.Success)
                        throw new TestScriptParserException(currentLineNumber, line, "mkdir format: mkdir \"c:\\path to\\file.fits\"");

                    string dirName = m.Groups[1].Value;
                    commands.Enqueue(new MkdirScriptCommand(currentLineNumber, line, dirName));
                }
                else if (command == "m3goto")
                {
                    if (numArgs != 1 && numArgs != 2)
                        throw new TestScriptParserException(currentLineNumber, line, "m3goto requires 1 or 2 arguments");

                    int position = int.Parse(parts[1]);
                    // Speed is optional; -1 is passed when only the position is given.
                    int speed = -1;
                    if (numArgs == 2)
                        speed = int.Parse(parts[2]);

                    commands.Enqueue(new M3GotoScriptCommand(currentLineNumber, line, position, speed));
                }
                else if (command == "motorchecking")
                {
                    if (numArgs != 1)
                        throw new TestScriptParserException(currentLineNumber, line, "motorchecking requires 1 argument");

                    bool flag;

                    // ToLower makes on and off case-insensitive, so 'ON' is accepted. motor,
                    // motormustbe and controllerlimits follow the same rule.
                    string arg = parts[1].Trim().ToLower();
                    if (arg == "on")
                        flag = true;
                    else if (arg == "off")
                        flag = false;
                    else
                        throw new TestScriptParserException(currentLineNumber, line, "invalid argument - must be 'on' or 'off'");

                    commands.Enqueue(new MotorCheckScriptCommand(currentLineNumber, line, flag));
                }
                else if (command == "motor")
                {
                    if (numArgs != 1)
                        throw new TestScriptParserException(currentLineNumber, line, "motor requires 1 argument");

                    bool on;

                    string arg = parts[1].Trim().ToLower();
                    if (arg == "on")
                        on = true;
                    else if (arg == "off")
                        on = false;
                    else
                        throw new TestScriptParserException(currentLineNumber, line, "invalid argument - must be 'on' or 'off'");

                    commands.Enqueue(new MotorScriptCommand(currentLineNumber, line, on));
                }
                else if (command == "motormustbe")
                {
                    if (numArgs != 1)
                        throw new TestScriptParserException(currentLineNumber, line, "motormustbe requires 1 argument");

                    bool on;

                    string arg = parts[1].Trim().ToLower();
                    if (arg == "on")
                        on = true;
                    else if (arg == "off")
                        on = false;
                    else
                        throw new TestScriptParserException(currentLineNumber, line, "invalid argument - must be 'on' or 'off'");

                    commands.Enqueue(new MotorMustBeScriptCommand(currentLineNumber, line, on));
                }
                else if (command == "inputrange")
                {
                    if (numArgs != 4)
                        throw new TestScriptParserException(currentLineNumber, line, "inputrange requires 4 arguments");

                    bool ok;
                    int input;
                    // Input numbers in the script are 1-based. Valid values run from 1 to the
                    // length of InputMustBeHighMinPos, which is six as initialised.
                    ok = int.TryParse(parts[1], out input);
                    if (!ok)
                        throw new TestScriptParserException(currentLineNumber, line, "invalid input number: " + parts[1]);
                    if (input < 1 || input > this.InputMustBeHighMinPos.Length)
                        throw new TestScriptParserException(currentLineNumber, line, "input number out of range: " + parts[1]);

                    bool state;
                    // Unlike the on and off arguments, these state words are compared
                    // case-sensitively, so 'High' is rejected.
                    if (parts[2] == "true" || parts[2] == "high")
                        state = true;
                    else if (parts[2] == "false" || parts[2] == "low")
                        state = false;
                    else
                        throw new TestScriptParserException(currentLineNumber, line, "invalid state: " + parts[2] + "; must be true, high, false, low");


                    double minPos, maxPos;
                    try
                    {
                        minPos = StringUtil.ParseDoubleStrict(parts[3]);
                        maxPos = StringUtil.ParseDoubleStrict(parts[4]);
                    }
                    catch (Exception)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid numbers in position range");
                    }

                    commands.Enqueue(new InputRangeScriptCommand(currentLineNumber, line, input, state, minPos, maxPos));
                }
                else if (command == "posrange")
                {
                    if (numArgs != 2)
                        throw new TestScriptParserException(currentLineNumber, line, "posrange requires 2 arguments");

                    double minPos, maxPos;
                    try
                    {
                        minPos = StringUtil.ParseDoubleStrict(parts[1]);
                        maxPos = StringUtil.ParseDoubleStrict(parts[2]);
                    }
                    catch (Exception)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid numbers in position range");
                    }

                    commands.Enqueue(new PosRangeScriptCommand(currentLineNumber, line, minPos, maxPos));
                }
                else if (command == "countsperunit")
                {
                    if (numArgs != 1)
                        throw new TestScriptParserException(currentLineNumber, line, "countsperunit requires 1 argument");

                    double countsPerUnit;
                    try
                    {
                        countsPerUnit = StringUtil.ParseDoubleStrict(parts[1]);
                    }
                    catch (Exception)
                    {
                        throw new TestScriptParserException(currentLineNumber, line, "invalid number for countsperunit");
                    }
                    commands.Enqueue(new CountsPerUnitScriptCommand(currentLineNumber, line, countsPerUnit));
                }
                else if (command == "controllerlimits")
                {
                    if (numArgs != 1)
                        throw new TestScriptParserException(currentLineNumber, line, "controllerlimits requires 1 argument");

                    bool on;

                    string arg = parts[1].Trim().ToLower();
                    if (arg == "on")
                        on = true;
                    else if (arg == "off")
                        on = false;
                    else
                        throw new TestScriptParserException(currentLineNumber, line, "invalid argument for controllerlimits: must be 'on' or 'off'");

                    commands.Enqueue(new ControllerLimitsScriptCommand(currentLineNumber, line, on));
                }
                else if (command == "findhome") {
                    // findhome and showtemp do not check their argument count, so any extra tokens
                    // after them are accepted and ignored.
                    commands.Enqueue(new FindHomeScriptCommand(currentLineNumber, line));
                }
                else
                {
                    // Any keyword not matched above, including a known keyword in different case,
                    // aborts parsing of the whole script.
                    throw new TestScriptParserException(currentLineNumber, line, "unrecognized command");
                }
            }

            // Reached only when every line parsed. Clearing _currentCommand drops any command
            // still running from a previous script, but the current report section and the test
            // counter are kept.
            this._scriptCommands = commands;
            this._currentCommand = null;
            this.LongestTestName = longestTestName;
        }

        public string LongestTestName { get; private set; }

        /// <summary>
        /// User defined "product code" that describes this particular test
        /// configuration.
        /// </summary>
        public string ProductCode { get; set; }


        /// <summary>
        /// Creates the report directory and helper files first. Any failure is rethrown with the
        /// base path in the message, and the status stays Ready, so Step keeps doing nothing. Then
        /// the camera, if one exists, is reset to full frame, the run timer restarts and the status
        /// becomes Running.
        /// </summary>
        public void Start()
        {
            try
            {
                Report.CreateBasePath();
                Report.CreateHelperFiles();
            }
            catch (Exception ex)
            {
                throw new Exception("Unable to create directory " + Report.BasePath + ": " + ex.Message, ex);
            }


            if (Camera.HasInstance)
            {
                Camera.GetInstance().SetFullFrame();
            }

            this.TimeSinceTestStarted = Stopwatch.StartNew();
            this.Status = TesterStatus.Running;
        }

        /// <summary>
        /// Sets the status before talking to the hardware, so any later Step returns at once. A
        /// Failed stop disables the motor, while any other status only stops motion. Controller
        /// errors are logged rather than thrown. The finally block always finishes the current
        /// section and writes and copies the report, logging any error from that too. If the
        /// controller is not connected, only the report work runs.
        /// </summary>
        public void Stop(TesterStatus stopType)
        {
            this.Status = stopType;
            try
            {
                if (this.Controller.IsConnected)
                {
                    if (stopType == TesterStatus.Failed)
                    {
                        try
                        {
                            LogInfo("Turning off motor");
                            this.Controller.DisableMotor();
                        }
                        catch (Exception ex)
                        {
                            LogError("Error while disabling motor: " + ex.ToString());
                        }
                    }
                    else
                    {
                        try
                        {
                            LogInfo("Stopping motor");
                            this.Controller.Stop();
                        }
                        catch (Exception ex)
                        {
                            LogError("Error while stopping motor: " + ex.ToString());
                        }
                    }
                }
            }
            finally
            {
                try
                {
                    FinishCurrentTestSection();
                    Report.WriteHtml();
                    Report.CopyFinalReportIfNeeded();
                }
                catch (Exception ex2)
                {
                    this.LogError("Error writing final HTML report:" + ex2.ToString());
                }
            }
        }

        /// <summary>
        /// Always do these things at the beginning.
        /// </summary>
        private void RunStartupTasks()
        {
            // Called from the first Step only. The order is: clear errors, read drive settings,
            // run the configuration check, read status, then enable the motor if it is not already
            // enabled.
            Controller.ClearErrors();
            Controller.GetDriveSettings();

            // Can block on a user prompt, or call LogFatal, which sets the status to Failed.
            // Enabling the motor below is skipped in that case.
            RunConfigCheck();
            if (this.Status != TesterStatus.Running) return;

            // make sure we know the motor status
            Controller.GetBasicStatus();

            // Enable the motor if it is not enabled already.
            if (!Controller.IsMotorEnabled)
            {
                Controller.EnableMotor();
            }

        }



        /// <summary>
        /// One polling cycle, meant to be called repeatedly after Start. The status is read from
        /// the controller before the graph, CSV and safety steps, so all of them see the same
        /// sample. Those checks may call LogFatal, which stops the run. The second status test then
        /// keeps StepScript from starting or advancing a command. A startup failure does not return
        /// early, so that first cycle still records one sample.
        /// </summary>
        public void Step()
        {
            if (this.Status != TesterStatus.Running) return;
            if (!_hasRunStartupTasks)
            {
                _hasRunStartupTasks = true;
                this.RunStartupTasks();
            }
            Controller.GetBasicStatus();
            WriteDataToGraphs();
            WriteDataToCsv();
            CheckMotorStatus();
            CheckHallSensors();
            CheckInputs();
            if (this.Status != TesterStatus.Running) return;
            StepScript();
            // After 120 seconds the HTML report is rewritten, so a long run keeps a current report
            // on disk. The copy to the final destination runs separately, after 600 seconds.
            if (_timeSinceLastReportGenerated.Elapsed.TotalSeconds > 120.0)
            {
                Report.WriteHtml();
                _timeSinceLastReportGenerated = Stopwatch.StartNew();
            }
            if (_timeSinceLastCopiedToFinalDest.Elapsed.TotalSeconds > 60 * 10)
            {
                DoPeriodicCopyToFinal();
            }
        }

        /// <summary>
        /// Public, so a caller can force the copy. Either way it restarts the 600-second timer.
        /// </summary>
        public void DoPeriodicCopyToFinal()
        {
            Report.CopyFinalReportIfNeeded();
            _timeSinceLastCopiedToFinalDest = Stopwatch.StartNew();            
        }

        /// <summary>
        /// Each hall trace is offset by 2 so the three traces don't overlap: A plots 0 or 1, B
        /// plots 2 or 3 and C plots 4 or 5, all against the current position.
        /// </summary>
        private void WriteDataToGraphs()
        {
            double hallAValue = Controller.HallAState ? 1 : 0;
            double hallBValue = 2 + (Controller.HallBState ? 1 : 0);
            double hallCValue = 4 + (Controller.HallCState ? 1 : 0);

            Graphs.HallALine.AddPoint(Controller.Position_Degs_Microns, hallAValue);
            Graphs.HallBLine.AddPoint(Controller.Position_Degs_Microns, hallBValue);
            Graphs.HallCLine.AddPoint(Controller.Position_Degs_Microns, hallCValue);

            // Inputs use the same stacking: input index i plots 2i when low and 2i+1 when high, so
            // a high input at index 2 plots at 5. Lines beyond the controller's input count are
            // hidden, together with their labels.
            for (int i = 0; i < Graphs.InputLine.Length; i++)
            {
                LineItem li = Graphs.InputLine[i];
                int offset = i * 2;
                if (Controller.Inputs.Length > i)
                {
                    li.AddPoint(Controller.Position_Degs_Microns, Controller.Inputs[i] ? offset + 1 : offset);
                    li.IsVisible = true;
                    li.Label.IsVisible = true;
                }
                else
                {
                    li.IsVisible = false;
                    li.Label.IsVisible = false;
                }
                // Label text comes from InputNames, separately from Inputs, so a line keeps its
                // name even while it is hidden.
                if (Controller.InputNames.Length > i)
                {
                    li.Label.Text = Controller.InputNames[i];
                }
            }
            // These three lines may be null, in which case the point is dropped for this cycle.
            Graphs.LatestTrackingLine?.AddPoint(Controller.Position_Degs_Microns, Controller.PositionError_Arcsec_Microns);
            Graphs.LatestAmpsLine?.AddPoint(Controller.Position_Degs_Microns, Controller.CurrentAmps);
            Graphs.LatestVelVsCurrentLine?.AddPoint(Controller.VelocityPerSec_Degs_Microns, Controller.CurrentAmps);
        }



        private void WriteDataToCsv()
        {
            // Report.CurrentSection may be null, in which case no CSV data is written for this
            // cycle.
            Report.CurrentSection?.AddDataToCsv(this);
        }

        /// <summary>
        /// A small state machine driven by _currentCommand. When no command is active, the next one
        /// is dequeued and begun; otherwise the active one is stepped until its Step returns false.
        /// A 'test' line is handled entirely here: it opens a new section and is cleared at once
        /// without Begin, so the following command starts on the next call. When the queue is
        /// empty, the section is finished, the report is written and copied, and the status becomes
        /// Finished.
        /// </summary>
        private void StepScript()
        {
            if (_currentCommand == null)
            {
                // no current command, do we need a new one?
                if (_scriptCommands.Count == 0)
                {
                    // create final results
                    FinishCurrentTestSection();
                    Report.WriteHtml();
                    Report.CopyFinalReportIfNeeded();
                    Status = TesterStatus.Finished;
                }
                else
                {
                    _currentCommand = _scriptCommands.Dequeue();

                    if (_currentCommand is TestScriptCommand)
                    {
                        TestScriptCommand tsc = (TestScriptCommand)_currentCommand;
                        CreateNextTestSection(tsc.TestName);
                        _currentCommand = null;
                    }
                    else
                    {
                        // A command that comes before any 'test' line gets an 'Initial test'
                        // section. Each command then starts its own graph trace and CSV file,
                        // labelled with its script text, before Begin runs.
                        this.CreateDefaultTestSectionIfNeeded();
                        this.Graphs.NewTrace(_currentCommand.ScriptLineText);
                        this.Report.CurrentSection.BeginNewCsvFile(this, _currentCommand.ScriptLineText);
                        LogInfo("Running: " + _currentCommand.ScriptLineText);
                        _currentCommand.Begin(this);
                    }

                }
            }
            else
            {
                // Begin and Step run in different calls, so a command's first Step happens one
                // polling cycle after its Begin.
                bool commandStillRunning = _currentCommand.Step(this);
                if (!commandStillRunning)
                {
                    _currentCommand = null;
                }
            }
        }

        /// <summary>
        /// Does nothing when no section exists yet. Called when a new section opens, when the queue
        /// empties, and from Stop.
        /// </summary>
        private void FinishCurrentTestSection()
        {
            if (_currentReportSection != null)
            {
                _currentReportSection.Finish();
            }
        }

        /// <summary>
        /// All report graphs share this setup: both major grids on, the X axis titled with this
        /// axis's position unit, and DegreeSpacing applied. Callers then add legend or scale
        /// changes and call AxisChange.
        /// </summary>
        private GraphPane CreateStandardGraphPane(CurveList curveList, string yAxisTitle)
        {
            GraphPane gp;
            gp = new GraphPane();
            gp.CurveList = curveList;
            gp.XAxis.MajorGrid.IsVisible = true;
            gp.YAxis.MajorGrid.IsVisible = true;
            gp.XAxis.Title.Text = "Position (" + GraphPositionVelocityUnits + ")";
            gp.YAxis.Title.Text = yAxisTitle;
            DegreeSpacing.Apply(gp, true, false);
            return gp;
        }

        /// <summary>
        /// Finishes the previous section, numbers and adds the new one, and clears the graphs so
        /// this section's images show only its own data. The images are registered as callbacks.
        /// They draw from the shared Graphs curve lists to the path the report supplies, whenever
        /// the report asks for them.
        /// </summary>
        private void CreateNextTestSection(string testName)
        {
            FinishCurrentTestSection();

            _currentTestNumber++;
            this._currentReportSection = Report.AddSection(testName, _currentTestNumber);
            this.Graphs.ClearAll();
            this._currentReportSection.AddImage("current.png", (TestImage im) =>
            {
                var gp = this.CreateStandardGraphPane(Graphs.AmpsCurveList, "Current (Amps)");
                gp.Legend.IsReverse = true;
                gp.AxisChange();
                SaveGraph(gp, im.AbsPath, 1000, 600);
            });

            this._currentReportSection.AddImage("tracking.png", (TestImage im) =>
            {
                var gp = this.CreateStandardGraphPane(this.Graphs.TrackingCurveList, "Tracking error (" + this.GraphFollowingErrorUnits + ")");
                gp.Legend.IsReverse = true;
                gp.AxisChange();
                SaveGraph(gp, im.AbsPath, 1000, 600);
            });

            // Same data as tracking.png, but with the Y axis fixed to ±2 in the error unit and
            // minor grids on. Small errors stay readable even when large ones would stretch the
            // autoscaled plot.
            this._currentReportSection.AddImage("tracking-zoomed.png", (TestImage im) =>
            {
                var gp = this.CreateStandardGraphPane(this.Graphs.TrackingCurveList, "Tracking error (" + this.GraphFollowingErrorUnits + ")");
                gp.Legend.IsReverse = true;
                gp.XAxis.MinorGrid.IsVisible = true;
                gp.YAxis.MinorGrid.IsVisible = true;
                gp.YAxis.Scale.Min = -2.0;
                gp.YAxis.Scale.Max = 2.0;
                gp.AxisChange();
                SaveGraph(gp, im.AbsPath, 1000, 600);
            });

            // The halls image is added only for controllers that report hall sensors; the other
            // images are always added.
            if (this.Controller.HasHallSensors)
            {
                this._currentReportSection.AddImage("halls.png", (TestImage im) =>
                {
                    var gp = this.CreateStandardGraphPane(Graphs.HallsCurveList, "State");
                    gp.AxisChange();
                    SaveGraph(gp, im.AbsPath, 1000, 600);
                });
            }

            this._currentReportSection.AddImage("regionsensors.png", (TestImage im) =>
            {
                var gp = this.CreateStandardGraphPane(Graphs.SensorsCurveList, "State");
                gp.AxisChange();
                SaveGraph(gp, im.AbsPath, 1000, 600);
            });

            this._currentReportSection.AddImage("currentvsvel.png", (TestImage im) =>
            {
                var gp = this.CreateStandardGraphPane(Graphs.CurrentVsVelCurveList, "Current (Amps)");
                // This image plots current against velocity, so it overwrites the X title set by
                // CreateStandardGraphPane.
                gp.XAxis.Title.Text = "Velocity (" + this.GraphPositionVelocityUnits + "/sec)";
                gp.AxisChange();
                SaveGraph(gp, im.AbsPath, 1000, 600);
            });

            // write log about this new section
            LogInfo(Invariant($"Begin test #{_currentTestNumber}: {testName}"));
        }

        /// <summary>
        /// Rethrows with the file name attached, so a failed image points to its target path.
        /// </summary>
        private void SaveGraph(GraphPane gp, string filename, int width, int height)
        {
            try
            {
                GraphUtil.SaveGraphAsPng(gp, filename, width, height);
            }
            catch (Exception ex)
            {
                throw new Exception("Error saving image to '" + filename + "': " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Gives commands that come before the first 'test' line a section named 'Initial test'.
        /// </summary>
        private void CreateDefaultTestSectionIfNeeded()
        {
            if (_currentReportSection == null)
            {
                CreateNextTestSection("Initial test");

            }
        }


        /// <summary>
        /// Adds the local time as an HH:mm:ss.fff prefix, writes the text to the Report, then
        /// raises OnLogInfo with the same text. LogError below does the same for errors.
        /// </summary>
        public void LogInfo(string text)
        {
            string now = DateTime.Now.ToString("HH:mm:ss.fff");
            text = now + ": " + text;
            Report.LogInfo(text);
            this.OnLogInfo?.Invoke(text);
        }

        public void LogError(string text)
        {
            string now = DateTime.Now.ToString("HH:mm:ss.fff");
            text = now + ": " + text;
            Report.LogError(text);
            this.OnLogError?.Invoke(text);
        }

        /// <summary>
        /// Rate-limits one kind of error. The first call for an errorId always logs. Later calls
        /// are dropped until minIntervalSec has passed since the last logged one, and dropped calls
        /// do not restart the timer. Example with 60 seconds: logged at 0 s, dropped at 30 s,
        /// logged again at 61 s, which starts a new window.
        /// </summary>
        public void LogErrorAtInterval(string errorId, double minIntervalSec, string message)
        {
            if (_timeSinceErrorLastLogged.ContainsKey(errorId) &&
                _timeSinceErrorLastLogged[errorId].Elapsed.TotalSeconds < minIntervalSec)
            {
                return;
            }

            _timeSinceErrorLastLogged[errorId] = Stopwatch.StartNew();
            this.LogError(message);
        }

        /// <summary>
        /// Logs the message and an abort line, then calls Stop with Failed, which disables the
        /// motor and writes the report. Any exception from Stop is swallowed, so the calling check
        /// carries on and later code sees the Failed status.
        /// </summary>
        public void LogFatal(string text)
        {
            this.LogError(text);
            this.LogError("ABORTING DUE TO FATAL ERROR");
            try
            {
                this.Stop(TesterStatus.Failed);
            }
            catch
            {
                // we tried...
            }
        }

        /// <summary>
        /// Config lines reach the event before the Report, the reverse of LogInfo, and they carry
        /// no timestamp.
        /// </summary>
        private void LogConfig(string text)
        {
            this.OnLogConfig?.Invoke(text);
            Report.LogConfig(text);
        }

        private void LogConfig(string status, string name, object value, string description)
        {
            // Fixed-width columns: the status is padded to 10 characters, the name to 12 and the
            // value to 20, followed by the description, so successive rows line up under each
            // other.
            LogConfig($"{status,-10} {name,-12} {value,-20} {description}");
        }

        /// <summary>
        /// Only Elmo, ACR and WelteRia controllers get a configuration check. Any other controller
        /// type skips it silently.
        /// </summary>
        private void RunConfigCheck()
        {
            if (this.Controller is ElmoSystemTestMotionController)
            {
                RunElmoConfigCheck();
            }
            else if (this.Controller is AcrSystemTestMotionController)
            {
                RunAcrConfigCheck();
            }
            else if (this.Controller is WelteRiaSystemTestMotionController)
            {
                RunWelteRiaConfigCheck();
            }
        }


        /// <summary>
        /// Logs the firmware version, then the first returned value of every WelteRiaAxisValue
        /// member, then checks the motor protection settings. A low build number is only logged as
        /// an error, and a failed value read is logged and skipped. Bad protection settings prompt
        /// the user, while a failure to read them is fatal.
        /// </summary>
        private void RunWelteRiaConfigCheck()
        {
            WelteRiaSystemTestMotionController c = this.Controller as WelteRiaSystemTestMotionController;
            TalviRen.Hardware.Efa.WelteRiaAxisClient axis = c.SelectedAxis;

            TalviRen.Hardware.Efa.AuxVersion ver = axis.GetVersionExtended();
            this.LogConfig($"Firmware version: {ver}");
            if (ver.Build < 22082)
            {
                this.LogError("FIRMWARE VERSION OUT OF DATE: " + ver.ToString());
                // keep going; it didn't look like this caused too much trouble
            }


            foreach (var val in System.Enum.GetValues(typeof(TalviRen.Hardware.Efa.WelteRiaAxisValue)))
            {
                try
                {
                    object[] results = axis.GetValues((TalviRen.Hardware.Efa.WelteRiaAxisValue)val);
                    // The name is padded to 31 characters to keep the values in one column. Only
                    // the first element of the returned array is logged.
                    this.LogConfig($"{val,-31} = {results[0]}");
                }
                catch (Exception ex)
                {
                    // A failing value goes to both the config log and the error log, and the loop
                    // moves on to the next value.
                    string s = $"{val,-31} Error retrieving value: {ex.Message}";
                    this.LogConfig(s);
                    this.LogError(s);
                }
            }

            try
            {
                TalviRen.Hardware.Efa.WelteRiaAxisProtectionChecker checker = new TalviRen.Hardware.Efa.WelteRiaAxisProtectionChecker();
                List<String> badMessages = checker.Check(axis);

                if (badMessages.Count > 0)
                {
                    StringBuilder errMsg = new StringBuilder();
                    errMsg.AppendLine("Invalid motor protection settings:");
                    foreach (string badMessage in badMessages)
                    {
                        this.LogError("MOTOR PROTECTION ERROR: " + badMessage);
                        errMsg.AppendLine("  " + badMessage);
                    }

                    errMsg.AppendLine("Running the motor with these settings MAY CAUSE DAMAGE!");
                    // If the user cancels, PromptToContinue calls LogFatal. The status becomes
                    // Failed, and RunStartupTasks then skips enabling the motor.
                    this.PromptToContinue(errMsg.ToString());
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading or checking the protection settings ends the run,
                // unlike the per-value read errors above.
                this.LogFatal("Error retrieving motor protection settings: " + ex.Message);
            }
        }



        /// <summary>
        /// Prompt the user to continue execution or not.  This method
        /// blocks until the user chooses to continue or stop.  Returns
        /// true if the user selects "continue" and can stop execution
        /// if the user selects "stop" via the exception.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        private bool PromptToContinue(string message)
        {
            // The message is logged first, so the report holds the prompt text whichever choice
            // the user makes.
            this.LogInfo("Prompting user with the following message before continuing" +
                Environment.NewLine + message);

            var tmb = new ThemedMessageBox(false);
            tmb.Message = message;
            tmb.Caption = "WARNING";
            var continueButton = tmb.AddButton("Run anyway (BE CAREFUL!)", DialogResult.OK);
            var stopButton = tmb.AddCancelButton("Stop running", DialogResult.Cancel);
            // Stop is both the accept and the cancel button, so Enter and Escape both stop the
            // run. Only a click on the continue button returns OK.
            tmb.AcceptButton = stopButton; // default choice if user presses enter
            tmb.CancelButton = stopButton;
            stopButton.Focus();
            tmb.SetIconType(MessageBoxIcon.Warning);

            // ShowDialog is modal and blocks the thread running Step until the user answers. Any
            // result other than Cancel counts as continue.
            var result = tmb.ShowDialog();
            if (result == DialogResult.Cancel)
            {
                this.LogFatal("Cancelled by user");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Thin wrappers used inside the CheckValue validators. A parse failure throws, and
        /// CheckValue turns that exception into an error row.
        /// </summary>
        internal static int ParseInt(string value)
        {
            int parsed = int.Parse(value);
            return parsed;
        }

        internal static double ParseDouble(string value)
        {
            return StringUtil.ParseDoubleStrict(value);
        }

        /// <summary>
        /// Logs firmware, uptime, the M3 timeout, and the scale factors and torque limits of six
        /// axes. Then, for non-Aries drives, reads a block of Compax3 drive values through the ACR,
        /// logs them as one indented block, and prompts for each value outside its expected
        /// setting.
        /// </summary>
        private void RunAcrConfigCheck()
        {
            AcrSystemTestMotionController ctrl = this.Controller as AcrSystemTestMotionController;
            TalviRen.AcrController acr = ctrl.Acr;

            acr.GetFirmware(out int major, out int minor, out int rev);
            // Minor and revision are zero-padded to two digits, so 1, 30, 0 becomes 1.30.00, the
            // exact string compared below.
            string coreVersion = string.Format("{0}.{1:00}.{2:00}", major, minor, rev);
            LogConfig("", "ACR Firmware", coreVersion, "SHOULD BE 1.30.00");
            if (coreVersion != "1.30.00")
            {
                PromptToContinue("Firmware should be 1.30.00, but is '" + coreVersion + "'");
            }

            double uptime = acr.GetParam(TalviRen.Hardware.Parker.AcrParameter.GlobalSystemClock);
            LogConfig("", "Uptime", uptime, "milliseconds (global system clock)");

            double m3Timeout = acr.GetParam(TalviRen.Hardware.Parker.AcrParameter.Cdk700M3MoveTimeoutMsec);
            LogConfig("", "M3 timeout", m3Timeout, "milliseconds");

            // Reads all six axes, whichever axis is under test.
            for (int axis = 0; axis < 6; axis++)
            {
                double ppuMultiplier = acr.GetParam(TalviRen.Hardware.Parker.AcrParameter.PositionScaleFactor(axis));
                LogConfig("", $"PPU{axis}", ppuMultiplier, $"Encoder scale factor for axis {axis}");
            }

            for (int axis = 0; axis < 6; axis++)
            {
                double posLimit = acr.GetParam(TalviRen.Hardware.Parker.AcrParameter.PositiveTorqueLimit(axis));
                double negLimit = acr.GetParam(TalviRen.Hardware.Parker.AcrParameter.NegativeTorqueLimit(axis));
                LogConfig("", $"TLM+ {axis}", posLimit, $"Positive torque limit for axis {axis}");
                LogConfig("", $"TLM- {axis}", negLimit, $"Negative torque limit for axis {axis}");
            }

            // A scale factor for axis 0 below 100000 counts as a single-axis setup. This flag
            // gates the current-limit prompts further down.
            bool isSingleAxis = acr.GetParam(TalviRen.Hardware.Parker.AcrParameter.PositionScaleFactor(0)) < 100000.0;

            // CChecking motor parameters isn't needed on Aries drives, so only
            // do it on Compax drives.
            if (!ctrl.IsAriesDrive)
            {
                // Check the checklist values in the PDF
                int c3Node = ctrl.AxisEplNumber + 1;
                // The drive node is the axis EPL number plus one, and every Compax3 read below
                // addresses that node. sb collects the block that is logged afterwards.
                StringBuilder sb = new StringBuilder();

                int ffreq = (int)acr.GetCompax3Value(c3Node, TalviRen.Hardware.Parker.Compax3Parameter.SwitchingFrequencyDoubling);
                // Raw 3 means 16 kHz and raw 4 means 32 kHz. Any other raw value maps to -1, which
                // also fails the 32 kHz check below.
                int freqKhz = ffreq == 3 ? 16 : (ffreq == 4 ? 32 : -1);
                int continuousStaticAllowed = (int)acr.GetCompax3Value(c3Node, TalviRen.Hardware.Parker.Compax3Parameter.ReferenceCurrentMilliamps);
                // this will fail if limit is > 110 anyway
                int peakPercentAllowed = (int)acr.GetCompax3Value(c3Node, TalviRen.Hardware.Parker.Compax3Parameter.PositiveCurrentLimitPercent);
                // Peak milliamps are the reference current scaled by the percentage; for example,
                // 1500 mA at 200 percent gives 3000 mA.
                double peakStaticAllowed = continuousStaticAllowed * (peakPercentAllowed / 100.0);
                int peakStaticTimeAllowed = (int)acr.GetCompax3Value(c3Node, TalviRen.Hardware.Parker.Compax3Parameter.PeakCurrentTime);
                double trackingErrorLimit = Convert.ToDouble(acr.GetCompax3Value(c3Node, TalviRen.Hardware.Parker.Compax3Parameter.TrackingErrorLimitIncrements));
                int timeLimit = (int)acr.GetCompax3Value(c3Node, TalviRen.Hardware.Parker.Compax3Parameter.TrackingErrorTime500us);
                // Integer division from half-millisecond units, so an odd raw value drops half a
                // millisecond; for example, 7 becomes 3 ms.
                int timeLimitMs = timeLimit / 2;
                double motorUtilizationPeak = Convert.ToDouble(acr.GetCompax3Value(c3Node, TalviRen.Hardware.Parker.Compax3Parameter.MotorUtilizationPercentPeak));
                double motorUtilizationContinuous = Convert.ToDouble(acr.GetCompax3Value(c3Node, TalviRen.Hardware.Parker.Compax3Parameter.MotorUtilizationPercentRated));
                // These five entries are read by index and subindex and cast to string, so the
                // drive must return text for them.
                string deviceType = (string)acr.GetCompax3Value(c3Node, 1, 2);
                string deviceSubtype = (string)acr.GetCompax3Value(c3Node, 1, 3);
                string productionDate = (string)acr.GetCompax3Value(c3Node, 1, 5);
                string firmwareDate = (string)acr.GetCompax3Value(c3Node, 1, 6);
                string firmwareVersion = (string)acr.GetCompax3Value(c3Node, 1, 7);

                sb.AppendLine("CHECKLIST VALUES");
                sb.AppendLine($"Freq:                             {(ffreq == 3 ? 16 : (ffreq == 4 ? 32 : -1))} kHz" );
                // Milliamp values are shown as amps with one decimal place, so 1500 becomes 1.5.
                sb.AppendLine($"Continuous / Peak amps:           {continuousStaticAllowed / 1000.0:0.0} / {peakStaticAllowed / 1000.0:0.0}");
                sb.AppendLine($"Peak current time (sec):          {peakStaticTimeAllowed / 1000.0:0.0}");
                sb.AppendLine($"Tracking error increments / time: {trackingErrorLimit} / {timeLimitMs / 1000.0:0.0}");
                sb.AppendLine("Date of production (dd/mm/yy): " + productionDate);
                sb.AppendLine("Firmware date/version: " + firmwareDate + " " + firmwareVersion);
                sb.AppendLine("Drive model: " + deviceType + " " + deviceSubtype);
                sb.AppendLine();
                sb.AppendLine("Raw details:");
                sb.AppendLine($"Switching frequency: {(ffreq == 3 ? 16 : (ffreq == 4 ? 32 : -1))} kHz (raw value: {ffreq})");
                sb.AppendLine("Reference (continuous) current: " + continuousStaticAllowed + " mA");
                sb.AppendLine("Peak current: " + peakStaticAllowed + " mA (" + peakPercentAllowed + "%)");
                sb.AppendLine("Peak current time: " + peakStaticTimeAllowed + " msec");
                sb.AppendLine();
                sb.AppendLine("Tracking error threshold: " + trackingErrorLimit + " increments");
                sb.AppendLine("Tracking error timeout: " + timeLimitMs + " msec");
                sb.AppendLine();
                sb.AppendLine($"Motor utilization (peak): {motorUtilizationPeak:0.00}%");
                sb.AppendLine($"Motor utilization (rated): {motorUtilizationContinuous:0.00}%");

                // Local helper that shares c3Node and sb. It appends a name, the index.subindex
                // pair and the raw value with invariant formatting, for example 'Stiffness
                // (2100.2): value'.
                void AppendCompax3Value(string name, int index, int subindex)
                {
                    object gv = acr.GetCompax3Value(c3Node, index, subindex);
                    sb.AppendLine(Invariant($"{name} ({index}.{subindex}): {gv}"));
                }

                AppendCompax3Value("Stiffness", 2100, 2);
                AppendCompax3Value("Damping", 2100, 3);
                AppendCompax3Value("Moment of Inertia", 2100, 4);
                AppendCompax3Value("Velocity loop 'd' term", 2100, 7);
                AppendCompax3Value("Vel Filter 1", 2100, 20);
                AppendCompax3Value("Vel Filter 2", 2100, 10);
                AppendCompax3Value("Current bandwidth", 2100, 8);
                AppendCompax3Value("Current damping", 2100, 9);
                AppendCompax3Value("Position loop KV", 2200, 3);
                AppendCompax3Value("Position loop I", 2200, 25);
                AppendCompax3Value("Velocity loop P", 2210, 4);
                AppendCompax3Value("Velocity loop I", 2210, 5);
                AppendCompax3Value("Current loop P", 2220, 5);
                AppendCompax3Value("Current loop I", 2220, 6);

                this.LogConfig(Invariant($"Compax3 configuration for EPL node {c3Node}"));
                // The whole block is indented by two and logged as a single config entry after the
                // heading line.
                this.LogConfig(StringUtil.Indent(2, sb.ToString()));

                // Now we've got the values, check them
                int fwMajorVersion = int.Parse(firmwareDate.Split(' ')[2]);
                // firmwareDate must have at least three space-separated tokens, the third an
                // integer year, or int.Parse above throws out of the check. Any year before 2018
                // prompts the user.
                if (fwMajorVersion < 2018)
                {
                    PromptToContinue("Compax3 firmware may be too old (" + firmwareDate + " " + firmwareVersion + ")");
                }
                if (freqKhz != 32)
                {
                    PromptToContinue($"Drive PWM frequency should be 32 khz but is currently {freqKhz}");
                }

                // Both current prompts apply only to single-axis setups and compare in milliamps:
                // a peak of 3000 mA passes, while 3001 mA prompts.
                if (isSingleAxis && peakStaticAllowed > 3000.0)
                {
                    PromptToContinue($"Note that the peak current is configured to be {peakStaticAllowed} milliamps." + Environment.NewLine +
                    "If you are testing a CDK700, it should normally only be 3000.");
                }
                if (isSingleAxis && continuousStaticAllowed > 1500)
                {
                    PromptToContinue($"Note that the continuous current is configured to be {continuousStaticAllowed} milliamps." + Environment.NewLine +
                    "If you are testing a CDK700, it should normally only be 1500.");
                }

                // Prompts when either software limit is enabled, and shows both scaled limits even
                // if only one is active.
                if (acr.IsNegativeSoftwareLimitEnabled(ctrl.AxisEplNumber)
                    || acr.IsPositiveSoftwareLimitEnabled(ctrl.AxisEplNumber))
                {
                    double neg = acr.GetNegativeSoftwareLimitPpuScaled(ctrl.AxisEplNumber);
                    double pos = acr.GetPositiveSoftwareLimitPpuScaled(ctrl.AxisEplNumber);
                    PromptToContinue($"Position limits are enabled within the ACR and will limit position from {neg:0.00} to {pos:0.00}."
                        + Environment.NewLine + "If your script calls 'controllerlimits off', these will be disabled."
                        + Environment.NewLine + "Some scripts may assume being able to travel beyond these points without explicitly disabling limits.");
                }
            }
        }


        /// <summary>
        /// Reads drive values one command at a time and logs each as a config row. CheckValue rows
        /// also get an OK or ERROR status and, on error, an error log entry. Expected values depend
        /// on ProductCode and AxisID, and a product code the validators don't know gives an error
        /// row, not an exception. Beyond reading and comparing, only the T600 block prompts the
        /// user, and the firmware and filter helpers make their own reads.
        /// </summary>
        private void RunElmoConfigCheck()
        {
            var products = ProductCodes.Instance;
            ReportValue("SN[4]", "Board serial number");
            CheckElmoFirmware();
            ReportValue("CC", "Checksum of on-board user program");
            ReportValue("PS", "Program status (1 = running)");
            ReportValue("UI[3]", "ID of running program");

            if (ProductCode == products.T600.Code)
            {
                // Validators return null for OK and a message for a mismatch. Here the raw
                // response must be exactly the string "5".
                CheckValue("UI[4]", "Temperature threshold max count", x => x != "5" ? "Standard threshold max count is 5" : null);
                CheckValue("UF[1]", "Max temperature voltage", x =>
                {
                    double V = ParseDouble(x);
                    // Equality within 0.001 V: 2.5005 passes and 2.502 fails.
                    if (Math.Abs(V - 2.5) > 0.001)
                    {
                        return "Standard temperature voltage threshold is 2.5 volts";
                    }
                    return null;
                });

                // check that the on-board program is running
                string isRunningResult = Controller.GetString("PS");
                if (isRunningResult != "1")
                {
                    PromptToContinue("Temperature monitor on-board program is not running");
                }
                else
                {
                    // Writes -1 to UI[3], then polls it back-to-back with no delay for up to 2000
                    // ms until it reads one specific code. If the code never appears, the user is
                    // prompted.
                    Controller.SendCommand("UI[3] = -1");

                    Stopwatch totalSw = Stopwatch.StartNew();
                    bool didSeeDoneMessageCode = false;
                    while (totalSw.ElapsedMilliseconds < 2000)
                    {
                        string doneMessageCode = Controller.GetString("UI[3]");
                        // The code is compared as the drive's text response, so the reply must
                        // match its decimal string exactly.
                        if (doneMessageCode == 99000002.ToString())
                        {
                            didSeeDoneMessageCode = true;
                            break;
                        }
                    }
                    if (!didSeeDoneMessageCode)
                    {
                        PromptToContinue("Temperature monitor on-board program has not been set up on drive");
                    }
                }


            }

            CheckValue("CA[18]", "Counts per revolution", x =>
            {
                int actual = ParseInt(x);
                // The -1 is never compared: every branch either sets a real expected value or
                // returns an error for an unknown product.
                int expected = -1;
                if (ProductCode == products.L500.Code || ProductCode == products.L350.Code)
                {
                    expected = 18880000;
                }
                else if (ProductCode == products.L600.Code)
                {
                    // For L600, the azimuth axis expects a different count than the other axes.
                    if (AxisID == TestAxisId.Azimuth)
                    {
                        expected = 32000000;
                    }
                    else
                    {
                        expected = 18880000;
                    }
                }
                else if (ProductCode == products.T600.Code || ProductCode == products.PW700.Code || ProductCode == products.PW1000.Code)
                {
                    expected = 67108864;
                }
                else
                {
                    return "COUNTS PER REV UNKNOWN FOR PRODUCT " + ProductCode;
                }
                if (actual != expected)
                {
                    return $"Counts per revolution should be {expected} for axis {ProductCode} {AxisID}";
                }
                return null;
            });
            ReportValue("CA[91]", "Encoder offset (for absolute encoder systems, like T600, RC700, PW1000");
            CheckValue("FF[1]", "Acceleration feed-forward", x => x != "0" ? "Acceleration feed-forward (FF[1]) should be 0, but it is currently " + x : null);
            ReportValue("VH[2]/CA[18]", "Max velocity command (degs/sec)");
            // These defaults apply to every product; only T600 raises the continuous value, to 4
            // A. The comparisons below use exact double equality on the parsed response.
            double expectedContinuousAmps = 3.0;
            double expectedPeakAmps = 6.0;
            if (ProductCode == products.T600.Code)
            {
                expectedContinuousAmps = 4.0;
            }

            CheckValue("CL[1]", "Continuous current limit (amps)", x => ParseDouble(x) != expectedContinuousAmps ? $"Standard continuous current is {expectedContinuousAmps} amps" : null);
            CheckValue("PL[1]", "Peak current limit (amps)", x => ParseDouble(x) != expectedPeakAmps ? $"Standard peak limit is {expectedPeakAmps} amps" : null);
            CheckValue("PL[2]", "Peak current duration (seconds)", x => ParseDouble(x) != 3.0 ? "Standard peak current duration is 3 seconds" : null);
            // L-series products must read 46 to 49 V inclusive. The AC products have only a lower
            // bound of 150 V, and any other product gives an error row.
            CheckValue("AN[6]", "Bus voltage", x =>
            {
                double V = ParseDouble(x);
                if (ProductCode == products.L350.Code || ProductCode == products.L500.Code || ProductCode == products.L600.Code)
                {
                    if (V < 46.0)
                    {
                        return "Bus voltage too low for L-Series mount.";
                    }
                    else if (V > 49.0)
                    {
                        return "Bus voltage too high for L-Series mount.";
                    }
                }
                else if (ProductCode == products.PW1000.Code || ProductCode == products.PW700.Code || ProductCode == products.T600.Code)
                {
                    if (V < 150)
                    {
                        return "Bus voltage too low for AC-powered mount";
                    }
                }
                else
                {
                    return "Standard bus voltage for product " + ProductCode + " not known";
                }

                return null;
            });
            // Only PW1000, PW700 and T600 are checked. For every other product any integer passes,
            // but a non-integer response still becomes an error row through the parse exception.
            CheckValue("XP[2]", "PWM frequency base", s =>
            {
                var parsed = ParseInt(s);

                if (ProductCode == products.PW1000.Code || ProductCode == products.PW700.Code || ProductCode == products.T600.Code)
                {
                    if (parsed != 4)
                        return "Should typically be 4 to avoid audible PWM whine";
                }

                return null;
            });

            // TS is skipped entirely for PW1000, PW700 and T600. For other products, the altitude
            // axis expects 100 and every other axis expects 101.
            CheckValue("TS", "PWM Time Sample", x =>
            {
                if (ProductCode == products.PW1000.Code || ProductCode == products.PW700.Code || ProductCode == products.T600.Code)
                {
                    return null;
                }
                else
                {
                    int TS = ParseInt(x);
                    if (AxisID == TestAxisId.Altitude)
                    {
                        if (TS != 100)
                            return "TS should be 100 for the Altitude motor on L-Series mounts";
                        return null;
                    }
                    else
                    {
                        if (TS != 101)
                            return "TS should be 101 for the Azimuth motor on L-Series mounts";
                        return null;

                    }
                }
            });
            CheckValue("NF[3]", "Cogging compensation", x => ParseDouble(x) != 0 ? "Cogging compensation should typically not be enabled" : null);

            CheckCommutationValues();

            // These gains have only lower bounds, each flagging a value much lower than normal;
            // nothing flags a high value.
            CheckValue("KP[1]", "Current loop proportional", x => ParseDouble(x) < 10.0 ? "Current loop P term is much lower than normal" : null);
            CheckValue("KI[1]", "Current loop integral", x => ParseDouble(x) < 10.0 ? "Current loop I term is much lower than normal" : null);
            CheckValue("KP[2]", "Velocity loop proportional", x => ParseDouble(x) < 0.000001 ? "Velocity loop P term is much lower than normal" : null);
            CheckValue("KI[2]", "Velocity loop integral", x => ParseDouble(x) < 1.0 ? "Velocity loop I term is much lower than normal" : null);
            CheckValue("KP[3]", "Position loop proportional", x => ParseDouble(x) < 5.0 ? "Position loop P term is much lower than normal" : null);

            // Filter slots 1 to 4, 7 and 8 are reported; slots 5 and 6 are not read.
            ReportElmoFilterSettings(1);
            ReportElmoFilterSettings(2);
            ReportElmoFilterSettings(3);
            ReportElmoFilterSettings(4);
            ReportElmoFilterSettings(7);
            ReportElmoFilterSettings(8);
        }


        /// <summary>
        /// Reads one response, runs the validator on it and logs a config row marked OK or ERROR.
        /// An exception from the validator, such as a parse failure, counts as an error carrying
        /// the exception text, so one bad response does not end the check. The read itself is
        /// outside the try.
        /// </summary>
        private void CheckValue(string command, string description, Func<string,string> validator)
        {
            string result = Controller.GetString(command);
            string errorMessage;
            try
            {
                errorMessage = validator.Invoke(result);
            }
            catch (Exception ex)
            {
                errorMessage = "Exception thrown: " + ex.ToString();
            }

            bool isOk = errorMessage == null;
            string status = isOk ? "OK" : "ERROR";

            LogConfig(status, command, result, description);
            if (!isOk)
            {
                LogError("Bad value for " + command + ": " + errorMessage + " (response = " + result + ", description = " + description + ")");
            }
        }

        /// <summary>
        /// Same read and config row as CheckValue, but with an empty status column and no
        /// validation.
        /// </summary>
        private void ReportValue(string command, string description)
        {
            string result = Controller.GetString(command);
            LogConfig("", command, result, description);
        }



        /// <summary>
        /// Each filter uses five consecutive KV slots. For filter n the base is (n-1)*5, the type
        /// is read at base+5, and parameters 1 to count are read from base+1 upward. Example:
        /// filter 2 has base 5, its type at KV[10] and its parameters at KV[6], KV[7] and so on.
        /// Returns without output for non-Elmo controllers.
        /// </summary>
        private void ReportElmoFilterSettings(int filterIndexOneBased)
        {
            ElmoSystemTestMotionController ctrl = this.Controller as ElmoSystemTestMotionController;
            if (ctrl == null)
            {
                return;
            }

            // filter 1 = KV[5] (1-based)
            // filter 1 = KV[0] (0-based)
            int indexZeroBased = (filterIndexOneBased - 1) * 5;


            ctrl.Elmo.ClearRequests();
            string cmd = $"KV[{indexZeroBased + 5}]";
            int filterType = (int)ctrl.Elmo.GetDouble(cmd);
            string filterName = TalviRen.Hardware.Elmo.ElmoFilterInfo.FilterTypeName(filterType);
            string slotName = TalviRen.Hardware.Elmo.ElmoFilterInfo.KVIndexToFilterSlotName(indexZeroBased + 5);


            LogConfig("", cmd, filterType, $"{slotName}: {filterName}");

            // The parameter count depends on the filter type just read, so different filter types
            // read different numbers of KV entries.
            int numFilterParams = TalviRen.Hardware.Elmo.ElmoFilterInfo.NumParams(filterType);

            for (int i = 1; i <= numFilterParams; i++)
            {
                cmd = $"KV[{indexZeroBased + i}]";
                double value = ctrl.Elmo.GetDouble(cmd);
                string paramName = TalviRen.Hardware.Elmo.ElmoFilterInfo.ParamName(filterType, i);
                LogConfig("", cmd, value, " " + paramName);
            }
        }

        /// <summary>
        /// Only reports the hall inversion and order, the commutation angle and the phase
        /// connection; none of them are validated.
        /// </summary>
        private void CheckCommutationValues()
        {
            ReportValue("CA[1]", "Invert Hall 1");
            ReportValue("CA[2]", "Invert Hall 2");
            ReportValue("CA[3]", "Invert Hall 3");
            ReportValue("CA[4]", "Order Hall 1");
            ReportValue("CA[5]", "Order Hall 2");
            ReportValue("CA[6]", "Order Hall 3");
            ReportValue("CA[7]", "Commutation angle");
            ReportValue("CA[25]", "Direct or Reverse motor phase connection");
        }

        private void CheckCommutationValue(string command, int expectedValue, string description)
        {
            CheckValue(command, description, x => int.Parse(x) != expectedValue ? $"Non-standard commutation value (normally {expectedValue})" : null);
        }

        /// <summary>
        /// Matches the firmware response by substring, so extra text around the expected version
        /// still passes. The L-series products and the PW and T600 products each have one accepted
        /// version; other products get an error row.
        /// </summary>
        private void CheckElmoFirmware()
        {
            var products = ProductCodes.Instance;
            ElmoSystemTestMotionController e = this.Controller as ElmoSystemTestMotionController;
            if (e == null)
            {
                return;
            }

            string vr = e.Elmo.GetString("VR");

            CheckValue("VR", "Firmware version", (x) =>
            {
                if (ProductCode == products.L350.Code || ProductCode == products.L500.Code || ProductCode == products.L600.Code)
                {
                    if (!x.Contains("01.01.15.00"))
                    {
                        return "Standard L-Mount firmware version should be 01.01.15.00. Previous versions have known bugs.";
                    }
                }
                else if (ProductCode == products.T600.Code || ProductCode == products.PW700.Code || ProductCode == products.PW1000.Code)
                {
                    if (!x.Contains("01.02.17.00"))
                    {
                        return "Standard Bassoon firmware version should be 01.02.17.00. Check with Dana to see if this version is OK";
                    }
                }
                else
                {
                    return "Standard firmware version for product " + ProductCode + " not known";
                }

                return null;
            });
        }

        /// <summary>
        /// Widens the visited range in each active stats set with the current position, then checks
        /// for a motor error and for a position outside the valid window. The bounds are inclusive,
        /// so a position exactly at MinValidPosition is accepted.
        /// </summary>
        private void CheckMotorStatus()
        {
            foreach (PositionStats ps in this.ActivePositionStatsSets)
            {
                ps.VisitedRange.Update(Controller.Position_Degs_Microns);
            }

            if (this.ErrorIfMotorDisabled && Controller.HasMotorError)
            {
                this.LogFatal(Controller.MotorErrorDetails);
            }
            if (Controller.Position_Degs_Microns < this.MinValidPosition ||
                Controller.Position_Degs_Microns > this.MaxValidPosition)
            {
                this.LogFatal($"Motor position {Controller.Position_Degs_Microns} is outside the valid range from {MinValidPosition} to {MaxValidPosition}");
            }

        }

        /// <summary>
        /// Records the position in either the high range or the low range of one hall, in every
        /// active stats set.
        /// </summary>
        private void UpdateMinMaxHall(int hallIndex, double posMod36, bool hallIsHigh)
        {
            foreach (PositionStats ps in this.ActivePositionStatsSets)
            {
                PositionRange range;
                if (hallIsHigh)
                {
                    range = ps.HallHighRange[hallIndex];
                }
                else
                {
                    range = ps.HallLowRange[hallIndex];
                }
                range.Update(posMod36);
            }
        }

        private void CheckHallSensors()
        {
            // update known min/max
            UpdateMinMaxHall(0, TalviRen.Maths.MathUtil.Rerange(Controller.Position_Degs_Microns, 0, 36), Controller.HallAState);
            // The hall B and C positions are shifted by 12 and 24 before wrapping with bounds 0
            // and 36, which places all three halls on hall A's frame. The next three calls shift a
            // further 18 and record the opposite state, so each reading also updates the other
            // state's range half a cycle away.
            UpdateMinMaxHall(1, TalviRen.Maths.MathUtil.Rerange(Controller.Position_Degs_Microns - 12, 0, 36), Controller.HallBState);
            UpdateMinMaxHall(2, TalviRen.Maths.MathUtil.Rerange(Controller.Position_Degs_Microns - 24, 0, 36), Controller.HallCState);
            UpdateMinMaxHall(0, TalviRen.Maths.MathUtil.Rerange(Controller.Position_Degs_Microns + 18, 0, 36), !Controller.HallAState);
            UpdateMinMaxHall(1, TalviRen.Maths.MathUtil.Rerange(Controller.Position_Degs_Microns + 18 - 12, 0, 36), !Controller.HallBState);
            UpdateMinMaxHall(2, TalviRen.Maths.MathUtil.Rerange(Controller.Position_Degs_Microns + 18 - 24, 0, 36), !Controller.HallCState);

            double ignoreZoneWidth = 2; // 1 degree on either side

            // the high point for Hall A.
            double highMiddlePointA;
            // The expected high midpoint of hall A is 14.8 for the altitude axis and 12 for every
            // other axis. Halls B and C are placed 12 and 24 further on.
            if (this.AxisID == TestAxisId.Altitude)
                highMiddlePointA = 18 - 3.2;
            else
                highMiddlePointA = 18 - 6;


            CheckHallSensor("Hall A", Controller.HallAState, Controller.Position_Degs_Microns, highMiddlePointA, ignoreZoneWidth);
            CheckHallSensor("Hall B", Controller.HallBState, Controller.Position_Degs_Microns, highMiddlePointA + 12, ignoreZoneWidth);
            CheckHallSensor("Hall C", Controller.HallCState, Controller.Position_Degs_Microns, highMiddlePointA + 24, ignoreZoneWidth);
        }

        void CheckHallSensor(string hallName, bool hallState, double positionDegs, double highMidpointDegs, double ignoreEdgeDegs)
        {
            double mod18;
            mod18 = TalviRen.Maths.MathUtil.Rerange(positionDegs - highMidpointDegs, -18, 18);
            mod18 = Math.Abs(mod18);

            if (mod18 < 9 - ignoreEdgeDegs)
            {
                if (!hallState)
                {
                }
            }
            double mod18_2;
            mod18_2 = TalviRen.Maths.MathUtil.Rerange(positionDegs - (highMidpointDegs+18), -18, 18);
            mod18_2 = Math.Abs(mod18_2);

            if (mod18_2 < 9 - ignoreEdgeDegs)
            {
                if (hallState)
                {
                }
            }
        }

        /// <summary>
        /// Records the position in the input's high or low range in each active stats set, after
        /// calling HasInput for that index.
        /// </summary>
        void UpdateMinMaxRegionSensor(int inputIndex, double position, bool inputIsHigh)
        {
            foreach (PositionStats ps in this.ActivePositionStatsSets)
            {
                // register input, if needed
                ps.HasInput(inputIndex);

                PositionRange range;
                if (inputIsHigh)
                {
                    range = ps.InputHighRange[inputIndex];
                }
                else
                {
                    range = ps.InputLowRange[inputIndex];
                }
                range.Update(position);
            }
        }




        /// <summary>
        /// First records every input's state against the position, then tests each input against
        /// its must-be-low and must-be-high windows. The four InputMustBe arrays are indexed by
        /// input index, so the controller must not report more inputs than they hold, which is six
        /// as initialised.
        /// </summary>
        void CheckInputs()
        {
            for (int i = 0; i < Controller.Inputs.Length; i++)
            {
                UpdateMinMaxRegionSensor(i, Controller.Position_Degs_Microns, Controller.Inputs[i]);
            }

            for (int i = 0; i < Controller.Inputs.Length; i++)
            {
                CheckInput(i, this.InputMustBeLowMinPos[i], InputMustBeLowMaxPos[i], false);
                CheckInput(i, InputMustBeHighMinPos[i], InputMustBeHighMaxPos[i], true);
            }
        }

        /// <summary>
        /// Acts only when the position lies inside minPos to maxPos, both bounds included.
        /// Violations are rate-limited to one log per 60 seconds for each input and required state.
        /// Example: index 2 required high gives errorId "input2True" and a message naming Input 3.
        /// </summary>
        void CheckInput(int inputNumber, double minPos, double maxPos, bool requiredState)
        {
            if (Controller.Position_Degs_Microns < minPos ||
                Controller.Position_Degs_Microns > maxPos)
            {
                return;
            }

            bool inputState = Controller.Inputs[inputNumber];
            if (inputState != requiredState)
            {
                string errorId = "input" + inputNumber.ToString() + requiredState.ToString();
                string inputName = Controller.InputNames[inputNumber];

                string err = string.Format("Input {0} ({1}) should not be {2} at position {3}", inputNumber + 1, inputName, inputState, Controller.Position_Degs_Microns);
                this.LogErrorAtInterval(errorId, 60.0, err);
            }
        }
    }
}
