/*
 * ElmoException reports drive errors. The two-argument constructor builds its message from the
 * error number, that number's text from a fixed table, and the command. The one-argument
 * constructor leaves ElmoErrorCode at 0.
 */
using System;
using System.Collections.Generic;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// A drive's error reply to a command (ElmoErrorCode is the drive's error number), or a reply
    /// the session could not make sense of (ElmoErrorCode 0).
    /// </summary>
    public class ElmoException : Exception
    {
        static readonly Dictionary<int, string> Descriptions = new Dictionary<int, string>
        {
            { 2, "Bad command" },
            { 3, "Bad index" },
            { 5, "Has no interpreter meaning" },
            { 6, "Program is not running" },
            { 18, "Empty assignment" },
            { 19, "Command syntax error" },
            { 21, "Operand out of range" },
            { 22, "Zero division" },
            { 24, "Command cannot be assigned" },
            { 26, "Bad operand" },
            { 34, "Command not allowed while motor on" },
            { 57, "Motor must be on" },
            { 59, "Motor must be off" },
            { 63, "Recorder is busy" },
            { 142, "CRC not valid yet" },
        };

        public ElmoException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Example: code 21 for command "XY" gives the message "Drive error 21 (Operand out of
        /// range) for XY".
        /// </summary>
        public ElmoException(int errorCode, string command)
            : base($"Drive error {errorCode} ({Describe(errorCode)}) for {command}")
        {
            ElmoErrorCode = errorCode;
        }

        public int ElmoErrorCode { get; }

        /// <summary>
        /// Numbers not in the table, including 0 and negatives, fall back to "Unknown error", so
        /// Describe never throws.
        /// </summary>
        public static string Describe(int errorCode)
        {
            return Descriptions.TryGetValue(errorCode, out string text) ? text : "Unknown error";
        }
    }
}
