using System;
using System.Globalization;
using System.Text;

namespace TalviRen.Hardware.Elmo
{
    /// <summary>
    /// One command to an Elmo drive and, once the session has received them, its echo and response.
    /// A response "?n" is the drive's error n.
    /// </summary>
    public class ElmoRequest
    {
        /// <summary>
        /// What the caller expects back. Every request gets its echo and its response part (empty
        /// for commands without a value); the type only says how the caller reads it.
        /// </summary>
        public enum ResponseType
        {
            StringResponse,
            Nothing,
            Incremental,
            Int,
            AsciiString,
        }

        public ElmoRequest(string command, ResponseType type)
        {
            Command = command;
            Type = type;
        }

        public string Command { get; }
        public ResponseType Type { get; }

        /// <summary>The echo, terminator included.</summary>
        public byte[] EchoBytes { get; private set; }

        /// <summary>The response, terminator included.</summary>
        public byte[] ResponseBytes { get; private set; }

        public bool HasReceivedEchoBytes => EchoBytes != null;
        public bool HasReceivedResponse => ResponseBytes != null;
        public bool HasError { get; private set; }
        public int ErrorCode { get; private set; }
        public string ErrorDescription { get; private set; }

        /// <summary>The response without its terminator.</summary>
        public string ResponseAsString
        {
            get
            {
                if (ResponseBytes == null)
                    throw new ElmoException("No response to " + Command);
                return Encoding.ASCII.GetString(ResponseBytes, 0, ResponseBytes.Length - 1);
            }
        }

        public int ResponseAsInt => int.Parse(CheckedValue(), NumberStyles.Integer, CultureInfo.InvariantCulture);

        public double ResponseAsDouble => double.Parse(CheckedValue(), NumberStyles.Float, CultureInfo.InvariantCulture);

        string CheckedValue()
        {
            if (HasError)
                throw new ElmoException(ErrorCode, Command);
            return ResponseAsString.Trim();
        }

        /// <summary>Forgets what was received, before the request is sent again.</summary>
        internal void Reset()
        {
            EchoBytes = null;
            ResponseBytes = null;
            HasError = false;
            ErrorCode = 0;
            ErrorDescription = null;
        }

        internal void SetEcho(byte[] echo)
        {
            EchoBytes = echo;
        }

        internal void SetResponse(byte[] response)
        {
            ResponseBytes = response;
            if (response.Length > 1 && response[0] == '?')
            {
                HasError = true;
                int.TryParse(Encoding.ASCII.GetString(response, 1, response.Length - 2), out int code);
                ErrorCode = code;
                ErrorDescription = ElmoException.Describe(code);
            }
        }

        public override string ToString() => Command;
    }
}
