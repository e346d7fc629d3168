/*
 * Maps numeric status codes from the motion controller library to an error text and a suggested
 * resolution, and formats the pair as display text. Every public entry point reaches Get:
 * GetString(MMCErrors) calls GetString(int), which calls Get. Get calls BuildListOnce before it
 * reads the shared static dictionary. BuildListOnce fills that dictionary on the first call only,
 * so the table is built once and then only read for the life of the process. A code with no entry
 * never enters the table; Get builds an "Unknown error" item for it on demand. Most texts mark
 * negative codes as errors, zero as undefined and positive codes as warnings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElmoMotionControlComponents.Common.EASComponents.Personality;
using ElmoMotionControl.GMAS.EASComponents.MMCLibDotNET;

namespace ZalteNo
{
    /// <summary>
    /// All members are static, so callers never create an instance, and one table is shared by
    /// every caller in the process. The private Add, called from BuildListOnce, is the only way
    /// entries are created, so the set of known codes is fixed in source and callers cannot
    /// register more. To add a code, a maintainer adds one Add line in BuildListOnce. Nothing else
    /// needs to change, because Get, both GetString overloads and the unknown-code fallback all
    /// read this same dictionary.
    /// </summary>
    public class MaestroErrorCodes
    {
        /// <summary>
        /// Stays null until the first lookup. BuildListOnce treats that null as its "not built yet"
        /// flag, so no other code may assign or reset this field, or the table would be rebuilt or
        /// left partly filled. Keys are the raw int codes: negative values, zero and the positive
        /// warning codes. Values are the ErrorItem objects made by Add. The table grows only during
        /// the single BuildListOnce run and is only read after that.
        /// </summary>
        private static Dictionary<int, ErrorItem> _errorCodes;
        /// <summary>
        /// Returns the stored item for a listed code, otherwise a newly built item with fixed
        /// "unknown" texts. For example, Get(-2001) returns the entry added for the receive
        /// time-out. Get(-3075) matches no Add line, so it returns a new item that carries -3075
        /// and the "Unknown error" texts. The fallback item is never stored, so the table's
        /// contents do not depend on which codes callers have asked about.
        /// </summary>
        public static ErrorItem Get(int code)
        {
            // This call must come before the TryGetValue below. On the first call the field is
            // still null, and reading it would throw NullReferenceException. After the first call
            // it is a single null check that returns at once. Only the first lookup pays the cost
            // of inserting several hundred entries.
            BuildListOnce();
            // Declared on its own because TryGetValue fills it through an out parameter. When the
            // code is missing it holds the default value, which is never returned, because the
            // false branch builds its own item.
            ErrorItem result;
            // TryGetValue does one hash lookup and reports whether the key was found. The indexer
            // would instead throw KeyNotFoundException for an unlisted code, and a ContainsKey
            // check followed by the indexer would need two lookups.
            if (_errorCodes.TryGetValue(code, out result))
	            return result;
            // Fallback for any code without an Add line, such as -1069, -305 or 1005, which fall
            // in gaps in the numbering. The caller's code is kept in the item, so the number can
            // still be shown. The texts are fixed literals, so GetString on any such code returns
            // "Unknown error. This error code is not recognized." after the trim and the appended
            // periods.
            return new ErrorItem(code, "Unknown error", "This error code is not recognized");
        }

        /// <summary>
        /// Builds display text from four pieces in order: the error text, a period and space, the
        /// resolution, and a final period. Trailing spaces and periods are stripped from both parts
        /// first. Example for -255: "Axis Link supported only for DS402 nodes." loses its period,
        /// and the resolution loses its own. The result has exactly one period after each part. For
        /// -245, where neither part ends in punctuation, the output is "No data to append. Provide
        /// data to append."
        /// </summary>
        public static string GetString(int code)
        {
            // Goes through Get, so this overload also triggers the one-time table build and gets
            // the unknown-code fallback. GetString therefore does not throw for an unlisted code
            // and always has two texts to join.
            ErrorItem error = Get(code);

            // Fix error message to contain a single "."
            string message = error.ErrorText.TrimEnd(new char[] {' ', '.'});
            // TrimEnd strips any run of spaces and periods, in any mix, from the end only. "Check
            // for Illegal IP..." becomes "Check for Illegal IP". A question mark stays, so an
            // ending of "established?" gains a period and reads "established?." Periods and
            // spacing inside the text are left alone. An empty resolution, as for -3111, stays
            // empty, and the output then ends in ". ." because both separators are still added.
            string resolution = error.ErrorResolution.TrimEnd(new char[] { ' ', '.' });

            // Both separators are added unconditionally. The output therefore always ends in a
            // period and always has ". " between the two parts, whatever punctuation the stored
            // texts had and even when a part is empty.
            return message + ". " + resolution + ".";
        }

        /// <summary>
        /// Overload for MMCErrors enum values. The cast uses the enum member's underlying number as
        /// the key, and names are never compared. The result is whatever the table holds for that
        /// number. An enum value with no matching Add line yields the unknown-code text, just as
        /// the int overload does.
        /// </summary>
        public static string GetString(MMCErrors error)
        {
            return GetString((int)error);
        }
        /// <summary>
        /// Wraps the code and both texts in a new ErrorItem and stores it under the code. Only
        /// BuildListOnce calls this, and only after it has created the dictionary; any earlier call
        /// would meet a null field.
        /// </summary>
        private static void Add(int code, string description, string resolution)
        {
            ErrorItem e = new ErrorItem(code, description, resolution);
            // Uses indexer assignment, not Dictionary.Add. If a code were listed twice, the later
            // line would silently replace the earlier entry instead of throwing ArgumentException.
            // Before adding a code, a maintainer must check that the number is not already used,
            // or the earlier text is lost without any error.
            _errorCodes[code] = e;
        }

        /// <summary>
        /// Fills the table on its first call and returns at once on every later call. Entries are
        /// listed in ascending code order, from the lowest negative library code up through zero to
        /// the positive warning codes. The order only groups related codes for readers; lookup is
        /// by key and does not depend on it. Each Add stores text only, and nothing in this class
        /// checks the limits or rules the texts describe.
        /// </summary>
        private static void BuildListOnce()
        {
            // The null check is the only marker that the table has been built. Once the field is
            // assigned, later calls skip all the Add lines below.
            if (_errorCodes != null) return;
            // The field is assigned before any entry is added, so the Add calls can write into it.
            // No initial capacity is given, so the dictionary grows by resizing as the several
            // hundred entries below are inserted.
            _errorCodes = new Dictionary<int, ErrorItem>();
            // First group: socket-layer library codes from -3111 to -3080. Each text names the
            // protocol (TCP or UDP), the operation and a short failure tag. Many entries, starting
            // with this one, have an empty resolution. For these, GetString returns the error text
            // followed by ". .": GetString(-3111) gives "Library error: TCP  ISPENDING SEL_ERR. ."
            // The double space inside the stored text is kept as written.
            Add(-3111,"Library error: TCP  ISPENDING SEL_ERR","");
            // A resolution worded as a question keeps its question mark, because only spaces and
            // periods are trimmed. GetString(-3110) therefore ends with "Check if Connection
            // already established?." with the appended period after the question mark.
            Add(-3110,"Library error: TCP  ISPENDING INI_ERR","Check if Connection already established?");
            Add(-3109,"Library error: TCP  ISWRITABLE INI_ERR","");
            Add(-3108,"Library error: TCP  CONNECT CONN_ERR","");
            Add(-3107,"Library error: TCP  CONNECT CTRL_ERR","");
            Add(-3106,"Library error: TCP  CONNECT SOCKET_ERR","");
            // A resolution with no trailing punctuation simply gains one period. GetString(-3105)
            // returns "Library error: TCP  CONNECT IP_ERR. Check for: Illegal IP."
            Add(-3105,"Library error: TCP  CONNECT IP_ERR","Check for: Illegal IP");
            Add(-3104,"Library error: TCP  RECEIVE SEL_ERR","");
            Add(-3103,"Library error: TCP  CRTCLBK LSN_ERR","");
            Add(-3102,"Library error: TCP  CRTCLBK BIND_ERR","");
            Add(-3101,"Library error: TCP  CRTCLBK OPT_ERR","");
            Add(-3100,"Library error: TCP  CRTCLBK SOCKET_ERR","");
            Add(-3099,"Library error: TCP  CREATE BIND_ERR","");
            Add(-3098,"Library error: TCP  CREATE OPT_ERR","");
            Add(-3097,"Library error: TCP  CREATE SOCKET_ERR","");
            Add(-3096,"Library error: TCP  ISREADABLE SEL_ERR","Is Time-out?");
            // Codes -3095, -3094 and -3093 share one resolution text, and -3094 and -3093 differ
            // only in one tag. A displayed message may therefore not single out one code, so
            // callers that need the exact number should keep the code from the ErrorItem or from
            // their own input.
            Add(-3095,"Library error: TCP  ISREADABLE INI_ERR","Is 'CMMCUDP' Class initialized correctly?");
            Add(-3094,"Library error: UDP  ISPENDING SEL_ERR","Is 'CMMCUDP' Class initialized correctly?");
            Add(-3093,"Library error: UDP  ISPENDING INI_ERR","Is 'CMMCUDP' Class initialized correctly?");
            Add(-3092,"Library error: UDP  CONNECT CTRL_ERR","");
            Add(-3091,"Library error: UDP  CONNECT SOCKET_ERR","Is too many (times call to Connect)?");
            // The three trailing dots of "Check for Illegal IP..." are trimmed and one period is
            // added. GetString(-3090) returns "Library error: UDP  CONNECT IP_ERR. Check for
            // Illegal IP."
            Add(-3090,"Library error: UDP  CONNECT IP_ERR","Check for Illegal IP...");
            Add(-3089,"Library error: UDP RECEIVE SOCKINV_ERR","Is initialize correctly?");
            Add(-3088, "Library error: UDP  SEND SOCKINV_ERR", "Is Initialized correctly?");
            Add(-3087, "Library error: UDP  ISREADABLE SEL_ERR", "Is time-out?");
            Add(-3086, "Library error: UDP  ISREADABLE INI_ERR", "Check if 'CMMCUDP' Class initialized correctly?");
            Add(-3085, "Library error: UDP  CREATE CTRL_ERR", "");
            Add(-3084, "Library error: UDP  CREATE OPT_ERR", "");
            Add(-3083, "Library error: UDP  CREATE BIND_ERR", "");
            Add(-3082, "Library error: UDP  PORT_ERR", "Check you Port value (is it 0?)");
            // The two lowest-numbered UDP creation codes use a comma and a colon inside the error
            // text, unlike their neighbours. GetString never normalises punctuation inside a text,
            // so these display with the punctuation as stored.
            Add(-3081, "Library error: UDP,  CREATE: SOCKET_ERR", "Is too many (times call for Create)?");
            Add(-3080, "Library error: UDP, CREATE: IP_ERR", "Is valid IP?");
            // Process image bulk codes start here at -3074. No Add line uses -3079 to -3075,
            // between this group and the UDP group, so Get for any of them takes the unknown-code
            // path.
            Add(-3074, "Library error: PI BULK ALREADY INITIALIZED", "The PI BULK already initialized");
            Add(-3073, "Library error: CANNOT APPEND TO PI BULK ARRAY FULL", "Tried to append to bulk read which is full");
            Add(-3072, "Library error: PIVAR ALREADY APPEND", "The PIVar is already append to a bulk read");
            Add(-3071, "Library error: PI BULK FAIL TO ALLOCATE", "Failed to allocate instance of PI BULK");
            // Some resolutions name library constants, such as NC_MAX_BULK_READ_PI_SIGNALS,
            // without giving their values. The table holds only words, so the limit cannot be read
            // from this class. After -3070 the next entry is -3054, so -3069 to -3055 return the
            // unknown item.
            Add(-3070, "Library error: EXCEED BULK READ PI SIGNALS NUMBER", "Try to init bulk object with size that is greater then NC_MAX_BULK_READ_PI_SIGNALS or smaller then 1");
            Add(-3054, "Library error: PI VAR READ FROM CLEAR BULK", "Try to read PIVAR value that is append to a PIBulk instance that was clear");
            // The resolution already ends in one period, which is trimmed and then re-added.
            // GetString(-3053) therefore ends with "PI_LARG_VAR_SIZE." carrying a single period,
            // not two.
            Add(-3053, "Library error: PI SIZE INVALID", "When using read/write of type RAW the size should be PI_REG_VAR_SIZE or PI_LARG_VAR_SIZE.");
            Add(-3052, "Library error: PI VAR TYPE mismatch", "The input argumnet type does not match the PI VAR type.");
            Add(-3051, "Library error: Write PI to ePI_INPUT is forbidden", "You cannot enter write to PI VAR with direction ePI_INPUT.");
            Add(-3050, "Library error: PI VAR alias size is greater than PI_ALIASING_LENGTH", "You cannot enter alias with size greater than PI_ALIASING_LENGTH.");
            // The file-transfer utility codes -3037 to -3030 all have empty resolutions, so each
            // one renders as its error text plus ". ." For example, GetString(-3037) returns
            // "Library error: Util Tftp Get file failed. ."
            Add(-3037, "Library error: Util Tftp Get file failed", "");
            Add(-3036, "Library error: Util Tftp Send file failed", "");
            Add(-3035, "Library error: Util Tftp Invalid filename specified", "");
            Add(-3034, "Library error: Util Tftp Invalid hostname specified", "");
            Add(-3033, "Library error: Util Tftp Server failed to start", "");
            Add(-3032, "Library error: Util Tftp initialisation failure", "");
            Add(-3031, "Library error: Util Tftp Cannot create sync lock", "");
            Add(-3030, "Library error: Util Tftp activ. arg. parsing err", "");
            // The user-parameter XML error codes run from -3026 up to -3010. No Add line uses
            // -3020 or -3014, so those return the unknown item. The positive codes 3020 to 3025 at
            // the end hold different warning texts: -3021 and 3021, for example, map to different
            // messages. Callers must keep the sign when they look a code up.
            Add(-3026, "Library error: User Param (XML) Illegal parm for PutFloatFormat", "Check your parameter you call with to 'PutFloatFormat()'");
            Add(-3025, "Library error: User Param (XML) ENTRY NOT Found", "");
            // TrimEnd removes only spaces and periods, so the trailing semicolon stays and the
            // empty resolution follows it. GetString(-3024) therefore ends with "open more then
            // once;. ."
            Add(-3024, "Library error: User Param (XML) Sequence error (read with not open; open more then once;", "");
            // When the stored error text ends in a period, as here, the trim removes it and the
            // fixed ". " separator takes its place. GetString(-3023) therefore has one period
            // between the two parts, not two.
            Add(-3023, "Library error: User Param (XML) Failed to open file for write.", "Check file protection, name and path; Check free space on Maestro.");
            Add(-3022, "Library error: User Param (XML) Found Value outside of Min Max", "");
            Add(-3021, "Library error: User Param (XML) Found but has Unexpected char", "Check you XML / file tree.");
            Add(-3019, "Library error: User Param (XML) Illegal array size (E.g: -1)", "");
            // The trailing ellipsis on each text collapses to a single period. GetString(-3018)
            // returns "Library error: User Param (XML) Not supporting yet. Reduce your operation
            // to currently supporting."
            Add(-3018, "Library error: User Param (XML) Not supporting yet...", "Reduce your operation to currently supporting...");
            Add(-3017, "Library error: User Param (XML) Worng format for number", "Correct object format (to well define number).");
            Add(-3016, "Library error: User Param (XML) Actual len. diff. from element len.", "Check file format and definition.");
            Add(-3015, "Library error: User Param (XML) Req. protect write to exist file", "Change file name/path, delete file with same name...");
            Add(-3013, "Library error: User Param (XML) File name (inc path) is too long", "Define shorter file name...");
            Add(-3012, "Library error: User Param (XML) Failed in Open XML file.", "Check file name and path. check file protection.");
            Add(-3011, "Library error: User Param (XML) Failed in allocation memory.", "Check your XML read or write file; Free space on write file location.");
            Add(-3010, "Library error: User Param (XML) file Syntax is not well form", "Check with XML editor your XML reading file");
            // Communication library codes -2009 to -2000 form one run with no gaps. Their
            // resolutions are long, and some sentences are stored with no space after the period.
            // GetString trims only the end, so these inner joins appear in the output exactly as
            // stored.
            Add(-2009, "Library error: Not Supported function under the current connection type", "You cannot run the MMC_IPCInitConnection function when you working in WIN32 environment.To initialize connection run MMC_RpcInitConnection.");
            Add(-2008, "Library error: No UDP Callback connection established.", "Before running this function, run the MMC_OpenUdpChannelCmd function.When sending  interpreter commands or Send/Receive SDO commands to the Drive you must send the correct axis reference.The axis reference cannot be greater than the number of active axes.");
            Add(-2007, "Library error: Input Data error.", "When using the Elmo ASCII interpreter, only send supported commands.All commands are case sensitive.");
            Add(-2006, "Library error: Function transfer error", "The size of the function input structure is corrupt.Make sure that you have inserted a proper input structure for the function.Make sure that the internal variables of the input structure are assigned correctly.");
            Add(-2005, "Library error: CANbus received response data time out", "Check the cable connections between the Maestro and the drives.Check the CANbus communication between the Maestro and the drives.");
            // Some resolutions, like this one, contain a registry key path, a numeric setting and
            // a non-ASCII dash. Apart from the trailing trim they are returned unchanged. Any
            // display must therefore allow long text and characters outside ASCII.
            Add(-2004, "Library error: Received response of incorrect data size.", "Check the communication between the PC and the Maestro.If the communication is OK, but you still receive this error, this may be a result of the TCP/IP MTU in your PC.It must be set to 1500. Also – Please verify that the registry path HKEY_LOCAL_MACHINE/SYSTEM/CurrentControlSet/Services/Tcpip/Parameters/ EnablePMTUDiscovery is set to 1 (Default value).");
            Add(-2003, "Library error: Receive failure response to sending data.", "Check the communication between the PC and the Maestro.");
            Add(-2002, "Library error: Wait response fails", "Try to execute the process again (Internal process failure).");
            Add(-2001, "Library error: Time out received as response to sending data.", "Receive time out in response from Maestro, instead of receiving data.Check the communication between the PC and the Maestro.");
            // The error text has two spaces after the colon. GetString keeps inner spacing and
            // trims only the end, so the output begins "Library error:  Send data failed. Try to
            // execute the process again" and ends with "failure)." after the re-added period.
            Add(-2000, "Library error:  Send data failed.", "Try to execute the process again (Internal process failure).");

            // Profiler errors from -1085 to -1000 are each written over two source lines, error
            // text first and resolution second. Each is still one Add call and one entry. Many
            // resolutions include limits such as the maximum sub-segment ratio of 5. These are
            // text for the user only, and no code here checks them.
            Add(-1085, "Profiler Error: High ratio between polynomial sub-segments",
                "When you create a polynomial segment you define three points: * Start point * Auxiliary point * End point These points define two sub-segments * The length of the straight line between Auxiliary and Start point - AS. * The length of the straight line between Auxiliary and End point   - AE. The maximum allowed ratio between these length's is \"5\": * AS/AE lower than 5. * AE/AS lower than 5. Please ensure that the ratio will be within the limits.");
            // The resolution ends in a distance formula closing with ")^2)". No period or space is
            // trimmed, and GetString(-1084) ends ")^2)." Sequences of dots inside the text, as in
            // the formula here, are left untouched because the trim works only at the end.
            Add(-1084, "Profiler Error: Auxiliary point to close to End point",
                "When you create a polynomial segment you should ensure that the distance betweenAuxiliary and End point will be at least 1E-6.The distance between the points calculated as vector distance between auxiliary and end vector.Distance = sqrt((Aux[0]-End[0])^2 + (Aux[1]-End[1])^2 ... (Aux[n]-End[n])^2)");
            Add(-1083, "Profiler Error: Start point to close to End point",
                "When you create a polynomial segment you should ensure that the distance betweenStart and End point will be at least 1E-6.The distance between the points calculated as vector distance between start and end vector.Distance = sqrt((Start[0]-End[0])^2 + (Start[1]-End[1])^2 ... (Start[n]-End[n])^2)");
            Add(-1082, "Profiler Error: Auxiliary point to close to Start point",
                "When you create a polynomial segment you should ensure that the distance betweenAuxiliary and Start point will be at least 1E-6.The distance between the points calculated as vector distance between auxiliary and start vector.Distance = sqrt((Aux[0]-Start[0])^2 + (Aux[1]-Start[1])^2 ... (Aux[n]-Start[n])^2)");
            // GetString(-1081) returns "Profiler Error: Cannot create Spline motion with less than
            // 3 points. Create Spline input file with more than 2 points." The stored period on
            // the resolution is trimmed and a single period is appended.
            Add(-1081, "Profiler Error: Cannot create Spline motion with less than 3 points",
                "Create Spline input file with more than 2 points.");
            // The handle range 1 to 19 is stated only in the text. Get returns the same entry for
            // -1080 whatever handle the caller actually used, because the lookup key is the code
            // alone.
            Add(-1080, "Profiler Error: Spline memory handle is out of range",
                "The spline memory handle should be between 1 - 19.");
            // Each escaped quote in a regular C# string yields one quote character, so the
            // function names here display inside ordinary double quotes. GetString does not change
            // quotes and only trims the end.
            Add(-1079, "Profiler Error: Spline allocation error",
                "If you attempt to move path, first run \"MMC_PathSelectCmd\" function.If you attempt to unselect path using \"MMC_PathUnselectCmd\" function, do it only once.");
            Add(-1078, "Profiler Error: One of the input parameters is wrong",
                "Check that the number of axis members in the group is the same as the spline dimension parameter in the input file.Verify that the axis handle does not exceed the maximum of 20.");
            Add(-1077, "Profiler Error: Error in the Spline input file",
                "Verify that the spline input file is present in the given path.Verify that the format of the file is correct.If the above input file checks are OK, then the error is otherwise.");
            Add(-1076, "Profiler Error: Cannot de-allocate the spline",
                "Verify that the current handle is not already de-allocated.");
            Add(-1075, "Profiler Error: Cannot allocate the spline",
                "Check the format of the Spline input file. If you find a problem in the file, correct it and run the function again.If you cannot locate the problem, try reducing the number of points in the input file.");
            Add(-1074, "Profiler Error: Calculation error in the Circle-Line transition curve",
                "Operation cannot be executed with the input parameters.");
            Add(-1073, "Profiler Error: Calculation error in the Circle-Circle transition curve",
                "Operation cannot be executed with the input parameters.");
            Add(-1072, "Profiler Error: Cannot create Line-Circle transition curve in SwitchRadius mode",
                "Operation cannot be executed with the input parameters.");
            Add(-1071, "Profiler Error: Calculation error of the Line-Circle transition curve",
                "Try to execute the process again (Internal process failure).Operation cannot be executed with the input parameters.");
            Add(-1070, "Profiler Error: Cannot create a Line-Circle transition curve",
                "The start point of the transition curve does not intersect with the line in the first function block.");
            // After -1070 the next entry is -1068, so -1069 returns the unknown item. The texts of
            // -1072 and -1068 differ only in one article, and both share the same resolution. The
            // displayed message alone does not tell these two codes apart.
            Add(-1068, "Profiler Error: Cannot create a Line-Circle transition curve in SwitchRadius mode",
                "Operation cannot be executed with the input parameters.");
            Add(-1067, "Profiler Error: Cannot create a transition curve",
                "Operation cannot be executed with the input parameters.");
            Add(-1066, "Profiler Error: Cannot create a transition curve with a small radius in the first function block",
                "To create a profile with a Circle-Line transition curve, verify that the radius of the first function block (circle motion) Is larger than 1E-6 [user units]");
            Add(-1065, "Profiler Error: Cannot create a transition curve with the given transition parameter",
                "The transition parameter used for this mode is inappropriate.To create a transition curve between two function blocks using  the transition mode MS_TM_SWITCH_RADIUS_MODE, the minimum value of the transition parameter is 1 [user units]");
            Add(-1064, "Profiler Error: Cannot create a transition curve in Circle-Line profile with the given input parameters",
                "Maestro cannot create transition curve because the transition curve does not intersect with the line.");
            // Codes -1063 and -1062 share their error text exactly, and their resolutions differ
            // only in "line" versus "circle". In GetString output, only the resolution part
            // distinguishes them.
            Add(-1063, "Profiler Error: Cannot create a transition curve in the profile with the given input parameters",
                "Maestro cannot create transition curve because the transition curve does not intersect with the line.");
            Add(-1062, "Profiler Error: Cannot create a transition curve in the profile with the given input parameters",
                "Maestro cannot create a transition curve because the transition curve does not intersect with the circle.");
            Add(-1061, "Profiler Error: Cannot create a transition curve in Circle-Line profile with the given line length",
                "Maestro cannot create a transition curve because the line length in the second function block is less than 1 [user units].");
            Add(-1060, "Profiler Error: Cannot create a transition curve in Line-Circle profile with the given line length",
                "Maestro cannot create a transition curve because the line length in the first function block is less than 1 [user units].");
            Add(-1059, "Profiler Error: Cannot create a transition curve in Circle-Line profile with the given transition parameters",
                "The radius of the transition curve is too large.The radius of the transition curve must be smaller than half the circle radius in the previous function block.Change the transition parameter to a smaller value.");
            Add(-1058, "Profiler Error: Cannot create a transition curve in Line-Circle profile with the given transition parameters",
                "The radius of the transition curve is too large.The radius of the transition curve must be smaller than half the circle radius in the next function block.Change the transition parameter to a smaller value.");
            Add(-1057, "Profiler Error: Cannot create a Spline profile with zero time execution between points",
                "When using Spline profiles, make sure that the execution time between movement of two consecutive points is greater than zero.Check that the segment length is not zero.The segment length is defined by:SQRT((End[0] - Start[0])^2 + (End[1] - Start[1])^2 + (End[2] - Start[2])^2)It is recommended not to allow the velocity to be too high.");
            Add(-1056, "Profiler Error: Cannot create a Spline profile with a short length between points",
                "When  using Spline profiles, make sure that the minimal length between two consecutive points is 1 [user units].");
            // The paired escaped quotes around Switch Radius display as two quote marks on each
            // side, since each escape produces one quote character. GetString passes them through
            // as stored.
            Add(-1055, "Profiler Error: Cannot create a \"\"Switch Radius\"\" transition curve between two Circles",
                "Verify that the radius of the first Circle is not equal to the radius of the Switch Radius parameter (transition parameter).If these radii are equal, change the value of one of them.");
            Add(-1054, "Profiler Error: Circle Line transition curve not created",
                "The end point of the first function block does not intersect with the start point of the second function block.Maximum permitted deviation between these two points is 1E-3 [user units]");
            Add(-1053, "Profiler Error: Line Circle transition curve not created",
                "The end point of the first function block does not intersect with the start point of the second function block.Maximum permitted deviation between these two points is 1E-3 [user units]");
            // The angle limits of 179.94 and 0.06 degrees in -1052 and -1051 are text for the
            // reader. Both error texts have two spaces after "Profiler Error:", and GetString
            // keeps that spacing because it trims only the end.
            Add(-1052, "Profiler Error:  Transition curve cannot be inserted angle between two lines close to 180 Degrees",
                "The profiler can only insert a transition curve between two lines when the angle between the lines is less than 179.94 Degrees.");
            Add(-1051, "Profiler Error:  Transition curve cannot be inserted in Line-Line mode - angle between two lines close to 0 Degrees",
                "The profiler can only insert a transition curve between two lines when the angle between the lines is greater than 0.06 Degrees.");
            // After -1051 the next entry is this one, -1048, so -1050 and -1049 have no Add line
            // and return the unknown item. The 16-member vector limit stated here is text only.
            Add(-1048, "Profiler Error: Operate with large vector",
                "When you try to select spline path to a specific vector, the vector should contain no more than 16 members.");
            Add(-1047, "Profiler Error: Operate with empty vector",
                "When you try to select spline path to a specific vector, the vector should contain at least one member.");
            Add(-1046, "Profiler Error: Three points on the same line",
                "This error originates from the MoveCircular function in Border mode. In this mode, the three points Start point(SP),Border point(BP), and End point(EP), are defined. Prior to running the function block, make sure that the Start point(SP),Border point(BP), and End point(EP) are not located on the same straight line (two points define the line).If they are located on the same line, an error is created.");
            // This resolution holds an If/Then/Else block on one line, with runs of spaces inside
            // it. The string ends in ")", so nothing is trimmed, and GetString(-1045) ends with
            // "(permitted)." with all inner spacing intact.
            Add(-1045, "Profiler Error: Two points are very close",
                "This error originates from the MoveCircular function in Border mode.In this mode three points are defined:  * Start point     - SP  * Border point    - BP  * End point       - EPPrior to running the function block, check that each set of these points are not too close to each other (SP vs. BP , SP vs. EP , BP vs. EP).If all of the points are close together, an error will be created.The logic of close proximity checking:If( (ABS(Point[1].x - Point[2].x) Less than 1E-7) AND       (ABS(Point[2].y - Point[3].y) Less than 1E-7) AND       (ABS(Point[1].z - Point[3].z) Less than 1E-7) )Then       The points are very close (not permitted)Else       The points are OK (permitted)");
            Add(-1043, "Profiler Error: Cannot operate Circle Angle function in non 2D mode",
                "When using Circle Angle function, the exact number of axes in the group must be 2.");
            // Codes -1044 and -1042, on either side of -1043, have no entries and return the
            // unknown item. The forbidden windows of plus or minus 0.58 degrees around 180 and 360
            // are text only; this class does not apply them.
            Add(-1041, "Profiler Error:  Sweep angle equal to 180 Degrees or 360 Degrees",
                "This error originates from the MoveCircular function in center mode.In this mode, circular motion cannot operate near to values of 180 or 360 degrees.The exact forbidden area is:  * 180 Degrees +/- 0.58 Degrees  * 360 Degrees +/- 0.58 Degrees");
            Add(-1040, "Profiler Error:  Small Angle parameter",
                "This error originates from the MoveCircular function in Angle mode.In this mode, the Angle input should be inserted as a value to the Aux[N] vector, in the \"\"0\"\" location.The units of the angle are degrees.For instance, if you wish to create a full circle, you should enter the following value:Aux[0] = 360;The minimum permitted absolute (can be negative) value (|x|) of the angle is 1 degree.Make sure you enter an angle with a value above the minimum limit.");
            // After -1039 the next entry is -1035, so -1038 to -1036 return the unknown item from
            // Get.
            Add(-1039, "Profiler Error: Zero max velocity on current FB",
                "The Maestro cannot operate a function block where the maximum velocity is zero.The current function block will cause no movement of an axis.Enter the movement function with a non zero length movement.");
            Add(-1035, "Profiler Error:  Cannot calculate two possible centers in circle radius mode",
                "The requierd opertaion is not possible using radius mode. (there can be two possible center mode).");
            // After -1034 the next entry is -1032, so -1033 returns the unknown item. The radius
            // formula ends with ")", so GetString(-1034) adds a period straight after the closing
            // parenthesis.
            Add(-1034, "Profiler Error:  The radius of the circle is very small (center or angle mode)",
                "This error originates from the MoveCircular function in either Center or Angle mode.In these modes, when you enter the input parameters to the function, you are defining the end point and the center of the circle point.You cannot enter parameters that create a circle with radius smaller than 1E-9 [user units].To calculate the radius of the circle use the formula:SQRT((Aux[0] - Start[0])^2 + (Aux[1] - Start[1])^2 + (Aux[2] - Start[2])^2)");
            Add(-1032, "Profiler Error:  Radius vector length is zero (Radius mode)",
                "This error originates from the MoveCircular function in Radius mode.The length entered for the Auxiliary point vector must be larger than 1E-9 [user units].To calculate the radius length use the formula:SQRT(Aux[0]^2 + Aux[1]^2 + Aux[2]^2)");
            Add(-1031, "Profiler Error:  Cross product between radius and StartToEnd point vector is very small",
                "This error originates from the MoveCircular function in Radius mode.The cross product between the radius vector defined in the auxiliary point, and the vector between the start and end points are very small.The minimal permitted value for the cross-product is 1E-9 [user units].Increase the distance between the start and end points, or increase the radius vector length.");
            Add(-1030, "Profiler Error:  Small distance between start and end point in Circular Radius mode",
                "This error originates from the MoveCircular function in Radius mode.The length of the straight line between the start and end points cannot be less than 1E-8 [user units].The length is defined by:SQRT((End[0] - Start[0])^2 + (End[1] - Start[1])^2 + (End[2] - Start[2])^2)");
            Add(-1029, "Profiler Error:  Obtain negative value in CalcMaxPossibleVendOpt()",
                "Try to execute the process again (Internal process failure).");
            // This resolution ends with a closing quote. The trim stops there, so GetString(-1028)
            // ends with the quoted MC_TM_NONE_MODE followed directly by the appended period.
            Add(-1028, "Profiler Error:  Transition mode is not supported",
                "This function does not support any transition modes.Set the buffer mode to \"MC_BUFFERED_MODE\" and transition mode to \"MC_TM_NONE_MODE\"");
            Add(-1027, "Profiler Error:  Contradiction between circle params",
                "This error is caused by inputting improper parameters to the circular function.If you are using the circular radius function:The auxiliary point is a radius vector (value and direction).The radius vector must be orthogonal with a vector created between the start point  and the end point of the circle  (circle surface).The maximal permitted deviation (result of dot product between radius vector and a circle surface) is 1E-2 [user units].If you are using circular center function:The auxiliary point is a center point of the circle.The center point of a circle must be at the same distance from start and end points, meaning, constant radius.The maximal permitted deviation of these distances is 1 [user unit].NOTE: The definition of a circle is where each point on the perimeter of a circle is the same distance from the center.");
            Add(-1026, "Profiler Error:  3D circle mode is not defined properly",
                "For circular movement functions. When using a \"MC_CENTER_CIRC_MODE\" circle mode,  the circular motion \"PI\" or \"2PI\" (180 or 360 degrees) cannot be created.");
            // Codes -1024 to -1021 are errors whose texts closely match the warnings 1009, 1008,
            // 1007 and 1006 near the end of the table; the sign decides which one is returned.
            // Codes -1025 and -1020 to -1013 have no entries.
            Add(-1024, "Profiler Error:  Single axis Segment length is zero (No longer relevant from version 1031)",
                "This error only relates to SingleAxis functions, where the Maestro does not support zero length movement.Verify that your destination location is not equal to the start position, or very close to  the start location (less than 1E-6).To get the current position, call the function MMC_ReadActualPositionCmd.");
            Add(-1023, "Profiler Error:  Segment length is zero on ACS mode (No longer relevant from version 1031)",
                "This error related only to MultiAxis functions in ACS mode, where the Maestro does not support zero length movement.Verify that your destination location is not equal to the start position, or very close to  the start location (less than 1E-6).In a group of axes, one of the axes must move a discrete distance, while the others may remain static.To get the current position, call the function MMC_ReadActualPositionCmd.");
            Add(-1022, "Profiler Error:  Circular Segment length is zero (No longer relevant from version 1031)",
                "This error only relates  to MultiAxis circular functions, where the Maestro does not support zero length movement.Verify that your destination location is not equal to the start position, or very close to  the start location (less than 1E-6).In a group of axes, one of the axes must move a discrete distance, while the others may remain static.To get the current position, call the function MMC_ReadActualPositionCmd.");
            Add(-1021, "Profiler Error:  Linear Segment length is zero (No longer relevant from version 1031)",
                "This error only relates to Maestro MultiAxes linear functions, where the Maestro does not support zero length movement.Verify that your destination location is not equal to the start position, or very close to  the start location (less than 1E-6).In a group of axes, one of the axes must move a discrete distance, while the others may remain static.To get the current position, call the function MMC_ReadActualPositionCmd.");
            // The internal function-block pointer errors from -1012 to -1000 all share one
            // resolution. Their GetString outputs differ only in the error part. Code -1009 has no
            // entry and returns the unknown item.
            Add(-1012, "Profiler Error: The FB pointer that was entered to the profiler is NULL",
                "Try to execute the process again (Internal process failure).");
            Add(-1011, "Profiler Error: Cannot get FB by number in the queue",
                "Try to execute the process again (Internal process failure).");
            Add(-1010, "Profiler Error: Get active FB pointer rejected",
                "Try to execute the process again (Internal process failure).");
            Add(-1008, "Profiler Error: Error obtaining next FB ptr (Reject MSEP)",
                "Try to execute the process again (Internal process failure).");
            Add(-1007, "Profiler Error: Error obtaining previous FB ptr (Reject MSEP)",
                "Try to execute the process again (Internal process failure).");
            Add(-1006, "Profiler Error: Error obtaining next FB ptr on reverse flow",
                "Try to execute the process again (Internal process failure).");
            Add(-1005, "Profiler Error: Error obtaining last FB ptr on reverse flow",
                "Try to execute the process again (Internal process failure).");
            Add(-1004, "Profiler Error: Error obtaining previous FB ptr on reverse flow",
                "Try to execute the process again (Internal process failure).");
            Add(-1003, "Profiler Error: Error obtaining last FB ptr",
                "Try to execute the process again (Internal process failure).");
            Add(-1002, "Profiler Error: Error to get previous FB ptr",
                "Try to execute the process again (Internal process failure).");
            Add(-1001, "Profiler Error: Error to get next FB ptr",
                "Try to execute the process again (Internal process failure).");
            Add(-1000, "Profiler Error: Error to get active FB ptr",
                "Try to execute the process again (Internal process failure).");
            // Controller codes start at -526 and run up to -1, with gaps. Unlike the groups above,
            // their texts carry no "Library error:" or "Profiler Error:" prefix. For these, only
            // the number range shows which group a code belongs to.
            Add(-526,"Failed to retrieve maestro clock.","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-525,"Failed set maestro clock.","Make sure all parameters are legal.");
            // The allowed time ranges listed here, such as hours 0 to 23, are text only. The
            // resolution ends in "999" with no punctuation, so GetString adds a single period
            // after it.
            Add(-524,"Failed to set maestro clock, illegal time parameters.","Make sure hour, minuets second or millisecond parameters are valid.Check the following parameters:* hour,  must be greater than or equal to 0 and less than or equal to 23* minuets, must be greater than or equal to 0 and less than or equal to 59* second, must be greater than or equal to 0 and less than or equal to 59* millisecond, must be greater than or equal to 0 and less than or equal to 999");
            // The resolution ends with "(depend on the month)". Nothing is trimmed, so
            // GetString(-523) ends with that closing parenthesis followed by the appended period.
            Add(-523,"Failed to set maestro clock, illegal date parameters.","Check the following parameters:* Year,  must be greater than or equal to 1970 and less than or equal to 2037* Month, must be greater than or equal to 1 and less than or equal to 12* Day, must be greater than or equal to 1 and less than or equal to 31 (depend on the month)");
            Add(-522,"This API is not supported for this hardware.","The following API function cannot be used with the following hardware. Supported in Platinum Hardware Only.");
            Add(-521,"Table error - failed to get table data.","Make sure table ID (or table type) are correct.");
            Add(-520,"Table error - failed to unload. table is occupied.","Make sure it isn't being used by any motion FB.");
            Add(-519,"ECAM error - failed to unload. table is occupied.","Make sure it isn't being used for any CAM process.");
            Add(-518,"ECAM error - invalid master sync position.","Master sync position must be defined relatively within the range of master positions in CAM table.");
            Add(-517,"ECAM error - invalid master distance parameter.","Master distance must be zero at this phase.");
            // After -517 the next entry is -508, so -516 to -509 have no entries. Get(-510), for
            // example, returns the unknown item.
            Add(-508,"ECAM error - invalid scaling parameter.","Scaling parameters cannot be zero(0).");
            Add(-507,"ECAM error - none modifiable table.","An attempt to modify read only table failed. One cannot modify read only CAM table.");
            Add(-506,"ECAM error - invalid monotonic","Monotonic on master column must be either ascending or descending.");
            Add(-504,"ECAM error - invalid node type","Group is not supported on this phase.");
            // After -504 the next entry is -500, so -503 to -501 have no entries; code -505,
            // between -506 and -504, has none either. After -500 the next entry is -492, leaving
            // -499 to -493 empty as well. All of these take the unknown-code path.
            Add(-500,"ECAM error - table not selected","CAM table has not been selected. One must invoke MC_CamTableSelect at least once before MC_CamIn invocation.");
            // Lists of enumerator values, such as the three transformation types here, are written
            // on one line with " * " bullets. GetString keeps them inline, because it only joins
            // the two parts and fixes their endings.
            Add(-492,"MCS to PCS transformation type is out of range or not defined","The following transformation types are supported: * NC_PCS_MCS_TRANSFORM_STATIC = 1, * NC_PCS_MCS_CONVEYOR_BELT = 2, * NC_PCS_MCS_ROTARY_TABLE = 3");
            Add(-491,"Inappropriate state for MMC_TrackRotaryTable function","The MMC_TrackRotaryTable function can be operated only in one of the following states: 1. GROUP_DISABLED. 2. GROUP_STANDBY.");
            Add(-490,"Inappropriate state for MMC_TrackConveyorBelt function","The MMC_TrackConveyorBelt function can be operated only in one of the following states: 1. GROUP_DISABLED. 2. GROUP_STANDBY.");
            Add(-489,"Inappropriate state for MMC_SetCartesianTransform function","The MMC_SetCartesianTransform function can be operated only in one of the following states: 1. GROUP_DISABLED. 2. GROUP_STANDBY.");
            Add(-488,"Three Link Robot: one of mechanical inputs is non-legal","When you set configuration for Three Link robot kinematisc, you should enter themechanical parameters of the robot.Inner, medium  and outer link lengths should be positive (>0).Note that the mechanical inputs and the target position should be inserted in [mm] units.");
            Add(-487,"Three Link Robot: one of the kinematic directions is missing","When you set configuration for Three Link robot kinematics, you should map all kinematicdirections to the real axes: * \"the shoulder\" theta - NC_ACS_A1_AXIS_TYPE * \"the elbow\" theta    - NC_ACS_A2_AXIS_TYPE  * \"the wrist\" theta    - NC_ACS_A3_AXIS_TYPE  * \"the wrist\" stroke   - NC_ACS_A4_AXIS_TYPE");
            // Codes -486 and -485 share the same error text and differ only in their resolutions,
            // and so do the SCARA pair -481 and -480 below. A log that records only the error text
            // would lose which of the two occurred.
            Add(-486,"Three Link Robot: direct kinematics failed","Please ensure that the homing procedure of the Three Link robot is properly done.Note that the initial angle of the \"Elbow\" joint should match the cElbowDirection input of the Three Link robot.");
            Add(-485,"Three Link Robot: direct kinematics failed","Please ensure that the homing procedure of the Three Link robot is properly done.Note that the initial angles of the robot joints must be in the range +/-PI radians.");
            Add(-484,"Three Link Robot: inverse kinematics failed","Please ensure that mechanical inputs of the Three Link robot are properly setand target position is inside the working envelope.Note that the mechanical inputs and the target position should be inserted in [mm] units.");
            Add(-483,"SCARA Robot: one of mechanical inputs is illegal","When you set configuration for delta robot kinematisc, you should enter themechanical parameters of the robot.Inner and outer link lengths should be positive (>0).Note that the mechanical inputs and the target position should be inserted in [mm] units.");
            Add(-482,"SCARA Robot: one of the kinematic directions is missing","When you set configuration for SCARA robot kinematics, you should map all kinematicdirections to the real axes: * \"the shoulder\" theta - NC_ACS_A1_AXIS_TYPE * \"the elbow\" theta    - NC_ACS_A2_AXIS_TYPE  * \"the wrist\" stroke   - NC_ACS_A3_AXIS_TYPE  * \"the wrist\" theta    - NC_ACS_A4_AXIS_TYPE");
            Add(-481,"SCARA Robot: direct kinematics failed","Please ensure that the homing procedure of the SCARA robot is properly done.Note that the initial angle of the \"Elbow\" joint should match the cElbowDirection input of the SCARA robot configuration.");
            Add(-480,"SCARA Robot: direct kinematics failed","Please ensure that the homing procedure of the SCARA robot is properly done.Note that the initial angles of the \"Shoulder\" and \"Elbow\" joints must be in the range +/-PI radians.");
            Add(-479,"SCARA Robot: inverse kinematics failed","Please ensure that mechanical inputs of the SCARA robot configuration are properly setand target position is inside the working envelope.Note that the mechanical inputs and the target position should be inserted in [mm] units.");
            // EtherCAT master codes -478 to -473 use nearly the same resolution. For -478 and -477
            // the stored period is trimmed and re-added, while -476 to -473 have none and gain
            // one. Every output in this run therefore ends with a single period.
            Add(-478,"Failed to parse Ethercat master XML, file currupted.","Please create new Ethercat configuration via EAS.");
            Add(-477,"Failed to start Ethercat cyclic operation","Please create new Ethercat configuration via EAS.");
            Add(-476,"Failed to stop Ethercat cyclic operation","Please create new Ethercat configuration");
            Add(-475,"Failed to set Ethercat auto recovery timeout","Please create new Ethercat configuration");
            Add(-474,"Failed to connect Ethercat master","Please create new Ethercat configuration");
            Add(-473,"Failed to create Ethercat master","Please create new Ethercat configuration");
            Add(-472,"Ethercat Master XML version Mismatch","Ethercat master XML is not compatible for current Maestro version please create new Ethercat Configuration via EAS.");
            Add(-471,"Power state machine is in progress","Opertaion cannot be performed while Power state machine is in progress, please wait until the power operation is finished.");
            Add(-470,"Bulk read - wrong variable type","variables of this type are not supported for Bulk read, please use another method to read the variable.");
            Add(-469,"Bulk read double variable low high parts mismatch","when perfroming bulk read for a varaible of type double, you should always put both parts on the buffer.the low part must precede the high part.");
            // Each resolution from -468 to -463 ends in a period, which the trim removes before
            // one is appended, so no doubled period reaches the output. The tab before each
            // closing parenthesis lies outside the string literals and does not reach the stored
            // text.
            Add(-468,"Ports open timeout","slaves ports failed to open in the allowed timeout, check the network topology and verify vs the Ethercat configuration."	);
            Add(-467,"SAFEOP policy can only apply on system errors","Registering the SAFEOP policy is possible only for system errors (or when Apply to all policy is selected)."	);
            Add(-466,"Maestro is in maintenance mode","When in maintenance mode not all Maestro features are supported, please exit this mode in order to use all functionalities."	);
            Add(-465,"Maestro is initializing","Maestro is currently initialing, please try after the parameter Maestro_INIT_STATE value is 1."	);
            Add(-464,"Policy does not exist","You are trying to set a policy that does no exist. please zero redundant policy bits and retry."	);
            Add(-463,"Error is relevant for DS402 nodes only","You are trying to register a motion related policy for a non DS402 node. the error policy is not relevant for this node, please verify that you used the proper axis ref."	);
            // The timing formula and the 20-second figure are explanatory text. The resolution
            // ends with "(20 seconds)", so GetString(-462) ends with that parenthesis followed by
            // the appended period.
            Add(-462,"Max cycles exceeded timeout","you cannot perform a synchronous reset opeartion while the maximal waiting period exceeds the library API timeoutyou may use the asynchronous reset API or reduce the values of the parameters so the value:(STATE_TRANSITION_CYCLES + AL_ERROR_RESET_CYCLES) * (mailbox cycle time) + 2 * 0.1 * MOTOR_ON_CMD_MAX_TIMEOUT_MSwill not exceed the library timeout (20 seconds)"	);
            Add(-461,"FoE operation is in progress","you cannot perform this operation while an FoE operation is in progressplease wait for the operation to finish and retry."	);
            Add(-460,"Couldn't disable group","Maestro failed to disable the group"	);
            Add(-459,"No reaction policy is not allowed for this error","Registering a policy of no response for this error is not allowed, please register at least one active policy."	);
            Add(-458,"Cannot perform SAFEOP policy on CAN communication","SAFEOP policy is relevant only when the communication type is EtherCat, you may not use this policywhen the communication type is CAN"	);
            Add(-457,"Power off must be registered with stop","When registering the power off policy, stop policy has to be registered as well"	);
            Add(-456,"Policy of only event cannot apply all","When registering a policy for a node error, if the only policy is event, you cannot apply this policy to all axes, please zero the \"apply all\" policy bit."	);
            // Error texts such as those of -455 to -451 begin in lower case, and GetString does
            // not capitalise them. Output starts exactly as stored, for example "policy applied
            // partially. system policy was applied" for -455.
            Add(-455,"policy applied partially","system policy was applied but Maestro was unable to perform all policy actions on all nodes, see nodes paramteres POLICY_FAIL_CODE and POLICY_FAILURE_STATE."	);
            Add(-454,"node is in error","the node has entered ERROR STOP state and therfore policy cannot be continued"	);
            Add(-453,"node is not connected","please connect the node to the network, if node is already connected please wait for node connected event"	);
            Add(-452,"you have tried to get/register too many members","the number of errors to be registered/get are limited please reduce the number of requested errors"	);
            Add(-451,"threshold of selected error cannot be changed","do not try to change the threshold of the selected error"	);
            // Codes -450 and -449 separate an unrecoverable state from one that a system reset can
            // clear. That difference exists only in these strings, so editing either text changes
            // what users are told to do.
            Add(-450,"The error is fatal and cannot be recovered","The Maestro is in error state which is unrecoverable by the MMC_ResetSystem API, please check the configuration and the system."	);
            Add(-449,"System error occured","System error occured (see Error handling APIs), in order to recover you need to invoke the MMC_ResetSystem API."	);
            Add(-448,"Wrong slave identity","The slave connected is different from the slave that was configured. Disconnect this slave and connect the original one.If you wish to work with this slave you have to create new EtherCat configuration."	);
            Add(-447,"This error policy cannot apply all","policy for this error cannot apply all"	);
            Add(-446,"Configuration is not valid","Current network configuration is not valid, please check the network topology: Verify slaves identification, check for redundant/missing slaves. Create new EtherCat configuration if you wish to mainitain this physical configuration.");
            Add(-445,"Error handling in progress","An error is currently being handled, please retry after error handling policy is applied.");
            Add(-444,"Wrong error type was selected","The selected error type does not exist, please select another error type");
            Add(-443,"Only DS402 nodes can be powered off","Do not register power off policy on a node which is not DS402 node");
            Add(-442,"Only DS402 nodes can be stopped","Do not register stop policy on a node which is not DS402 node");
            Add(-441,"System call for sending an SDO failed","Verify ethercat configuration and network status");
            Add(-440,"Memory not allocated","Memory of destination is not allocated");
            Add(-439,"Duplicate node name was found in Maestro resource file","Maestro resource file is corrupted please create new configuration.");
            Add(-438,"Duplicate node ID was found in Maestro resource file","Maestro resource file is corrupted please create new configuration.");
            // Code -437 is the last entry in the run that starts at -491. The three user-command
            // codes that follow it begin at -433, so -436 to -434 return the unknown item.
            Add(-437,"No variable configured for PI bulk read","You have tried to configure bulk read for PI varaibles but no variables where configured.please specify at least one variable with PI direction ePI_INPUT or ePI_OUTPUT.");
            // Codes -433 to -431 share one resolution, which ends in a path followed by a period.
            // The trim removes only that final period before one is appended, so the path itself
            // is unchanged.
            Add(-433,"User command failed to remove file","Please make sure that the requested user program is of type gexe, and exists in /mnt/jffs/usr.");
            Add(-432,"User command failed to stop","Please make sure that the requested user program is of type gexe, and exists in /mnt/jffs/usr.");
            Add(-431,"User command fail to start","Please make sure that the requested user program is of type gexe, and exists in /mnt/jffs/usr.");
            Add(-430,"Invalid trigger type for BOOL variable","Not all trigger types are valid for BOOL variables, please use one of the \"mask\" type triggers.");
            Add(-429,"Given Floating point number is invalid","Invalid floating point number was entered, please insert a valid floating point number.");
            Add(-428,"Invalid direction of the trigger","The type of trigger does not match the PI direction");
            Add(-427,"PI Large variables recording invalid input","A first part of a large varaible was configured, but a second part was not consecutive.Large variables should occupy two entries.");
            Add(-426,"Ilegal operation for a BOOL variable","BOOL operations are limited. please use a proper operation (see documentation).");
            Add(-425,"Immediate write not supported","write group of parameter can be used with PI varaibles only in queued mode.in order to write a PI varaible you may use the standard write PI variables APIs (single variable)");
            Add(-424,"Cannot perform requested operation with the provided PI variable","not all types of PI variables are available for this operation, please use another variable.");
            Add(-423,"Provided index is invalid","Please provide valid First and last index. Last index must be larger then the first index");
            Add(-422,"The number of requested PI varaibles is too large","You have requested information regarding a number of PI variables which is too large. Please reduce the number of PI variables requested.");
            Add(-421,"PI variable was not found","Requested PI variable is not present on the current configuration.Please check if the input string is correct.");
            // The resolution ends in a letter, so GetString(-420) returns "Node was reinitialized.
            // node returned to the network and was reinitialized and must be reset." with one
            // period appended.
            Add(-420,"Node was reinitialized","node returned to the network and was reinitialized and must be reset");
            Add(-419,"CAN bus is in overrun state","The CAN bus is in overrun state, please change the CAN network configuration in order to reduce the load.");
            Add(-418,"CAN bus is passive","CAN bus chip received an interrupt and is now in passive mode. Please check the CAN network status and repair in order to recover");
            Add(-417,"PI additional data corrupted.","A problem occured during the parsing of a PI variable data, please create new ethercat configuration");
            Add(-416,"Power FSTM interrupted","an interruption occured in the middle of the power FSTM.please Attempt to perform the operation in a later stage");
            Add(-415,"Operation is in progress","You have attempted to perform an operation while the previous operation is already in progress.please wait untill operation is completed.");
            Add(-414,"Ethercat slave is in AL error","an Ethercat slave is in AL error. this is an Ethercat network problem, please reboot or remove the problematic slave.if the problem is still present try to update the slave ESI file and create new Ethercat configuration.");
            Add(-413,"cannot scan Ethercat network","Attempt to scan the Ethercat network has failed. This is an ethercat network problem, please check the network state.");
            Add(-412,"cannot request master state","attempt to request Ethercat master state has failed. this is an ethercat network problem, please check the network state.");
            Add(-411,"Profile torque not supported","DS402 profile torque is not supported. please use another DS402 profile (cyclic torque is advised).");
            // Hex object indices such as 0x2020_5 are plain text here. The resolution ends in a
            // digit, so GetString(-410) ends "limited to 32000." with the appended period.
            Add(-410,"Homing detection time limit out of range","according to the DS402 standards the Detection time limit object (0x2020_5) is limited to 32000");
            Add(-409,"Homing attained bit is on","Home immediate (method 35) is not supported after a previously performed homing without re - entering homing operation mode or power on/off");
            Add(-408,"Target velocity (0x60FF) is not mapped","In order to change operation mode to profile velocity or cyclic velocity, Target velocity must be mapped. Please create new EtherCat configuration and map this variable.");
            Add(-407,"no inputs or outputs","You have created a configuration without any inputs or without any outputs, this configuration is forbiddenplease create new ethercat configuration and map at least one input and one output.");
            Add(-406,"Position control variables are not mapped","Actual position (0x6064) and/or Target position (0x607A) are not mappedplease create new ethercat configuration and map these variables in order to perform this operation.");
            Add(-405,"DS402 drive control variables are not mapped","You have created a configuration of a DS402 device but the mandatory variables: controlword (0x6040) and/or statusword (0x6041) are not mappedPlease create new ethercat configuration and map these variables or change the device type to DS301");
            Add(-404,"PI parser - Alignment object is present on the ElmoPI section","EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-403,"Failed to retreive Ethercat slave state","Maestro failed to retreive an ethercat slave state.Ethercat network problem, please verify the Ethercat network connections or try to reboot the slaves.");
            Add(-402,"Immediate change operational mode operation is in progress","FB insertion and other set operational mode operations are forbidden while an immediate change operational mode operation is in progress");
            Add(-401,"Wrong stop function ID","The function ID of stop can only be related to STOP or HALT .");
            // The bullet list naming MMC_Stop and MMC_ClearNodeFbList sits inside a single-line
            // literal. The resolution ends with a quoted 1 followed by a period, which is trimmed
            // and then re-added after the quote.
            Add(-400,"Change operation mode for pending axis is forbidden","When you are using \"ChangeOpModeFB\" function the axis should be in non-pending state.In order to get out from pending state, clean the function block queue using one of the following options: * MMC_Stop * MMC_ClearNodeFbList If it is part of a sequence, insert the last motion FB with execute bit \"1\".");
            Add(-399,"Not support blended motion","When you are using move torque command you can set only two types of buffered modes: * MC_ABORTING_MODE = 1 * MC_BUFFERED_MODE = 2Blended modes are not supported.");
            Add(-398,"Zero rated current ratio","Rated current cannot be zero.Change motor rated current to a value different than zero.");
            Add(-397,"Torque acceleration is out of range","The torque acceleration range is between 0 and \"MMC_MAX_TORQUE_ACCELERATION_PARAM\" parameter.");
            Add(-396,"Torque velocity is out of range","The torque velocity range is between 0 and \"MMC_MAX_TORQUE_VELOCITY_PARAM\" parameter.");
            Add(-395,"Requested target torque is out of DS402 range","The torque value cannot be higher than 16bit value (after conversion to rated current).In order to convert the torque to rated current you should use a convertion ratio thatcan be obtained from 0x6075 object.");
            Add(-394,"Requested target torque is out of range","Please look at the \"MMC_MAX_DESIRED_TORQUE_PARAM\" parameter and don't exceed this value.");
            Add(-393,"Function obsolete","the requested function is obsolete and is not supported anymore");
            Add(-392,"Abort attempt when a change operational mode FB is in the queue","Abort FBs are not allowed when a change operational mode FB is in the queue");
            Add(-391,"Motor on time out","Drive failed to respond to an initialization motor on request from Maestro during a timeout period");
            Add(-390,"motion mode is not supported by drive","You have attempted to change the drive motion mode to a motion mode it does not support according to object 0x6502");
            Add(-389,"Target Torque is not mapped (0x6071)","Target torque is not mapped, it is essential to map this object in order to change to motion mode cyclic torque.you should map the target torque object (0x6071) in the Ethercat configurator.");
            Add(-388,"PI parser - known PI variable wrong bit size and type","one of Maestro known PI variables has an incorrect bit size and typeEtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-387,"One of the Group members is in pending state","The group cannot be Enabled when at least one of the axes are in pending state.Remove the entire function blocks from all group members and try again to enable the group.In order to clean the function block queue use one of the following options: * MMC_Stop * MMC_ClearNodeFbList");
            Add(-386,"Queued change of operation mode cannot move to IP mode","When you are using \"ChangeOpModeFB\" for EtherCAT axis, set only operation mode thatfit to EherCAT axis. *  OPM402_PROFILE_POSITION_MODE        = 1 *  OPM402_PROFILE_VELOCITY_MODE        = 3 *  OPM402_TORQUE_PROFILE_MODE          = 4 *  OPM402_HOMING_MODE                  = 6 *  OPM402_CYCLIC_SYNC_POSITION_MODE    = 8 *  OPM402_CYCLIC_SYNC_VELOCITY_MODE    = 9 *  OPM402_CYCLIC_SYNC_TORQUE_MODE      = 10");
            Add(-385,"Queued change of operation mode cannot be done for CAN drive","When the field bus is CAN you cannot use the \"ChangeOpModeFB\" in queued mode.Use it only in Immediate mode.");
            Add(-384,"Cannot set requested operation mode when the axis is in pending state","Please try to change the operation mode when the axis is not pending state.In order to take the axis out from pending state, the last motion function blockshould be inserted with execute bit \"1\".");
            // Operation modes 1 to 10 are listed as literal text, not read from any enum. They
            // stay as written whatever the library defines. The resolution ends in "10", so a
            // period is appended.
            Add(-383,"Operation mode is out of range","Please set only one of the following operation modes: *  OPM402_PROFILE_POSITION_MODE        = 1 *  OPM402_PROFILE_VELOCITY_MODE        = 3 *  OPM402_TORQUE_PROFILE_MODE          = 4 *  OPM402_HOMING_MODE                  = 6 *  OPM402_INTERPOLATED_POSITION_MODE   = 7 *  OPM402_CYCLIC_SYNC_POSITION_MODE    = 8 *  OPM402_CYCLIC_SYNC_VELOCITY_MODE    = 9 *  OPM402_CYCLIC_SYNC_TORQUE_MODE      = 10");
            Add(-382,"Cannot set current operation mode for virtual axis","When you work with virtual axis you can set only the following operation modes:For CAN: *  OPM402_INTERPOLATED_POSITION_MODE   = 7For EtherCAT: *  OPM402_CYCLIC_SYNC_POSITION_MODE    = 8 *  OPM402_CYCLIC_SYNC_VELOCITY_MODE    = 9 *  OPM402_CYCLIC_SYNC_TORQUE_MODE      = 10");
            Add(-381,"Execution mode is out of range","Set only one of the following execution modes:* eMMC_EXECUTION_MODE_IMMEDIATE =   0* eMMC_EXECUTION_MODE_QUEUED    =   1");
            Add(-380,"Change modulo axis type error","In order to change the modulo axis type, the axis should be in Disabled state");
            Add(-379,"Wrong error correction range for modulo axis","When using rotation axis as reference axis for error correction table, the table range and modulo range should be same.");
            Add(-378,"Direction mode is out of range","We only support 4 direction modes: * Positive direction   = 1 * Shortest way         = 2 * Negative direction   = 3 * Current direction    = 4");
            Add(-377,"Direction mode is not supported","When using MoveVelocity FB, only Positive and negative directions are supported.");
            Add(-376,"Modulo - contradiction between high and low values","In order to set modulo range, set the following parameters: * MMC_MODULO_LOW - 100 * MMC_MODULO_HIGH - 101 The \"MMC_MODULO_HIGH\" parameter should be always higher than \"MMC_MODULO_LOW\" parameter.");
            Add(-375,"Set position - not support queued mode","Queued mode is not supported.Change mode to immediate.");
            Add(-374,"Set position - wrong state","Set position can be operated only in one of the following node states: * Axis in Disabled state. * Axis in StandStill and the FB queue is not contain motion FB's");
            Add(-373,"Set position - wrong node type","Set position can be operated only for DS402 node type");
            // Codes -372 to -369 state DS402 limits of 2^32 in text. Each resolution ends in
            // "2^32" with no punctuation, so GetString appends one period.
            Add(-372,"Position out of range - DS402","The maximum position value in NON-NC mode is 2^32");
            Add(-371,"Deceleration out of range - DS402","The maximum deceleration value in NON-NC mode is 2^32");
            Add(-370,"Acceleration out of range - DS402","The maximum acceleration value in NON-NC mode is 2^32");
            Add(-369,"Velocity out of range - DS402","The maximum velocity value in NON-NC mode is 2^32");
            Add(-368,"Cannot insert Motion FB when repetitive motion is active","In order to insert the new motion, terminate the repetitive motion and then try to insert the new motion again.In order to terminate the repetitive motion use one of the following options:  * Stop * Halt * Kill Repetitive");
            Add(-367,"Cannot insert to consequential Repetitive FB's","In order to terminate the repetitive motion use one of the following options:  * Stop * Halt * Kill Repetitive Then try to insert the new Repetitive motion again");
            Add(-366,"Cannot set User Units ratio when the axis is part of active group",			"In order to set new User Units ratio, switch off the group and axis to Disable state and then try again.");
            // The Position_To_Kinematics ratio formula is text only. The resolution ends in a
            // letter, so a period is appended. The tabs between arguments on these lines lie
            // outside the literals and do not change the stored strings.
            Add(-365,"One of the members has different Position_To_Kinematics ratio",			"In order operate with Group, all the members should have the same Position_To_Kinematics ratio.The Position_To_Kinematics is calculated using Position and Velocity UU ratio.Position_To_Kinematics = Position_UU/Velocity_UU");
            Add(-364,"Cannot set User Units ratio in current state",			"The User Units Ratio can be set only in Disabled state");
            // Kinematic directions 0 to 27 are listed inline with padded spacing. The last item
            // ends in the digits 27, so GetString(-363) ends with 27 and the appended period, and
            // all inner padding is kept.
            Add(-363,"Wrong kinematic direction",			"Only following kinematic directions are acceptable: *  NC_PROFILER_X_AXIS_TYPE     =   0 *  NC_PROFILER_Y_AXIS_TYPE     =   1 *  NC_PROFILER_Z_AXIS_TYPE     =   2 *  NC_PROFILER_U_AXIS_TYPE     =   3 *  NC_PROFILER_V_AXIS_TYPE     =   4 *  NC_PROFILER_W_AXIS_TYPE     =   5 *  NC_PROFILER_N1_AXIS_TYPE    =   6 *  NC_PROFILER_N2_AXIS_TYPE    =   7 *  NC_PROFILER_N3_AXIS_TYPE    =   8 *  NC_PROFILER_N4_AXIS_TYPE    =   9 *  NC_PROFILER_N5_AXIS_TYPE    =   10 *  NC_PROFILER_N6_AXIS_TYPE    =   11 *  NC_PROFILER_N7_AXIS_TYPE    =   12 *  NC_PROFILER_N8_AXIS_TYPE    =   13 *  NC_PROFILER_N9_AXIS_TYPE    =   14 *  NC_PROFILER_S_AXIS_TYPE     =   15 *  NC_MCS_X_AXIS_TYPE          =   16 *  NC_MCS_Y_AXIS_TYPE          =   17 *  NC_MCS_Z_AXIS_TYPE          =   18 *  NC_MCS_U_AXIS_TYPE          =   19 *  NC_MCS_V_AXIS_TYPE          =   20 *  NC_MCS_W_AXIS_TYPE          =   21 *  NC_ACS_A1_AXIS_TYPE         =   22 *  NC_ACS_A2_AXIS_TYPE         =   23 *  NC_ACS_A3_AXIS_TYPE         =   24 *  NC_ACS_A4_AXIS_TYPE         =   25 *  NC_ACS_A5_AXIS_TYPE         =   26 *  NC_ACS_A6_AXIS_TYPE         =   27");
            Add(-362,"No nodes are physically connected to the network",			"No nodes are physically connected to the network, please connect at least one node.Verify that Maestro main port is connected to the IN port of the first node. You may need to re-configure the Ethercat network - or - execute the Soft Reset in order to continue.");
            Add(-361,"PI parser - mismatching var type",			"one of the variables has a variable type incompatible with its bit size EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-360,"slave failed to change state in the allowed timeout period",			"the Ethercat slave failed to change its state in the allowed timeout period, please check the slave status");
            // Some resolutions that list object indices, like this one, run sentences together
            // without separators. GetString leaves text inside a part alone, so the output shows
            // those joins exactly as stored.
            Add(-359,"change op mode FB: not all variables were mapped",			"you have attempted to perform a command which requires mapping of one or more variableswhich are not mapped. in order to use ChangeOpMode FB API you need to map the following objects:0x6060, 0x6061, 0x60B1, 0x60FF, 0x6040, 0x6041, 0x607A, 0x6064if you wish to exit operation mode cyclic torque you also need to map 0x6071 (target torque)");
            Add(-358,"PI manager - incompatible bit size",			"You have tried to access a PI variable that is too large/ too small for the current API, please use the proper API");
            Add(-357,"PI manager - invalid direction",			"The allowed direction are ePI_INPUT or ePI_OUTPUT, you have tried an invalid direction");
            Add(-356,"PI manager - index too large",			"you have requested to access a PI variable which does not exist, try smaller index");
            Add(-355,"PI manager exceeded max memory",			"the number of memory needed for current Ethercat configuration is larger than the maximal memory allowedplease create new Ethercat configuration with less or smaller process image variables");
            Add(-354,"PI parser wrong variables number",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-353,"PI parser inputs or outputs element is missing",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-352,"PI parser outputs duplicated",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-351,"PI parser inputs duplicated",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-350,"PI parser mismatching variable number",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-349,"PI parser bitsize too large",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-348,"PI parser ElmoPI element was not found",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-347,"PI parser Variable offset duplicated",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-346,"PI parser Variable offset too large",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-345,"PI parser wrong attribute",			"EtherCat master XML corrupted, please create new Ethercat configurationolder versions of Elmo application studio not support this Maestro versionmake sure you are working with the latest release of Elmo application studio");
            Add(-344,"Exceeded maximal register length",			"you have tried to read/write a range of memory which is larger than the allowed range.");
            Add(-343,"EtherCat register read failure",			"Maestro failed to read from an Ethercat register, please check the device EtherCat state");
            // Code -342 states that a dMaxCorrectionDelta of zero means no limit. The table stores
            // only these words; the value the rule refers to is a function input elsewhere.
            Add(-342,"High error correction value",			"The each correction value in table cannot be higher that \"dMaxCorrectionDelta\" variable thatinserted at the \"mmc_loaderrortablefromfile\" function input.When you set zero at the \"dMaxCorrectionDelta\" variable it means that there is not limit for correction values.");
            Add(-341,"Parameter type error",			"Check that the parameter type is appropriate for the API.");
            Add(-340,"Parameter not fit to node type",			"When you are using condition FB, make sure that the type of the parameterfit to type of the reference node.When reference is Axis - use only axis related parameters.When reference is Group - use only group related parameters.");
            Add(-339,"Not support global parameter",			"When you are using condition FB, use only axis/group related parameters.");
            Add(-338,"Operation type out of range",			"The current operation mode is not supported.This is the list of supported types: * Equal. * Higher. * Lower. * Lower Equal. * Higher Equal. * Mask AND.");
            Add(-337,"Cannot get validation function",			"Current combination of Value type and Operation type is not supported.This is the list of supported combinations: * Equal        - char/uchar/short/ushort/int/uint/float/double * Higher       - char/uchar/short/ushort/int/uint/float/double * Lower        - char/uchar/short/ushort/int/uint/float/double * Lower Equal  - char/uchar/short/ushort/int/uint/float/double * Higher Equal - char/uchar/short/ushort/int/uint/float/double * Mask AND     - char/uchar/short/ushort/int/uint/");
            // The delta robot ratio limits 0.01 and 1.75, and the micrometre units, are
            // descriptive text. GetString(-336) ends "[um] units." after the stored period is
            // trimmed and a single one is added back.
            Add(-336,"Delta Robot: the ratio between mechanic values are wrong",			"When you set configuration for delta robot kinematic, you should enter themechanic parameters of the robot.In order to avoid singularities, make sure that the following ratios are fulfilled: * (R_base - R_endeffector)/Arm Higher than 0.01 * ForeArm/Arm Higher than 1.75 * (R_base - R_endeffector + Arm) Lower than ForeArmNote that the mechanic inputs and the target position should be inserted in [um] units.");
            Add(-335,"Delta Robot: one of mechanical values are negative or equal zero",			"When you set configuration for delta robot kinematics, you should enter themechanical parameters of the robot.All the mechanical parameters should be positive.Note that the mechanical inputs and the target position should be inserted in [um] units.");
            Add(-334,"Delta Robot: one of the theta kinematic directions is missing",			"When you set configuration for delta robot kinematics, you should choose all the theta kinematicdirections in your kinematic definition and map them to real axes.The theta axes are: * Theta1 - NC_ACS_A1_AXIS_TYPE  * Theta2 - NC_ACS_A2_AXIS_TYPE  * Theta3 - NC_ACS_A3_AXIS_TYPE");
            Add(-333,"PCS coordinate system is not set",			"If you desire to insert the FB in PCS mode, you must to define the MCS to PCS transformation.The MCS to PCS transformation is defined using \"MMC_SetCartesianTransform\",\"MMC_TrackConveyorBelt\" and \"MMC_TrackRotaryTable\" functions.");
            Add(-332,"Delta Robot: inverse kinematics failed",			"Please ensure that the mechanical inputs of the delta robot are properly set.Note that the mechanical inputs and the target position should be inserted in [um] units.");
            Add(-331,"Delta Robot: direct kinematics failed",			"Please ensure that the mechanical inputs of the delta robot are properly set.Note that the mechanical inputs and the target position should be inserted in [um] units.");
            Add(-330,"Kinematic type out of range",			"When you set kinematic transformation using \"MMC_SetKinTransformex\" function, you can set one of the following kinematic types: * NC_CARTESIAN_TYPE = 0 * NC_DELTA_ROBOT_TYPE = 1 * NC_SCARA_ROBOT_TYPE = 2 * NC_THREE_LINK_ROBOT_TYPE = 3The kinematic types can be found in the enum definition \"NC_KIN_TYPE\" at \"MMC_PLCopen_group_API.h\" file.");
            // The error texts of -329 and -328 begin in lower case, and -329's resolution ends in
            // a letter. GetString(-329) therefore returns "attempt to set a bad heartbeat factor.
            // the heartbeat factor..." ending with "formula."
            Add(-329,"attempt to set a bad heartbeat factor","the heartbeat factor that was set is incompatible with the current cycle time and object limitations. please check the documentation for possible heartbeat factors formula");
            Add(-328,"attempt to set a bad sync factor","the sync factor that was set is incompatible with the current cycle time and object limitations.please check documentation for possible sync factors formula");
            Add(-327,"there are no nodes on the resource file","there are no nodes on the resource file, please create a new network configuration");
            Add(-326,"Maestro failed to write to slave register","Maestro attempted to perform a write to a register on the slave and failed, please check slave status.");
            Add(-325,"Ethercat AL error reset failed","Maestro failed to reset slave Ethercat AL error, please check the slave status and remove error reason.");
            Add(-324,"Another node initialization is in progress","node sent two boot - up messages, the later of the two discarded - please check that node initialized successfully.");
            Add(-323,"device failed to change EtherCat state after Maestro request in the default timeout period.","please check device manual for possible reasons.");
            Add(-322,"Maestro failed open EtherCat communication","please verify that the EtherCat configuration is identical to the actual configuration. creating new EtherCat configuration might resolve the problem.");
            Add(-321,"the maximal number of connections reached","the maximal number of IPC/RPC connections has reached, please try to close some of the connections");
            Add(-320,"Maestro failed initialize IPC server","Try to execute the process again (Internal process failure).");
            // Codes -319 and -316 have identical text and resolution, so their GetString results
            // are the same string. Only the code held in the ErrorItem tells them apart.
            Add(-319,"Maestro failed to perform accept on a socket","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-318,"Maestro failed to detach a thread","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-317,"Maestro failed to create thread attribute","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-316,"Maestro failed to perform accept on a socket","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-315,"Maestro failed to perform listen on a socket","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-314,"Maestro failed to bind a socket","Operating system problem.Try to execute the process again (Internal process failure).");
            Add(-313,"Maestro failed to get IP address from socket","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-312,"Maestro failed to change socket option","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-311,"Maestro failed to socket change socket owner","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-310,"Maestro failed to open a socket","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-309,"Maestro failed to schedule thread","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-308,"Maestro failed to create IPC server thread","Operation system problem.Try to execute the process again (Internal process failure).");
            Add(-307,"Maestro failed to create RPC server thread","Operation system problem.Try to execute the process again (Internal process failure).");
            // After -306 the next entry is -304, so -305 returns the unknown item. The resolution
            // of -306 ends in "variable.", whose period is trimmed and restored.
            Add(-306,"Set override IDX is out of range","Set only \"0\" in the \"usUpdateVelFactorIdx\" variable.");
            // The signal list and the NOTE sentence are all part of one literal. GetString keeps
            // that content intact and only normalises the ending period.
            Add(-304,"Bulk Read: Not supported signal","When you configure bulk read using non-preset mode, you should choose therequested signals and put it in the input array:\"stInput.uBulkReadParams.ulBulkReadParameters\"Each entry in this array holds requested signal.If you set a signal that are not supported by Maestro you will get this error.Check witch signals are supported by the Maestro and set only supported signals.NOTE: If you have unused entries set \"0\" in their places.");
            Add(-303,"Abortion mode not supported","This function block not support abortion mode.If you want to interrupt the motion use Stop/GroupStop function and theninsert the motion function block in buffered mode.");
            Add(-302,"Cannot connect two consequent polynomial functions blocks","The Maestro are not support insertion of two consequent polynomial function blocks.");
            // Square brackets in names such as Move[Linear]Absolute[Repetitive] are ordinary
            // characters in these literals. GetString copies them unchanged.
            Add(-301,"Cannot connect between TableRelated function and Non-TableRelated function type","We have two types of motion functions, TableRelated: * Spline. * PVT. * ECAM.And Non-TableRelated: * Move[Linear]Absolute[Repetitive]. * Move[Linear]Relative[Repetitive]. * MoveCircularAbsolute. * MovePolynomAbsolute. * MoveVelocity.  When you build the motion sequence, use only same function block type without mixing between them.");
            Add(-300,"Maestro failed to create telnet server thread","Operating System problem.Try to execute the process again (Internal process failure).");
            Add(-299,"another reset operation is in progress for this node","attempt to perform reset operation on a node that is already in reset process");
            Add(-298,"invalid PDO group number","PDO group number is incompatible for this API, please see API documentation for allowed group numbers for this API");
            Add(-297,"resource file does not specify the IO type","configuration resource file does not indicate what is the type of DS401 device connected to Maestro, please change your configuration.");
            Add(-296,"status word ip bit failed to zero","status word ip bit failed to zero.Try to execute the process again (Internal process failure).");
            Add(-295,"Linux \"strtol\" command failed","Try to execute the process again (Internal process failure).");
            Add(-294,"Axis is virtual","Attempted to perform an operation that is incompatible with a virtual axis, to perform this operation you need to work with a real axis.");
            Add(-293,"UDP message send failed","Try to execute the process again (Internal process failure).");
            // The maximum lengths of 8 and 80 bytes are text. The resolution ends in a letter, so
            // GetString(-292) ends "80 bytes." with the appended period.
            Add(-292,"invalid interpreter command length","interpreter command length is invalid. for set and get commands the maximal length is 8, for drive programs execution commands the maximal length is 80 bytes");
            Add(-291,"device interpreter returned Error response","device interpreter returned response with error bit (6th bit of the 4th byte) set.see device documentation for reasons for this error.");
            Add(-290,"Inconsistency between Maestro operation mode request and device actual state","device failed to change operation mode in the default time-out period after Maestro change operation mode request.please check device manual for possible reasons for this inconsistency");
            Add(-289,"CAN error interrupt","CAN bus error interrupt received from CAN chip, please check the bus state for termination problems, or try to reduce the bus load.if no device is on the bus the connect a  device and check if Maestro recovered from fatal error state.");
            Add(-288,"wrong PDO length","invalid generic PDO length request, possible generic lengths range is 1-8 bytes.");
            Add(-287,"motor off request from the drive failed during drive initialization","Check device for errors preventing it from changing to ds402 FSTM state SWITCH_ON_DISABLED, SWITCHED_ON or READY_TO_SWITCH_ON.Check the configuration file or scan and create new EtherCat configuration.");
            Add(-286,"status word fault bit reset time-out","Maestro failed to reset the device status word fault bit in the default time-out period, please check the reason for the device fault in the device manual and remove it.");
            Add(-285,"invalid PDO number","PDO number is invalid for this API, please see API documentation for alowed PDO numbers for this API (try 0,1 instead of 3,4).");
            Add(-284,"segmented SDO toggle bit unchanged","segmented SDO toggle bit remained unchanged since last segment transfer. please see DS301 CiA \"application Layer and communication profile\" document for further details.");
            Add(-283,"CAN driver failure","CAN chip driver failure occurred.Try to execute the process again (Internal process failure).");
            Add(-282,"SDO request time-out","Maestro sent SDO download/upload request and didn't receive any response in the default time-out period.please check physical connections with the node and that it is powered on.");
            Add(-281,"Node sent a CAN SDO abort reply","This error occurs after the Maestro sends an SDO download/upload request to the node and receives an SDO abort response.The response code is in accordance with the CiA SDO download/upload protocol found in the EtherCAT Application Manual section 6.2. Abort SDO Transfer Protocol.Please check that the destination object index and sub-index are supported by the CANopen standards or by the specific vendor standards.");
            Add(-280,"Table size is too large","You try to insert too big PVT/Spline table.Try to reduce the table size and try again.");
            // The resolution ends with "etc...", and GetString trims all three dots before
            // appending one. The output therefore ends "etc." The point-limit formula inside is
            // kept as written.
            Add(-279,"Append block is too large","The maximum size of append block is 170 doubles.Maximum number of points is calculated as:MaxPoints = 170/[2*Dimension+1].1D - 56 points2D - 35 points3D - 24 pointsetc...");
            Add(-278,"Support only Cartesian axes","When you operate with Splines or Multi axis PVT in MCS mode the only supported axes isCartesian axes, X, Y, Z. Run \"SetKinTransform\" function on requested vector and choose onlyCartesian directions, no \"N\" axes and no polar axes or \"S\".");
            Add(-277,"Contradiction between coordinate systems","When you operate with Splines or Multi axis PVT you should define the requestedcoordinate system (ACS/MCS/PCS) on both, table insertion and motion functions.If the coordinate system is different in insertion and motion functions we will generate error.Select same coordinate system in both functions.");
            Add(-276,"Cannot enable virtual encoder","In order to enable the virtual encoder two conditions must be fulfilled: * Virtual encoder in disabled. * RPDO3 are not configured.");
            Add(-275,"Memory overlap between error correction tables","When inserting error correction table you should specify the start offset where the table will be inserted.If the new insertion will cause memory overlapping with other already inserted error correction table, we willnot insert the new table and an error will be generated.Remove the unnecessary tables from Maestro and then try to insert the table again. otherwise try to choose a betterstart offset.");
            Add(-274,"Cannot copy the parameters file to target destination","Failed to save file.Try to execute the process again (Internal process failure).");
            Add(-273,"Cannot use absolute time","When operating PVT in cyclic mode, you cannot use absolute time.In cyclic mode set the \"IsAbsoluteTime\" flag to \"0\" in order to work in relativetime mode.");
            Add(-272,"Cannot insert non-immediate administrative fb to pending node","When you enter motion fb with execute \"0\" it will move the axis/group to pending state.The axis will stay in this state until the user enters another motion fb with execute \"1\".In pending state, any non-immediate administrative fb insertion is forbidden.Make sure that the last motion fb before the non-immediate administrative fb isinserted with execute \"1\".");
            // Codes -271 and -270 describe spline tables and PVT/ECAM tables as mutually
            // exclusive. Each resolution ends in "try again." and renders with a single final
            // period.
            Add(-271,"PVT/ECAM insertion is forbidden","You cannot insert PVT/ECAM table when you already have spline table in the memory.Remove the spline table using \"MMC_PathUnselect\" function and then try again.");
            Add(-270,"Spline insertion is forbidden","You cannot insert spline table when you already have PVT/ECAM table in the memory.Remove the PVT/ECAM table using \"MMC_UnloadTable\" function and then try again.");
            Add(-269,"Small time interval","When working with PVT/ECAM, the time interval between two consecutive pointscannot be less than cycle time.");
            Add(-268,"Cannot append to static table","When  working with PVT/ECAM you can add points dynamically using append function.In order to provide the appended data you should initialize the table in dynamic mode, usingthe \"ucIsDynamic\" variable.");
            Add(-267,"File mode not allowed for this function","When  working with PVT/ECAM You should choose the type of the motion table \"NC_MOTION_TABLE_TYPE_ENUM\".If you are trying to run one of the following functions:    * MMC_InitTable.    * MMC_AppendPointsToTable.The mode of the table cannot be file type but only array type.Set the table type using \"eTableType\" variable.");
            // As written, -266 uses 0 for absolute time, while -265 uses 0 for relative position.
            // GetString reproduces both word for word, so any change to these meanings must be
            // made in the literals themselves.
            Add(-266,"Time mode out of range","When  working with PVT/ECAM you can define whether the time of the each point in the file/table is absoluteor relative to the last point.Choose the mode using \"ucIsTimeAbsolute\" parameter:    0 - absolute mode.    1 - relative mode.");
            Add(-265,"Position mode out of range","When you working with PVT/ECAM you can define whether the position in the file/table is absoluteor relative to the last commanded position.Choose the mode using \"ucIsPosAbsolute\" parameter:    0 - relative mode.    1 - absolute mode.");
            Add(-264,"Auto mode out of range","When working with PVT/ECAM in Dynamic mode, you can choose where you going to enter the additional points in the table.In auto mode the additional points will inserted from the last inserted point.In manual mode the additional points will inserted from the start index provided by user.Choose the mode using \"ucIsAutoAppend\" parameter:    0 - manual mode.    1 - auto mode.");
            Add(-263,"Dynamic mode out of range","When working with PVT/ECAM you can run the sequence in dynamic mode or static mode.In dynamic mode, you can add additional point on the fly.Choose the mode using \"ucIsDynamic\" parameter:    0 - static mode.    1 - dynamic mode.");
            Add(-262,"Cyclic mode out of range","When  working with PVT/ECAM you can run the sequence in cyclic mode or in single mode.Choose the mode using \"ucIsCyclic\" parameter:    0 - non-cyclic mode.    1 - cyclic mode.");
            // The limits in -261 to -259, such as five immediate blocks and one to five
            // parameters, exist only as text. Get returns them unchanged for the matching code.
            Add(-261,"Maximum limit of Immediate FB is reached","When you insert immediate administrative FB, you cannot push more than 5 FB's to same motion FB.");
            Add(-260,"Dwell parameter is too small","The dwell parameter measured in microseconds and cannot be less than the cycle time.");
            Add(-259,"Wrong amount of parameters","The number of parameters should be between 1 and 5.");
            Add(-258,"Current parameter cannot be part of queued write","Change this parameter in immediate mode");
            Add(-257,"Cannot use variable of this type for requested recording trigger","Please use another variable for trigger. some trigger operations are not supported for all variables:- floating point variables not supported for mask operations- BOOL variables supported only for mask operations");
            // The paired escaped quotes around the path and function names display as two quote
            // marks on each side. GetString neither collapses them nor changes anything but the
            // ending.
            Add(-256,"File does not exist","The operation to fetch the file failed since the file does not exist.In case the required file is  a parameters file, check that the parameters file exists in the following path: \"\"/mnt/jffs/MMC/config/parameters/MMCParameters.xml\"\".If yes, check the file is correct.If no, create it by using \"\"MMC_SaveParamCmd\"\" function or copy a new file from PC using \"\"MMC_ResImport\"\" function or through EAS interface.");
            Add(-255,"Axis Link supported only for DS402 nodes.","When you trying to link two axes, both of them should be DS402 nodes.");
            Add(-254,"Cannot link same axis twice.","When the axis is already linked as Master or Slave, you cannot link it again.If you want to link current axis to some other axis, first unlink it and then try to link it again.");
            Add(-253,"Cannot unlink axis when slave axis in motion.","When you trying to unlink two axes, the slave axis should be in non-motion state.If the axis is in motion, wait until the motion is done and then try again.Otherwise, run stop procedure on the slave axis and then try again.");
            Add(-252,"The offset variable of the Slave Linked axis should equal zero.","When you trying to link or unlink two axes, the offset variable in the slave axis should be zero.Send motion command to the slave axis with zero target position before you link or unlink the axis.");
            Add(-251,"Slave Linked axis cannot be physical axis.","When linking two axes, the slave cannot be physical axis.The slave axis should be virtual axis, define it in the resource file of the system.");
            Add(-250,"One of the axes is not in StandStill state.","When linking two axes, both of them should be in StandStill state.");
            // The resolution contains a non-ASCII dash between each mode number and its name. It
            // is passed through unchanged, so the display must support that character.
            Add(-249,"Axis Link mode is out of range.","You should set one of the following types:    0 – Target Mode.    1 – Actual Mode.");
            Add(-248,"Maximum Modbus packet size exceeded.","You cannot request to read or to write packet larger than 250 memory cells at one function call.");
            Add(-247,"Underflow threshold value is larger than the segment length","Underflow threshold value cannot be bigger than the segment length.Provide smaller underflow threshold value");
            Add(-246,"\"Holes\" inside the table","Append to index adjacent to previously appended");
            Add(-245,"No data to append","Provide data to append");
            Add(-244,"The end index calculated is beyond the end of table","Provide a smaller segment to append");
            Add(-243,"The start index provided is beyond the end of table","Provide a legal start index");
            Add(-242,"Trying to append data beyond the end of the table/overlapping the current index","Provide a smaller segment to append");
            // The resolution ends in "MMC_AppendPointsToTableCmd()". GetString(-241) adds the
            // period straight after the closing parenthesis.
            Add(-241,"Trying to append data to uninitialized table","Use MMC_InitTableCmd() prior to MMC_AppendPointsToTableCmd()");
            Add(-240,"Trying to append data too close to the current index","Try to execute the process again (Internal process failure).");
            Add(-239,"Could not retrieve the current index","Try to execute the process again (Internal process failure).");
            Add(-238,"Cannot define the same node twice","When you define the kinematic of the system, assign each member in a group to a kinematic direction. However, the same member cannot be assigned twice. Make sure that no member is defined twice in the hNode array.");
            Add(-237,"Parameter index is out of range","Please use only accessible indexes.");
            Add(-236,"Torque out of range","Please set torque within the allowed range.");
            Add(-235,"Buffered/Blended function block insertion at a limit is forbidden","When the axis/group is in a limit, buffered/blended motion is forbidden.At the limit, insert any motion function block, in abortion mode or when the function block queue of the axis/group is empty.");
            Add(-234,"File name contains invalid characters","Provide a legal file name");
            // Code -233 refers to another error by its constant name, not its number. The table
            // has no entry keyed by that name, so following the reference means finding the code
            // whose text matches it.
            Add(-233,"Journal handle out of range (similar to NC_PVT_ECAM_MEM_HANDLE_OUT_OF_RANGE)","Refer to the resolution of the error NC_PVT_ECAM_MEM_HANDLE_OUT_OF_RANGE");
            Add(-232,"A path was provided that contains two or less points","Provide a longer path");
            Add(-231,"Trying to execute a PVT/ECAM motion on specific axis/vector, but the path was prepared for another axis/vector","Use the correct axis/vector");
            Add(-230,"The read and expected number of points do not match","Provide a correct expected number of points in header /edit the table so that the values will match");
            Add(-229,"Trying to move on unallocated segment","Use MMC_InitTableCmd() and MMC_AppendPointsToTableCmd()/MMC_LoadTableFromFileCmd()");
            Add(-228,"The path ID provided is not legal","Provide a legal hMemHandle, as returned by MMC_LoadTableFromFileCmd() or MMC_InitTableCmd()");
            Add(-227,"The actual dimension of the vector does not match the dimension mentioned in header or trying to execute a vector motion on a 1D table","Change the input parameters according to requirements");
            // The size formula here is text. For a 2D table of 100 points it gives 24 + 2*(12 +
            // 100*16) + 100*8 = 24 + 3224 + 800 = 4048 bytes, well under the stated 1 Mbyte.
            Add(-226,"Failed to insert the PVT/ECAM table to Maestro RAM","Verify that the table size is not exceed the following limit:TableSize = (24 + Dimension*(12 + NumberOfPoints*16) + NumberOfPoints*8)[bytes] should be lower than 1[Mbyte].Verify that you have unused memory entry, the maximum number of inserted tables is 20.");
            Add(-225,"Failed to read the table values","Check that the file is compliant with the format Elmo supplied.");
            Add(-224,"Trying to execute ECAM motion on PVT table, or vice versa","Execute the PVT motion on the PVT table, or ECAM motion on the ECAM table");
            Add(-223,"Problem in header of the PVT/ECAM file","Check that the file is compliant with the format Elmo supplied.");
            Add(-222,"Failed to open the file containing the PVT/ECAM table","Check that the file exists, and has the relevant permissions, etc.");
            Add(-221,"Bulk upload send acknowledgement failed","Try to execute the process again (Internal process failure).");
            // Code -220, between -221 and -219, has no entry. Both -219 and -218 end their
            // resolutions with "API.", whose period is trimmed and re-added.
            Add(-219,"Multi Axis motion to current direction is forbidden due to the presence of an MCS limit","When at least, one of the kinematic directions of the group are in MCS software limit, the only motion allowed is when the motion direction of each problematic kinematic direction opposes the direction of the limit:  * Software low  limit - positive.  * Software high limit - negative.Refer to the section 3.2. Status Register in the Maestro Administrative and Motion API.");
            Add(-218,"Single Axis motion in the current direction is forbidden due to the presence of a limit","When the axis is located at a hardware/software limit, the only motion allowed is in the opposite direction to the limit:  * Software low  limit - positive  * Software high limit - negative  * Hardware FLS limit - negative  * Hardware RLS limit - positiveRefer to the section 3.2.3 Status Register in the Maestro Administrative and Motion API.");
            Add(-217,"Multi Axis motion toward a software limit is forbidden","Check the software limit values in all members of the current group:When working in ACS modeUse the MC_ReadParameter function, for each member with the following enumerators:  * MMC_SW_LIMIT_HIGH_POS_PARAM - for high limit  * MMC_SW_LIMIT_LOW_POS_PARAM  - for low limitWhen working in MCS modeUse the MC_GroupReadParameter function (in group level) with the following enumerators:  * MMC_MCS_HIGH_LIMIT_ARRAY - for high limit.  * MMC_MCS_LOW_LIMIT_ARRAY - for low limit.Then make sure to request movement of the group only to positions where all members/directions are between these limits.");
            Add(-216,"Single Axis motion towards a software limit is forbidden","Check the software limit values of the current axis using the MC_ReadParameter function with the following enumerators:  * MMC_SW_LIMIT_HIGH_POS_PARAM - for high limit  * MMC_SW_LIMIT_LOW_POS_PARAM - for low limitThen make sure to request movement of the axis to positions only within the limits.");
            Add(-215,"Motion with current function block is forbidden at the MCS software limit","When at least, one of the kinematic directions of the group is located at a software limit,the only motion permitted is using MC_MoveLinearAbsolute/Relative or other permitted function blocks.");
            Add(-214,"Multi Axis motion in the current direction is forbidden due to the presence of an ACS limit","When at least, one of the axes in the group, is located at an ACS software limitthe only motion allowed is when the direction of each problematic axisopposes the direction of the limit:  * Software low  limit - positive  * Software high limit - negative  * Hardware FLS limit - negative  * Hardware RLS limit - positiveRefer to the section 3.2. Status Register in the Maestro Administrative and Motion API.");
            Add(-213,"Motion with current function block is forbidden at the ACS software limit","When the axis is located at a software limit, the only motion permitted is using MC_Move[Linear]Absolute/Relative or other permitted function blocks.");
            Add(-212,"Motion with the current function block is forbidden with the present hardware limit","When the axis is located at a hardware limit, the only motion permitted is using MC_MoveAbsolute/Relative or other permitted function blocks.");
            Add(-211,"Contradiction between high and low software limits","When setting the high or low software limit, make sure that the \"low\" limit is lower than the \"high\" limit and vice versa.");
            Add(-210,"Current transition mode is not supported in ACS mode","When inserting an FB in ACS mode,  you can set only one type of transition mode.The only supported transition mode in ACS is \"MC_TM_CORNER_DIST_CV_POLYNOM5_NAXES\".");
            Add(-209,"The current coordinate system is not supported","Please only use supported coordinate systems: * ACS * MCS");
            Add(-208,"Unsupported definition of only one Cartesian direction","Elmo does not support the Cartesian coordinate system in only one direction.If you wish to continue using the Cartesian coordinate system in only one direction:Either simply run the linear FB's in ACS mode. The disadvantage of using ACS mode is that you cannot use the transformation mechanism.Alternatively, another solution is to use this axis as N axis.");
            Add(-207,"Not all the axes are defined in the Kinematic group","When you perform a kinematic definition you should set allthe members of the group to the kinematic group.");
            Add(-206,"The requested data is not present in the personality file","Make sure that the personality file located at:/var/MMC/config/resources/Personality.xml is up to date.");
            Add(-205,"The personality file format is wrong","Make sure that the personality file located at:/var/MMC/config/resources/Personality.xml is not corrupt.If corrupt, restart the Maestro and try again.");
            Add(-204,"N axes definition are not consecutive","When you define the kinematic directions in the vector, make sure that all used N axes are defined consecutively.");
            Add(-203,"The current kinematic direction is not supported","Make sure that you only select a supported kinematic direction.");
            // The figure 1400 appears in the texts of -202, -164 and -3 as separate literals, not
            // as a shared constant. Editing one text does not update the others.
            Add(-202,"Illegal bulk upload buffer limits","Make sure that the high buffer limit is higher that low buffer limit.Make sure that the difference between high and low limit, is lower than 1400 (IPC packet size).");
            Add(-201,"The sequence number is unexpected","Try to execute the process again (Internal process failure).");
            Add(-200,"Unexpected message, communication layer.","Try to execute the process again (Internal process failure).");
            Add(-199,"No valid message, zero length","Try to execute the process again (Internal process failure).");
            Add(-198,"No pending messages in the queue","Try to execute the process again (Internal process failure).");
            Add(-197,"Trying to upload a buffer that is larger than the IPC packet size","Make sure that the high buffer limit is lower than 65,600.");
            Add(-196,"Trying to upload a buffer that is zero or negatively sized","Try to execute the process again (Internal process failure).");
            Add(-195,"The delay setting between messages failed","Try to execute the process again (Internal process failure).");
            Add(-194,"Internal resources allocation error","Try to execute the process again (Internal process failure).");
            Add(-193,"Bulk upload initialization process failed","Try to execute the process again (Internal process failure).");
            Add(-192,"Failed to create the thread managing the upload process","Try to execute the process again (Internal process failure).");
            Add(-191,"The response message is unexpected when considering the request message (DS301 layer).","Try to execute the process again (Internal process failure).");
            Add(-190,"A message arrival has timed out","Try to execute the process again (Internal process failure).");
            Add(-189,"Cannot initiate another bulk upload process","Only one bulk upload process is allowed at a time.Make sure that the current bulk process has completed using \"MMC_GetBulkUploadStatusCmd\", and then try again.");
            Add(-188,"This function is only supported in a 3D situation","If you are using the circular radius function, define the system kinematics (using MMC_SetKinTransform) so that it includes all Cartesian directions (X,Y,Z).");
            // The event modes 0 to 2 are written as inline bullets. The last item ends in a
            // letter, so GetString(-187) appends a period after "Immediate notification".
            Add(-187,"An incorrect event mode input was set to the function","Please reset the input Event mode to any of the following:* (0) - No notification* (1) - Cycle notification* (2) - Immediate notification");
            Add(-186,"General Profiler error","This is an emergency error realted to internal calculation.");
            Add(-185,"The arc short long input is not acceptable","Please verify that the arc short long  parameter is correctly set for the circle mode you are using:* Border mode - Must be MC_NONE_ARC_CHOICE* Center mode - Must not be MC_NONE_ARC_CHOICE* Radius mode - Must not be MC_NONE_ARC_CHOICE* Angle mode  - Must be MC_NONE_ARC_CHOICE");
            Add(-184,"The path choice input is not acceptable","Please verify that the path choice parameter is correctly set for the circle mode you are using:* Border mode - Must be MC_NONE_PATH_CHOICE* Center mode - Must be MC_NONE_PATH_CHOICE* Radius mode - Must not be MC_NONE_PATH_CHOICE* Angle mode  - Must be MC_NONE_PATH_CHOICE");
            Add(-183,"Illegal input value to MMC_SetEnquireFbStatusCmd","The input variable can be 0 or 1.");
            Add(-182,"Inappropriate state for MMC_SetKinTransform function","The MMC_SetKinTransform function can be operated only in one of the following states: 1. GROUP_DISABLED. 2. GROUP_STANDBY.");
            Add(-181,"Wrong coefficient ratio","When using the NC_TR_SHIFT_FUNC function in a Kinematic transformation function, always maintain the ratio between the coefficients (actually used in the axes):NC_BACK_TR_RATIO_COEF * NC_BACK_SHIFT_COEF  = 1The maximum permitted deviation is 1E-5.");
            Add(-180,"Transition mode is not supported","Please use another transition mode.");
            Add(-179,"Unable to clear the function block list","Try to execute the process again (Internal process failure).");
            Add(-178,"The node is in motion","You cannot clear the function block list while the Axis/Group is in motion.Stop the axis/group and repeat the function command.");
            Add(-177,"Cannot retrieve the node pointer","Make sure that you have entered a correct Axis/Group reference.");
            Add(-176,"The present type of parameter is not suitable for this function","If you are using the following:    [read/write] Axis Parameter function    Only use axis related parameters    [read/write] Group Parameter function   Only use group related parameters    [read/write] Global Parameter function  Only use global related parameters");
            Add(-175,"IEC system error","The required IEC operation has failed.Try to execute the process again (Internal process failure).");
            Add(-174,"Wrong input enumerator to IEC control function","Set a legal enumerator value to the input structure");
            Add(-173,"You have enter wrong slave ID to the input structure","The input structure of the function contains the list of slave ID's.Each of them should be valid, and should reference an equal or greater than zero, and less than the actual number of slaves.");
            Add(-172,"You have entered an incorrect number of slaves, or no slave connected","The number of slaves should be greater than zero and less or equal to the actual number of slaves.Attempt to scan the Ethercat network has failed. This is an ethercat network problem, please check the network state.");
            Add(-171,"There is no open EtherCAT communication on the Maestro","Make sure that the EtherCAT HW connection is established.");
            Add(-170,"System function failure.","Check the communication cables between the Maestro and drives.");
            Add(-169,"Unable to create FOE Download Thread","Try to execute the process again (Internal process failure).");
            Add(-168,"Configuration enumerator is out of range","The function bulk read can work separately and parallel for two different applications.To select the desired configuration you should set the eConfiguration parameter to 1 or 2.");
            Add(-167,"Number of axes is out of range","The number of axes can be between 1 and 100.");
            Add(-166,"Trying to read from an unallocated memory segment","Verify that you have performed the bulk read configuration successfully, before reading the data.");
            Add(-165,"Bulk read memory allocation failed","Config bulk - memory allocation failed.Try to execute the process again (Internal process failure).");
            Add(-164,"You have exceeded the maximum data packet size","The maximum packet size is 1400 [bytes].To reduce the packet size, reduce one of the following parameters:*   Number of axes.*   Number of signals for each axis.");
            Add(-163,"Wrong input to ConfigBulkRead function","Check the following parameters:*   ucIsPreset should be set to 0 or 1.*   uBulkReadParams-> eBulkReadPreset should be set between 1 and 4.");
            Add(-162,"Cannot retrieve the recorder values array","Try to execute the process again (Internal process failure).");
            // Code -161, between -162 and -160, has no entry and returns the unknown item from
            // Get.
            Add(-160,"The Maestro unable to open FOE connection with any one of the slaves","Check the communication cables between the Maestro and drives.");
            Add(-159,"Failure during FOE TFTP transfer","Make sure that the input arguments of the DownloadFOE function are correct.The server should be set to PC IP.The file name should also be present in the PC.");
            Add(-158,"You have reached the maximum number of FOE retries","Check the communication cables between the Maestro and drives.");
            Add(-157,"Unable to close FOE communication","Checkc all HW connection and try the process again.");
            Add(-156,"Write FOE packet error","Write FOE process has failed.Checkc all HW connection and try the process again.");
            Add(-155,"FOE File system error","Make sure that the requested file is successfully copied to the Maestro and located at:'/tmp/[file name]'.Check that the file permissions are set to 'rw'.");
            Add(-154,"Unable to set the requested slave state","Before beginning the FOE procedure, the Maestro automatically changes all slaves to BOOT state.At the end of the FOE procedure,  the Maestro automatically changes all the slaves back to OPERATIONAL state.If one of the slaves fails to change state you will receive this error.Try changing the slave state described above, manually using the EtherCAT configurator in EAS.");
            Add(-153,"Input position is out of range","The maximum allowed position defined by Modulu parameter in the SetPosition function.");
            // Codes -152 to -147 each list their allowed enumerator values, with spacing inside
            // the literal. GetString(-151) ends with "MC_COUNTERCLOCKWISE = 2" followed by the
            // appended period.
            Add(-152,"Arc short long is out of range","The arc short long can be only one of the following:    MC_NONE_ARC_CHOICE     = 0    MC_SHORT               = 1    MC_LONG                = 2");
            Add(-151,"Path choice is out of range","The path choice can be only one of the following:    MC_NONE_PATH_CHOICE = 0    MC_CLOCKWISE        = 1    MC_COUNTERCLOCKWISE = 2");
            Add(-150,"Circle mode is out of range","The circle mode can be only one of the following:    MC_BORDER_CIRC_MODE    = 1    MC_CENTER_CIRC_MODE    = 2    MC_RADIUS_CIRC_MODE    = 3    MC_ANGLE_CIRC_MODE     = 4");
            Add(-149,"Coordinate system is out of range","The coordinate system can be only one of the following:    MC_ACS_COORD    = 1    MC_MCS_COORD    = 2    MC_PCS_COORD    = 3");
            Add(-148,"Zero or negative velocity input","Change the velocity parameter to a positive value.");
            Add(-147,"Direction mode is out of range","The direction mode can be only one of the following:    MC_POSITIVE_DIRECTION   = 1    MC_SHORTEST_WAY         = 2    MC_NEGATIVE_DIRECTION   = 3    MC_CURRENT_DIRECTION    = 4");
            // Codes -146 and -145 give ordering rules between the maximum values and the
            // limit-stop values, and quote enumerator numbers 26 and 23, all as text. Both
            // resolutions end in a period, which is trimmed and re-added.
            Add(-146,"Maximum jerk parameter is out of range","Make sure that the value is not zero.Check the maximum allowed jerk using the \"MMC_ReadParameter\" function.The maximum jerk parameter enumerator is \"MMC_MAX_JERK_PARAM\" (26).In case of changing MAX_JERK make sure that the value is larger than LIMIT_STOP_JERK.In case of changing LIMIT_STOP_JERK make sure that the value is smaller than MAX_JERK.");
            Add(-145,"Maximum deceleration parameter is out of range","Make sure that the value is not zero.Check the maximum allowed deceleration using the \"MMC_ReadParameter\" function.The maximum deceleration parameter enumerator is \"MMC_MAX_DECELERATION_PARAM\" (23).In case of changing MAX_DC make sure that the value is larger than LIMIT_STOP_DECELERATION.In case of changing LIMIT_STOP_DECELERATION make sure that the value is smaller than MAX_DC.");
            Add(-144,"Maximum acceleration parameter is out of range","Make sure that the value is not zero.Check the maximum allowed acceleration using the \"MMC_ReadParameter\" function.The maximum acceleration parameter enumerator is \"MMC_MAX_ACCELERATION_PARAM\"(19).");
            Add(-143,"Maximum velocity parameter is out of range","Check the maximum allowed velocity using the \"MMC_ReadParameter\" function. The maximum velocity parameter enumerator is \"MMC_MAX_VELOCITY_PARAM\" (15).");
            Add(-142,"Digital input number is out of range","The input digital range is [0 .... 31]");
            Add(-141,"Homing method is out of range","The homing methods range is [1 .... 35]");
            Add(-140,"Buffer mode is out of range","You can only choose one of the following modes:    MC_NULL_BUF_MODE            = 0    MC_ABORTING_MODE            = 1    MC_BUFFERED_MODE            = 2    MC_BLENDING_LOW_MODE        = 3    MC_BLENDING_PREVIOUS_MODE   = 4    MC_BLENDING_NEXT_MODE       = 5    MC_BLENDING_HIGH_MODE       = 6");
            Add(-139,"Transformation function is out of range","The transformation function can be only one of the following:    * NC_TR_NONE_FUNC  (0)  where there are no transitions between ACS and MSC.    * NC_TR_SHIFT_FUNC (1)  where there are linear transformations between ACS to MCS but no reverse transformations between MCS and ACS.");
            Add(-138,"The number of axes is out of range","When you are using the \"MMC_SetKinTransform\" function, you cannot set the number of axes to larger than the actual number of axes in the group.The number of axes should be the actual number of axes that comprise the group motion.");
            Add(-137,"Set override input arguments are out of range","You set incorrect input arguments to the override function.Check the following inputs:* Velocity factor should be between 0 and 1.* Update velocity factor Index should only be NC_OVERRIDE_MAX_VEL_FACTOR (3).Note: the resolution of the velocity factor is 0.001.");
            Add(-136,"Incorrect \"SetIsToLoad\" value","The input value uses a logical convention. You can only set [0/1] values as input.");
            Add(-135,"The file type that you chose does not exist","When you download/upload file through TFTP you can only use one of the following file types:    MMC_PARAMETER_FILE_DOWNLOAD           = 0    MMC_RESOURCE_FILE_DOWNLOAD            = 1    MMC_SNAPSHOT_RESOURCE_FILE_DOWNLOAD   = 2    MMC_ETHERCAT_CFG_FILE_DOWNLOAD        = 3    MMC_PERSONALITY_FILE_DOWNLOAD         = 4");
            Add(-134,"Trigger window parameters is out of range","You enter illegal recording parameters to - recording parameters vector (Rp).When you set the MMC_BEGIN_RECORDING_IN structure, make sure that the Rp[4] value are less or equal to Rp[5].");
            // The stated rule keeps table size plus start offset below 100,000. A start offset of
            // 99,000 with a 2,000-value table totals 101,000 and falls outside it. This class only
            // reports the text.
            Add(-133,"The current segment in the error table is out of range","Check the following parameters:    * Start offset should be a positive number.    * Start offset should be a less then 100,000.    * (Error table size + Start offset) should be less then 100,000.");
            Add(-132,"Error table resolution is out of range","Set a permitted resolution between [0 .... 4194304].");
            Add(-131,"The error table number is out of range","You can only use one of the following numbers: 0,1,2,3,4,5.");
            Add(-130,"Transition mode parameter is out of range","Use only one of the following transition modes:    MC_TM_NONE_MODE                    = 0    MC_TM_MAX_VELOCITY_MODE            = 1    MC_TM_DEFINED_VELOCITY_MODE        = 2    MC_TM_CORNER_DISTANCE_MODE         = 3    MC_TM_MAX_CORNER_DEVIATION_MODE    = 4    MC_TM_SWITCH_RADIUS_MODE           = 5    MC_TM_CORNER_DIST_TC_POLYNOM       = 6    MC_TM_CORNER_DIST_CV_POLYNOM3      = 7    MC_TM_CORNER_DIST_CV_POLYNOM5      = 8");
            Add(-129,"The file transfer through TFTP failed","Please make sure:    The firewall is not blocking Port 69 in UDP.Download:    Your TFTP server is turned on and points to the correct directory.    The file name you enter is correct and the file exists.    You set the correct IP address.Upload:    Your TFTP server is turned on and points to the correct directory.    You set the correct IP address.");
            Add(-128,"The ModBUS server is already running","You cannot start the ModBUS server when the ModBUS is already in RUNNING state.To check the current ModBUS state use MMC_MbusIsRunning function.To change the ModBUS to non-RUNNING state, use MMC_MbusStopServer function.");
            Add(-127,"ModBUS  table ID is incorrect","When referencing the ModBUS table, the table ID should be legal.The table ID should be an integer between [1 ... 247].");
            Add(-126,"You have exceeded the limit of the ModBUS table","Make sure that you have not exceeded the limit of any of the ModBUS tables. Their limits are as follows:        *  Holding register - 33,792        *  Coils            - 1,024        *  Inputs           - 1,024");
            Add(-125,"Cannot change axis operation mode","You cannot change the operation mode of the axis when the axis is a member of a group.First, remove this axis from all groups where it is a member, and then, run the function.");
            Add(-124,"Error correction table is already mapped to this axis","You cannon allocate an error correction table to an axis when another error table is already allocated to this axis.If you wish to allocate this error correction table to this axis, free this axis of any other error correction tables using DiableErrorTable and UnloadErrorTable functions.");
            Add(-123,"Cannot operate with current error correction table","You are trying to operate with error correction table that is not loaded.Load the table using LoadErrorTable function and then try again.");
            // After -123 the next entry is -120, so -122 and -121 return the unknown item.
            Add(-120,"Cannot unload error correction table","You are trying to unload an error correction table that is already enabled.To unload the table run DisableErrorTable function and then run the UnloadErrorTable function.");
            Add(-119,"Error Correction Table is already taken","You cannot allocate the same table twice.");
            Add(-118,"Cannot add another table","You have reached the maximum number of error correction tables.The maximum number of tables is 4.If you wish to add to this table, remove another table using DisableErrorTable and then the UnloadErrorTable functions.Another reason for this error maybe that you have reached the maximum limit of values in all ErrorCorrectionTables.The maximum limit is 100,000.");
            Add(-117,"The Error correction table is wrong","Check the data table in the file you created is correct.The size of the table must be as described in the header.All the values in the table must be numbers.All the delimiters between the numbers must be a space.");
            // The five-row header description sits on one line with its numbered items inline. The
            // resolution ends "in all tables", so GetString appends a period.
            Add(-116,"You have a problem with the header of the Error correction input file","Check that the error correction input file exists in the correct path you associated it.The error correction input file has a 5-rows header.Each row must contain a valid value according to the description:  1. Error table dimension  - #NUMBER (support 2 and 3)  2. Start position - #Xpos #Ypos ... (as dimension number)  3. Axis grid size - Axis step on the correction table (in units Log2(X)) (number of values as     dimension number)   4. Table dimensions  - #Row's  #Column's  #NumberOfTables  5. Table size  - The total number of values in all tables");
            Add(-115,"You have chosen an incompatible Buffer mode vs. Transition mode combination","If you use a group motion function, you must enter a Buffer mode and Transition mode.Not all combinations are permitted.The list of all permitted combinations:  1.   MC_ABORTING_MODE vs. MC_TM_NONE_MODE  2.   MC_BUFFERED_MODE vs. MC_TM_NONE_MODE  3.   MC_BLENDING_LOW_MODE vs. MC_TM_DEFINED_VELOCITY_MODE  4.   MC_BLENDING_LOW_MODE vs. MC_TM_CORNER_DISTANCE_MODE  5.   MC_BLENDING_LOW_MODE vs. MC_TM_MAX_CORNER_DEVIATION_MODE  6.   MC_BLENDING_LOW_MODE vs. MC_TM_SWITCH_RADIUS_MODE  7.   MC_BLENDING_PREVIOUS_MODE vs. MC_TM_DEFINED_VELOCITY_MODE  8.   MC_BLENDING_PREVIOUS_MODE vs. MC_TM_CORNER_DISTANCE_MODE  9.   MC_BLENDING_PREVIOUS_MODE vs. MC_TM_MAX_CORNER_DEVIATION_MODE  10. MC_BLENDING_PREVIOUS_MODE vs. MC_TM_SWITCH_RADIUS_MODE  11. MC_BLENDING_NEXT_MODE vs. MC_TM_DEFINED_VELOCITY_MODE  12. MC_BLENDING_NEXT_MODE vs. MC_TM_CORNER_DISTANCE_MODE  13. MC_BLENDING_NEXT_MODE vs. MC_TM_MAX_CORNER_DEVIATION_MODE  14. MC_BLENDING_NEXT_MODE vs. MC_TM_SWITCH_RADIUS_MODE  15. MC_BLENDING_HIGH_MODE vs. MC_TM_DEFINED_VELOCITY_MODE  16. MC_BLENDING_HIGH_MODE vs. MC_TM_CORNER_DISTANCE_MODE  17. MC_BLENDING_HIGH_MODE vs. MC_TM_MAX_CORNER_DEVIATION_MODE  18. MC_BLENDING_HIGH_MODE vs. MC_TM_SWITCH_RADIUS_MODE  19. MC_BUFFERED_MODE vs. MC_TM_SWITCH_RADIUS_MODE");
            // Codes -114, -112, -80 and -79 all store "Internal process failure" with the same
            // resolution. Their GetString outputs are identical strings, and only the ErrorItem's
            // code separates them.
            Add(-114,"Internal process failure","Try to execute the process again (Internal process failure).");
            Add(-113,"Already in desired mode","You wish to Enable/Disable one of the following:  * CommGateWay.  * ConfigMode.But you cannot, you are already in the desired state.");
            Add(-112,"Internal process failure","Try to execute the process again (Internal process failure).");
            Add(-111,"Parameter has no value","When you used the Read/Write Real/Bool parameter functions, the parameter value contained NULL.");
            Add(-110,"Get diagnostics has a communication failure","Critical error!!!Check your cable connections.Verify that you have configured the EtherCAT network on the configuration file properly.The EtherCAT configuration file must be located at:/mnt/jffs/MMC/config/Ethercat/cfg.xml");
            Add(-109,"Parameter index has an incorrect value","When using Read/Write Real/Bool parameter functions, the parameter index must be larger than 0 and smaller than MMC_MAX_PARAMETERS_NUM.");
            Add(-108,"The motion is not 2D circular angle motion","You tried to operate the MoveCircularAbsolute function in Angle mode but the number of axis in your group is more than 2.Use MoveCircularAbsolute function with only 2 axes in the group.");
            Add(-106,"MCS coordinate system is not set","If you try to operate a function in the MCS coordinate system you must to run the MMC_SetKinTransform function before executing the new function.If you perform any changes in your group members (add/remove axis) you must run the MMC_SetKinTransform function again.");
            Add(-105,"Change of coordinate system while in motion is not permitted","You cannot change the coordinate system when the group is in motion.Wait until the motion is completed and then change the coordinate system.Use the MMC_GetFbDepthCmd function to examine how many function blocks are currently in the list. If you receive \"\"0 \"\", there are no function blocks in the list and you can change the coordinate system.");
            // The maximum signal number of 57 is stated in text only; the lookup returns it for
            // -104 regardless of the request that failed.
            Add(-104,"Incorrect recording parameter","You exceeded the maximum signal number (signal index).When you define which signal to record in the Recording Vector, the maximum signal number can only be 57.");
            Add(-103,"Synchronized motion / administrative is prohibited","You are not able to operate any motion function such as MoveAbsolute, MoveRelative, MoveVelocity, Stop, Halt etc, oradministrative operation such as wait unitl condition. to a single axis drive, when the same drive is a member of a group.To operate motion of this axis you have two possible solutions: * Remove this axis from all groups where it is a member, and then run the single axis motion      function. * Move this axis using a MultiAxis functions like      MoveLinearAbsoulute, MoveLinearRelative, GroupStop, GroupHalt etc.");
            // After -103 the next entry is -101, so -102 returns the unknown item. The resolution
            // of -101 lists per-axis checks in a single literal.
            Add(-101,"One group member is not in StandStill","You tried to move the Group's state to Enabled while its state is Disabled. One of the group members is not in StandStill state.Check the state of all axes in the group. For each axis that is in Disabled state, run the Power ON command using the MMC_PowerCmd function.If an axis is in error state, run the MMC_ResetCmd function to reset the error and then run the Power ON command.If an axis is in motion state, wait until it completes the motion before running the Group Enable function.");
            Add(-100,"Communication initialization failure","Try to execute the process again (Internal process failure).");
            Add(-99,"The parameters for the Get shared memory, failed","Try to execute the process again (Internal process failure).");
            Add(-97,"The parameters for the shared memory key failed","Try to execute the process again (Internal process failure).");
            Add(-96,"Resource has reached the maximum number of nodes in the group","Check the Resource file, and make sure that you do not exceed the maximum limit of nodes in a Group.The maximum number of nodes in a group is 16.");
            Add(-95,"Resource tried to create a group object and failed","Failed to create vector.Try to execute the process again (Internal process failure).");
            // The twelve-item checklist is written inline. It ends with "(DIVIDER-1)].", which is
            // trimmed to "(DIVIDER-1)]" and given one period by GetString.
            Add(-94,"The resource tried to create a node object and failed","The problem is in the resource file. Check the following parameters:  1. Maximum number of nodes must be less than 96.  2. For EtherCAT      a. Minimal cycle time is 1000[usec] = 1[msec]     b. Maximal cycle time is 100,000[usec] = 100[msec]     c. Minimal MB cycle time is 1000[usec] = 1[msec]     d. Maximal MB cycle time is 200,000[usec] = 200[msec]     e. Minimal BG cycle time is 100[usec] = 0.1[msec]     f. Maximal BG cycle time is 2000[usec] = 2[msec]     g. CycleTime Less or equal to MB CycleTime     h. MB CycleTime Less or equal to BG CycleTime * 1000  3. For CAN     a. Minimal cycle time is 1000[usec] = 1[msec]     b. The baud rate must be one of the following:       * 125.       * 250.       * 500.       * 800.       * 1000.  4. Maximum number of nodes in a group is 16.  5. Missing NC_AXIS definition of non-group type.  6. Missing MODULO definition of non-group type.  7. Missing DIVIDER definition of non-group type.  8. The Type of each node in the \"\"TYPE\"\" field must be one of the following:     a. \"\"ds301 \"\"     b. \"\"ds401 \"\"     c. \"\"ds402 \"\"     d. \"\"ds406 \"\".     e. \"\"virtual \"\".  9. The connection type in the \"\"NET_TYPE \"\" field must be one of the following:     a. \"\"CAN \"\"     b. \"\"EtherCAT \"\"  10. If you use the /var/MMC/config/parameters/MMCGeneralPrm.xml file to update        global parameters take care about their low and high limits.  11. DIVIDER value must be in the following range [0...4].  12. MODULO value must be in the following range [0...(DIVIDER-1)].");
            Add(-93,"Resource file has an incorrect node cycle shift modulo","The MODULO value must be in the following range [0...(DIVIDER-1)].");
            Add(-92,"Resource file has an incorrect node cycle period divider","The DIVIDER value must be in the following range [0...4].");
            // After -92 the next entry is -90, so -91 returns the unknown item.
            Add(-90,"Resource maximum number of nodes reached","The maximum number of axes has been reached.Reduce the axes number to 96.");
            Add(-89,"Parameter file is out of range","If you use the following file:/var/MMC/config/parameters/MMCGeneralPrm.xml as input for Axis Parameters to the Maestro, make sure to set their low and high limits correctly.To see the limits, refer to the Axis Parameter table.");
            Add(-88,"Resource is using the incorrect baudrate","This error is only relevant for CAN connections.Verify that the baud rate in the resource file is one of the following:       * 125.       * 250.       * 500.       * 800.       * 1000.");
            Add(-87,"Resource is set with an incorrect cycle time","Check the CycleTime configurations in the resource file located at:/mnt/jffs/MMC/config/resources/MMCResources.xml.For EtherCAT:     a. Minimal cycle time is 1000[usec] = 1[msec]     b. Maximal cycle time is 100,000[usec] = 100[msec]     c. Minimal MB cycle time is 1000[usec] = 1[msec]     d. Maximal MB cycle time is 200,000[usec] = 200[msec]     e. Minimal BG cycle time is 100[usec] = 0.1[msec]     f. Maximal BG cycle time is 2000[usec] = 2[msec]     g. CycleTime Less or equal to MB CycleTime.     h. MB CycleTime Less or equal to BG CycleTime * 1000.For CAN:     a. Minimal cycle time is 1000[usec] = 1[msec]");
            Add(-86,"Resource is an incorrect node type","The Type of each node in the \"\"TYPE\"\" field must be one of the following:     a. \"\"ds301 \"\"     b. \"\"ds401 \"\"     c. \"\"ds402 \"\"     d. \"\"ds406 \"\"     e. \"\"virtual \"\"");
            // Code -85, between -86 and -84, has no entry. The paired escaped quotes around node
            // types in -86 display as two quote marks on each side.
            Add(-84,"Resource is an incorrect communication type","Open the resource file on the Maestro, located at:/mnt/jffs/MMC/config/resources/MMCResources.xmlVerify that the NET_TYPE is one of the following:  1. CAN.  2. ETHERCAT.If they are not, set the NET_TYPE correctly and restart the Maestro.");
            Add(-83,"Resource is not a group","Try to execute the process again (Internal process failure).");
            Add(-82,"group object creation failure","The group creation failed. Check the resource file on the Maestro located at:/mnt/jffs/MMC/config/resources/MMCResources.xml.  1. Verify that the group name is unique.  2. Verify that the group ID is unique.  3. Verify that all the named Members of the group are defined with their complimentary Node name.  4. Verify that the DIM parameter is same as the number of Members.  5. Verify that the number of Members is less than 16.  6. Verify that the TYPE is \"\"group \"\".");
            Add(-81,"Incorrect member node indexed","To remove a node from the group, you must use valid indexes.The allowed range is [0...15].");
            Add(-80,"Internal process failure","Try to execute the process again (Internal process failure).");
            Add(-79,"Internal process failure","Try to execute the process again (Internal process failure).");
            Add(-78,"Error in opening Real time driver","Critical error!!!Try to execute the process again (Internal process failure).");
            Add(-77,"Incorrect transformation function","When you run the MMC_SetKinTransform function you should set the transformation function type as input to the MMC_SETKINTRANSFORM_IN structure.Only  the single NC_TR_SHIFT_FUNC (1) function is supported by the Maestro.Set only this function.");
            Add(-76,"Write attempt to Read Only parameter","You cannot change this parameter. Refer to the Maestro Administrative and Motion API.");
            Add(-75,"Wrong parameter cast type","Make sure the input parameter type is appropriate to the API.");
            // Code -74 repeats most of the checklist of -94 as a separate literal. The two strings
            // are independent, so editing one leaves the other unchanged.
            Add(-74,"Real time driver not initialized","Critical error!!!You have a serious problem with your resource file. Check the following parameters:  1. Maximum number of nodes must be less than 96.  2. For EtherCAT      a. Minimal cycle time is 1000[usec] = 1[msec].     b. Maximal cycle time is 100,000[usec] = 100[msec].     c. Minimal MB cycle time is 1000[usec] = 1[msec].     d. Maximal MB cycle time is 200,000[usec] = 200[msec].     e. Minimal BG cycle time is 100[usec] = 0.1[msec].     f. Maximal BG cycle time is 2000[usec] = 2[msec].     g. CycleTime Less or equal to MB CycleTime.     h. MB CycleTime Less or equal to BG CycleTime * 1000.  3. For CANbus     a. Minimal cycle time is 1000[usec] = 1[msec].     b. The baud rate must be one of the following.       * 125.       * 250.       * 500.       * 800.       * 1000.  4. Maximum number of nodes in a group is 16.  5. Missing NC_AXIS definition of non-group type.  6. Missing MODULO definition of non-group type.  7. Missing DIVIDER definition of non-group type.  8. The Type of each node in the \"\"TYPE\"\" field must be one of the following:     a. \"\"ds301 \"\".     b. \"\"ds401 \"\".     c. \"\"ds402 \"\".     d. \"\"ds406 \"\".     e. \"\"virtual \"\".  9. The connection type in the \"\"NET_TYPE \"\" field must be one of the following:     a. \"\"CAN \"\".     b. \"\"EtherCAT \"\".  10. If you use the /var/MMC/config/parameters/MMCGeneralPrm.xml file to update        global parameters take care to set their low and high limits correctly.  11. DIVIDER value must be in the following range [0...4].  12. MODULO value must be in the following range [0...(DIVIDER-1)].");
            // Codes -73 and -71, on either side of -72 and -70, have no entries and return the
            // unknown item.
            Add(-72,"Profiler recalc end velocity failure","Critical error!!!Try to execute the process again (Internal process failure).");
            Add(-70,"Max number of members in group is reached","Do not add more than 16 axes to a group.If you use the MMC_RemoveAxisFromGroup function, do not use an index larger than 16 to remove the axis.");
            Add(-69,"An attempt was made to add an axis member to a group when the axis or ID is already present in the group.","Try to change the ID of the axis you wish to add, to an unused ID.If you still receive the error, then this node handle is already in the group.");
            Add(-68,"Communication scan bus process failure","This function is relevant only for a CAN network.");
            Add(-67,"Close communication failure.","Check if you are not already connected.");
            Add(-66,"Maestro open communications internal failure.","The Ethercat Configuration file may not have been configured, or is was configured using an unsupported version.Try re-configuring the Ethercat via the EAS Ethercat Configuration tool.");
            Add(-65,"XML parser failure","The Maestro resource file / Ethercat configuration file is corrupted.Try re-configuring the Ethercat via the EAS Ethercat Configuration tool or download resource file again for CAN.");
            Add(-64,"Dynamic memory allocation fail","Critical error!!!Try to execute the process again (Internal process failure).");
            Add(-63,"FS(File System) failure.","Critical error!!!Try to execute the process again (Internal process failure).");
            Add(-62,"Network reset statistics failure","The ResetCommStatistics function only operates with EtherCAT network,1. Check the hardware connections between the Maestro and the servo drives.2. Verify that the servo drives are powered on.3. Verify that your resource file is appropriate to the setup.4. Verify that you have proper EtherCAT network configuration file that located on the Maestro here: \"\"/mnt/jffs/MMC/config/Ethercat/cfg.xml \"\" - you can create this file using Ethercat Configuration window in EAS.");
            Add(-61,"Network get statistics failure","Critical error!!!The GetCommStatistics function only operates with EtherCAT network. 1. Check the hardware connections between the Maestro and the drive(s).2. Verify that the drive's are power on.3. Verify that your resource file is appropriate to the setup.4. Verify that you have proper EtherCAT network configuration file located on the Maestro at: \"\"/mnt/jffs/MMC/config/Ethercat/cfg.xml \"\" - you can create this file using Ethercat Configuration window in EAS.");
            Add(-60,"Network scan failure","Critical error!!!The Network Scan function must only work with CAN network. Check the hardware connections between the Maestro and the drive. Also, make sure to place terminators in the empty sockets.Verify that the drive's are powered on.Verify that your resource file is appropriate for the setup.");
            Add(-59,"Group is not found","Check that the name of the group in the resource file is the same as in the input structure of this function.Resource file location - \"\"/mnt/jffs/MMC/config/resources/ \"\"Input structure name - \"\"MMC_AXISBYNAME_IN \"\"Function name - \"\"MMC_GetGroupByNameCmd \"\"");
            Add(-58,"Wrong function argument type","The inputs to the function are not as expected in the API definition.Go to the API function block definition , find the function and verify that all the inputs are correct.");
            Add(-57,"The communication type is not appropriate to this function","There are functions for specific connection types (CAN/EtherCAT).If you do not have a proper connection type, you cannot run this function.");
            Add(-56,"Wrong motion operation mode","When  operating in Distributed mode you must set the appropriate operation mode for each movement function block type:  1. Move Abs/Rel/Add function must work in Position profile operation mode.  2. Move velocity/continues function must work in Velocity profile operation mode.  3. Move homing function must work in Homing operation mode.If you try to enable group, all group members should be in proper NC motion mode.Change the operation mode using the MMC_ChngOpMode function.");
            // The resolution of -55 says a zero connection handler is wrong. That zero is the
            // caller's handle value and is unrelated to the entry for code 0 in this table.
            Add(-55,"Connection handler is wrong","Critical error!!!You sent an incorrect connection handler to the function.Check that the connection handler is not zero.Check that you have performed the connection process successfully, and then use the correct connection handler.");
            Add(-54,"Group contains less than 2 axes.","You cannot perform the Group Enable command if you have less than two axes in the group.You can add axes to a group in two ways:1. Create a new resource file using EAS that has a group with more than one axis inside and download the resource file to Maestro.2. Use \"\"MMC_AddAxisToGroup\"\" function to add axis to group dynamically during the running of the application.");
            Add(-53,"Maestro does not support this function or this working mode (NC/Distributed)","Try to change the profile mode.If you are in NC mode change to Distributed mode.If you are in Distributed mode change to NC mode.");
            Add(-52,"Distributed base processor failure","Try to execute the process again (Internal process failure).");
            Add(-51,"Homing failed","Increase the delay to the HomeTimeOut value.If this does not solve the problem, try to simulate the same homing scenario without Maestro.");
            Add(-50,"Node in Distributed mode","In Distributed mode, you cannot load a new motion function block when the axis is currently in motion.Wait until the motion is complete and resend the function.");
            Add(-49,"Motion parameter assignment failed","Assign only one of the following motion types to the function:  1. eCAN_OPEN_MOVE_VELOCITY  2. eCAN_OPEN_MOVE_ABSOLUTE  3. eCAN_OPEN_MOVE_RELATIVE  4. eCAN_OPEN_MOVE_STOP  5. eCAN_OPEN_MOVE_HALT  6. eCAN_OPEN_MOVE_HOME");
            Add(-48,"Open file failed","Cannot open resource file, check that the resource file exists in the following path: \"\"/mnt/jffs/MMC/config/resources/MMCResources.xml \"\".If yes, check the file is correct.If no, create it using EAS and download a new resource file to the directory.");
            Add(-47,"Cannot open the directory where resource files are located","Check if the following directory exist \"\"/mnt/jffs/MMC/config/resources \"\" on Maestro.If you do not have such a directory , create it and download a new resource file to the directory.");
            Add(-46,"Failed to recreate the configuration table","mmc_set_resdefaultfile has failed.Try to execute the process again (Internal process failure).");
            Add(-45,"Failed to read the download version status from the flash params table","Reading download version status has failed.Try to execute the process again (Internal process failure).");
            Add(-44,"Internal process failure","Download version has failed due to internal process failure.Try to execute the process again.");
            Add(-43,"Set DHCP function sent with the wrong input parameter","When you send the Set_DHCP function you must update the input MMC_DHCP_SET_IN structure.The structure contains one object, set according to the following specification:  1. 0 - Disable DHCP.  2. 1 - Enable DHCP.");
            // After -43 the next entry is -40, so -42 and -41 return the unknown item.
            // GetString(-40) ends "run MMC_ExitCmd function." with its period trimmed and
            // restored.
            Add(-40,"Cannot operate this specific function in the current mode","There are certain functions that only operate in CONFIG_MODE_CONFIG.To change the mode from CONFIG_MODE_REGULAR to CONFIG_MODE_CONFIG run MMC_ConfigCmd function.To return to CONFIG_MODE_REGULAR mode run MMC_ExitCmd function.");
            Add(-39,"Cannot read event mask","Make sure the connection is currect.");
            Add(-37,"Get UDP socket from connection table fails","Cannot get the UDP socket with the given index.Check the index boundaries. Verify that you really have a socket on this index.");
            Add(-36,"Update of the event mask on-connection table fails","Cannot update the event mask table due to input error or error in the table.Make sure that the requested mask is not negative.");
            Add(-35,"Update of the UDP address on-connection table fails","Cannot update the UDP address table due to incorrect connection index or error in the table.");
            Add(-34,"Update of the UDP socket on-connection table fails","Cannot update the UDP socket table due to an incorrect connection index or error in the table.");
            // The error text of -33 refers to "the Resolution", meaning the second part that
            // GetString appends after ". ". That part lists the seven operations.
            Add(-33,"Cannot perform any of the operations listed in the Resolution when at least one of the axis is powered on","If you wish to operate one of the following functions, please verify that all your axes are powered off: 1. Download the file through TFTP. 2. Download the firmware. 3. Exit the Maestro application. 4. Enable a communication gateway. 5. Enable Maestro config mode (preop mode). 6. Reset System 7. Set Default parameters.");
            Add(-32,"Incorrect connection type parameter","The connection type parameter of the node is not permitted for this action.For example, If you are trying to download firmware, only perform it through the RPC connection.");
            Add(-31,"Calling this function from an IPC connection is not permitted","This function cannot operate in IPC connection mode. Run this function in RPC connection mode.");
            Add(-30,"Bind UDP socket fail","Open UDP channel has failed due to socket binding failure.Check that the input parameters are correct (port and IP).");
            Add(-29,"Open UDP socket fail","Open UDP channel has failed due to socket creation failure.Check that the input parameters are correct (port and IP).Check that the socket is not already open and try to execute the process again.");
            Add(-28,"Cannot open a UDP socket","Check that the socket is not already open.Check that the connection handler is correct, and that the function loads.");
            // Code -27, between -28 and -26, has no entry. The resolution of -26 ends in a script
            // path followed by a period; the trim removes only that final period, and the appended
            // one restores it.
            Add(-26,"Inappropriate connection status","To Download Firmware you need to be connected with only one RPC connection and without any IPC connections.Make sure that you connect to target Maestro with only one EAS application (only one PC).Make sure that you do not have any active application in the Maestro, if you have, stop the process or reset the Maestro.Make sure that you do not have any application execution in the StartUp script at: mnt/jffs/usr/UserStartUp.sh.");
            Add(-25,"Group cannot receive motion command because it's disabled","Run the Group Enabled function before sending motion commands");
            Add(-24,"Incorrect coordinate system was used or the coordinate system is not enabled at the present","Use group function with an accepted and proper coordinate system defined, allowed parameters is:MC_ACS_COORD(1)MC_MCS_COORD(2)If you are using one of the coordinate systems above and still receive this error then it signifies that this current function block does not support this coordinate system.For example; when using MoveCircularAbsolute function, only MCS coordinate system is supported.");
            Add(-23,"Axis Update Cycle Period or Shift is not compatible for the group","Verify that cycle period and cycle shift are equal in both, Group and axis.");
            // Comparisons in this text are spelled out in words such as "Less or equal to", not
            // symbols. The resolution ends "SyncTime Less than 1000", so GetString appends a
            // period after 1000.
            Add(-22,"One of the parameters is out of the permitted range","If you receive this message while running the motion of a single axis function block, please check the following parameters:  1. 0 Less than Velocity Less or equal to 100E9 (for move velocity -100E9 Less or equal to Velocity Less or equal to 100E9).  2. 0 Less than Acceleration Less or equal to 1000E9.  3. 0 Less than Deceleration Less or equal to 1000E9.  4. 0 Less than Jerk Less or equal to 2E12.  5. 0 Less than Buffer Mode Less than 7.  6. 0 Less than Direction Less than 5.For each of the following functions being used, check the appropriate parameter values:Multi-axis motion function, check the parameters above (for a single axis) and in addition check the  parameters:  1. 0 Less or equal to CoordSystem Less than 4.  2. 0 Less or equal to Circle Mode Less or equal to 4.  3. 0 Less or equal to  PathChoice Less than 3.  4. 0 Less or equal to Transition Mode Less than 6.SetOverride function, check the parameters:  1. 0 Less or equal to Velocity Factor Less or equal to 1.  2. 0 Less than Velocity Factor eNum Less than 3.ReadDigitalInput function, check the parameter:  0 Less than Input Number Less than 32.PowerON/OFF function, check the parameter:  1 Less or equal to Buffer Mode Less or equal to 2.HomingDS402 function, check the parameter:  1 Less or equal to Homing method Less or equal to 35.To change the coordinate system between two consequential function blocks, use the specific buffer mode MC_BUFFERED_MODE.The Move Path function supported transition mode is TM_NONE_MODEWhen setting the Kinematic transformation function, check the following parameters: 1. NumAxes Less or equal to Actual number of axis on the group. 2. McsToAcsFuncID == NC_TR_SHIFT_FUNC (1).Resexportfile or Resimportfile function, check the following parameter:    0 Less or equal to DownloadType Less or equal to 3.Recorder function with one of the following trigger types: 1. TG_RECORDING_TRIGGER_TYPE_EDGE_WindowIn 2. TG_RECORDING_TRIGGER_TYPE_EDGE_WindowOut 3. TG_RECORDING_TRIGGER_TYPE_LEVEL_WindowInside 4. TG_RECORDING_TRIGGER_TYPE_LEVEL_WindowOutsideThe uiRP.TG_RECORDING_TRIGGER_LEVEL_1 must be lower than uiRP.TG_RECORDING_TRIGGER_LEVEL_2.ErrorCorrectionTable functions, check the parameters:  1. 0 Less or equal to ErrorTableNumber Less or equal to 3  2. 0 Less or equal to TableResolution (axis grid size)- 1 to 4194304.HeartBeatTime functions, check the parameter0 Less than HeartBeatTime Less or equal to 65535CanSetSyncTime functions, check the parameterSyncTime Less than 1000");
            Add(-21,"Axis used by other group.","You cannot use the same axis in two different groups or in a group and as a single axis node.You can define the same axis in two different places. However, when the axis is activated from one place, it cannot be activated from another place.");
            // After -21 the next entry is -19, so -20 returns the unknown item.
            Add(-19,"The function block is already removed from the active list and marked as free","When the function block has completed its operation, it is automatically removed from the list and marked as free.If you work in IEC mode, it remains on the list even after the function block execution. To remove it from the list, run the GetFBStatus function after the function block is completed.");
            Add(-18,"The function block Handle validity check failed","This is an internal problem. Connection handler is wrong.");
            Add(-16,"Function block pointer not found / wrong device type or inappropriate node type.","Check that the function matching the node type (for example using fucntion for DS401 device on DS402 device)Check that the Axis Reference is correct.Make sure that the operation is appropriate to node type , do not try to execute operation that is relevant to SingleAxis on MultiAxis or vice versa.This error can be caused by an internal function block list management problem.");
            Add(-15,"Function block type not supported by Maestro","You tried to use a function that is not presently supported by Maestro.");
            // The limit of 1000 function blocks per node is stated in text only.
            Add(-14,"Free function blocks list is empty","You have entered the maximum number of function blocks to the node function block list.The maximum size is 1000 function blocks.Wait a delay time to allow the function blocks to execute. This will result in freeing the active function blocks list.To get the current function block depth use the MMC_GetFbDepthCmd function.");
            Add(-13,"Incorrect function block type parameter","You are trying to use a incorrect function block number. Allowed numbers are [1...80].");
            Add(-12,"The node type is incorrect","You are trying to use an inappropriate node type:  1. You may use only SingleAxis (0) or MultiAxis (1) types.  2. Using a function that is related to single axis, only use a SingleAxis node type.  3. Using a function that is related to multi axis only use a MultiAxis node type.  4. When working with Fast refernce make sure not to map SingleAxis parameter to a MultiAxis refenrce and vice versa.");
            Add(-11,"No free Nodes in the list","Be careful that you have not added more than 96 nodes to the Active Nodes list");
            Add(-10,"You are trying to perform an operation that cannot operate from Disabled mode","To see the allowed node state, refer to the PLCOpen state machine definition.");
            Add(-9,"Node is not found","There is no correlation between the resources used and the parameters file. Make sure the axes saved in the parameters files corresponds to the axis names in the resource file.");
            Add(-8,"Node state is unsuitable for the active function block","You are trying to perform an illegal node state transition.Check that your drives are connected to the Maestro.Refer to the allowed transitions in the PLCOpen state machine definition.");
            Add(-7,"The Node's function blocks' list is empty","The problem is in the function block list management.");
            Add(-6,"Incorrect Node handle (axis or group of axes)","Verify that you are using the correct axis reference.If you are using the recording mechanism, verify that Recording group input and Recording Parameter input on the MMC_BEGIN_RECORDING_IN structure is correctly defined.If you use the SetKinematicTransformation function, verify that \"\"NC_NODE_HNDL_T\"\" array is correctly defined in the MMC_SETKINTRANSFORM_IN structure.");
            Add(-5,"There is a call to begin recording when the Recorder is already operating","Wait until the recording completes or stop the recording process using MMC_StopRecordingCmd function.");
            Add(-4,"Illegal Record Gap value.Space between two successive records in units of CycleTime.","Verify that Recording Gap in the MMC_BEGIN_RECORDING_IN structure is greater than zero.");
            // The error text ends in "valid.", which is trimmed before ". " is added. The
            // resolution ends in "RecordLen[byte]", so GetString(-3) appends a period after the
            // bracket.
            Add(-3,"Record length is larger than the maximal recorder buffer size. Alternatively, input arguments to the MMC_UploadDataCmd function are not valid.","Verify that NumberOfSignals*NumberOfRows Less than 1,000,000.Verify the following legacy of the \"From\" and \"To\" parameters on MMC_UploadDataCmd function:  1. \"From\" Less than  \"To\".  2. (\"To\" - \"From\") Less or equal to 1400.  3. \"To\" Less than RecordLen[byte]");
            Add(-2,"NC driver memory mapping failure","Critical error!!!Close all resources and restart the Maestro.");
            Add(-1,"NC driver error","You may not have configured the EtherCAT Network.Please run the Ethercat configurator from the Elmo Application Studio (EAS).You may have performed a Mailbox (SDO) operation on a non-existing mailbox based device.");
            // Code 0 has its own entry, so Get(0) returns this "Undefined error." item, not the
            // unknown-code item. A caller that treats 0 as success must check for it before
            // calling here, because this table does not.
            Add(0,"Undefined error.","Refer to Elmo for support.");
            // Positive codes start here, with profiler warnings 1001 to 1010; 1005 has no entry.
            // The resolutions of 1002 and 1003 end in a space before the period, and TrimEnd
            // removes both. GetString(1002) therefore ends "line start point." with no gap.
            Add(1001,"Profiler Warning: The transition curve does not enter to Line-Line mode",
                "The given input creates a profile with two coincident lines in the same direction");
            Add(1002,"Profiler Warning: The transition curve does not enter to Circle-Line mode",
                "The direction in the end point of the circle is similar to the direction of the line start point .");
            Add(1003,"Profiler Warning: The transition curve does not enter to Circle-Circle mode",
                "The direction in the end point of the first circle is similar to the direction of the second circle start point .");
            // The resolution ends in the constant name MC_TM_NONE_MODE, so GetString(1004) appends
            // a period directly after it. The defaults described are text only.
            Add(1004,"Profiler Warning: Contradiction between Buffer mode and Transition mode",
                "Set the appropriate Buffer mode for the Transition.If you do not set the appropriate Buffer/Transition parameters, the profiler automatically sets a default parameters:    *   Buffer mode - MC_BUFFERED_MODE    *   Transition mode - MC_TM_NONE_MODE");
            // Warnings 1006 to 1009 closely match the errors -1021 to -1024. Looking up the same
            // magnitude with the wrong sign returns the other kind of message.
            Add(1006,"Profiler Warning:  Linear Segment length is zero",
                "This warning only relates to Maestro MultiAxes linear functions, where the Maestro not insert a function with zero length movement.Verify that your destination location is not equal to the start position, or very close to  the start location (less than 1E-6).In a group of axes, one of the axes must move a discrete distance, while the others may remain static.To get the current position, call the function MMC_ReadActualPositionCmd.");
            Add(1007,"Profiler Warning:  Circular Segment length is zero",
                "This warning only relates to Maestro MultiAxes linear functions, where the Maestro not insert a function with zero length movement.Verify that your destination location is not equal to the start position, or very close to  the start location (less than 1E-6).In a group of axes, one of the axes must move a discrete distance, while the others may remain static.To get the current position, call the function MMC_ReadActualPositionCmd.");
            Add(1008,"Profiler Warning:  Segment length is zero on ACS mode",
                "This warning related only to MultiAxis functions in ACS mode, where the Maestro not insert a function with zero length movement.Verify that your destination location is not equal to the start position, or very close to  the start location (less than 1E-6).In a group of axes, one of the axes must move a discrete distance, while the others may remain static.To get the current position, call the function MMC_ReadActualPositionCmd.");
            Add(1009,"Profiler Warning:  Single axis Segment length is zero",
                "This warning only relates to SingleAxis functions, where the Maestro not insert a function with zero length movement.Verify that your destination location is not equal to the start position, or very close to  the start location (less than 1E-6).To get the current position, call the function MMC_ReadActualPositionCmd.");
            // Code 1010 has no "Profiler Warning:" prefix, unlike its neighbours. Lookup and
            // formatting still treat it like any other entry.
            Add(1010,"FB list is empty","the function block list is empty and therfore no function block was aborted.");
            // Warnings 2000 to 2005 report that a requested state already holds. Get gives no
            // severity flag; the sign of the code and the text prefix are the only signs that
            // these are warnings.
            Add(2000,"Maestro warning: The Axis is already in Power OFF mode",
                "Only run the PowerOFF function when the axis is not in PowerOff state.To read the current status of the axis call the MMC_ReadStatusCmd function");
            Add(2001,"Maestro warning: The Axis is already in Power ON mode",
                "Only run the PowerON function when the axis is not in PowerOn state.To read the current status of the axis call the MMC_ReadStatusCmd function");
            Add(2002, "Maestro warning: The Axis is already in current Operation mode",
                "Do not run the \"Change Operation Mode\" function when the axis is presently active in the same operation mode.");
            Add(2003, "Maestro warning: The Axis TouchProbe is already in Enabled state", "Do not run the TouchProbe Enable function repeatedly.");
            Add(2004, "Maestro warning: The Axis TouchProbe is already in Disabled state", "Do not run TouchProbe Disable function repeatedly.When the touch probe is triggered, the state changes automatically to disabled state.");
            // The text of 2005 begins in lower case, and GetString keeps it that way. Its
            // resolution ends in "fast reference", which gains one period.
            Add(2005, "Maestro warning: fast reference is not mapped", "you have tried to read/write to fast ref parameter but it was not mapped please create new Ethercat configuration and map fast reference");
            // The last group is XML parameter warnings 3020 to 3025, all with empty resolutions.
            // Each GetString result ends in ". ." For example, 3020 gives "Library warning User
            // Param (XML) Set Default NOT Found. ."
            Add(3020,"Library warning User Param (XML) Set Default NOT Found","");
            Add(3021,"Library warning User Param (XML) Set Default Found Unexpected char","");
            Add(3022,"Library warning User Param (XML) Set Default Found Val out of Min Max","");
            Add(3023,"Library warning User Param (XML) Update Elem Val. (exist)   in Lvl 3","");
            Add(3024,"Library warning User Param (XML) Create (Upd tree) new Elem in Lvl 2","");
            // After this line the table is complete. No other code writes to it, so any code not
            // added within this method stays unknown for the life of the process.
            Add(3025,"Library warning User Param (XML) Create (Upd tree) new Elem in Lvl 1","");
        }



    }
}
