/*
 * Unit tests for the configuration store and the string helpers. The first test writes typed
 * values to a fresh temporary file and saves them. A second Configuration instance then loads them
 * back, so Save must run before the second Load for the values to appear. The second test checks
 * the strict number, hex, escaped-byte and binary formatting helpers against fixed inputs and
 * their failure cases.
 */
using System;
using System.IO;
using TalviRen;
using TalviRen.Config;
using Xunit;

namespace AlraDex.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void ConfigurationRoundTripAndDefaults()
        {
            // A unique name per run keeps repeated or parallel runs from sharing a file. Load is
            // first called before the file exists, and every key is expected to read as its
            // default.
            var file = Path.Combine(Path.GetTempPath(), "alradex-test-" + Guid.NewGuid() + ".cfg");
            try
            {
                var config = new Configuration(file);
                config.Load();
                Assert.False(config.Get("AutoLaunchEfaTester", false));
                Assert.Equal("COM1", config.Get("ComPort", "COM1"));
                config.Set("AutoLaunchEfaTester", true);
                config.Set("TcpPort", 5500);
                config.Set("Ratio", 0.125);
                // The value contains '=', so the saved form must keep it intact when read back.
                config.Set("Text", "a=b");
                config.Save();

                var reread = new Configuration(file);
                reread.Load();
                Assert.True(reread.Get("AutoLaunchEfaTester", false));
                Assert.Equal(5500, reread.GetInt("TcpPort", 0));
                Assert.Equal(0.125, reread.Get("Ratio", 0.0));
                Assert.Equal("a=b", reread.Get("Text", ""));
                // A value that does not convert reads as the default.
                Assert.Equal(7, reread.GetInt("Text", 7));
            }
            finally
            {
                // Runs even when an assertion fails, so no temporary file is left behind.
                File.Delete(file);
            }
        }

        [Fact]
        public void StringUtilStrictParsingAndErrors()
        {
            Assert.Equal(-1.5e3, StringUtil.ParseDoubleStrict(" -1.5e3 "));
            // Both a comma decimal mark and a comma thousands separator must be rejected.
            Assert.Throws<FormatException>(() => StringUtil.ParseDoubleStrict("1,5"));
            Assert.Throws<FormatException>(() => StringUtil.ParseDoubleStrict("1,000.0"));
            Assert.False(StringUtil.TryParseDoubleStrict("12abc", out _));
            // Formatting and then parsing 0.1 must return exactly 0.1, so the formatter writes
            // enough digits for a round trip.
            Assert.Equal(0.1, StringUtil.ParseDoubleStrict(StringUtil.FormatDoubleStrict(0.1)));

            // Tokens are separated by whitespace, and a single digit is accepted, so "1" becomes
            // 0x01. The reverse direction writes upper-case two-digit pairs.
            Assert.Equal(new byte[] { 0x0A, 0xFF, 0x01 }, StringUtil.HexStringToBytes("0a ff 1"));
            Assert.Equal("0A FF 01", StringUtil.ToHexString(new byte[] { 0x0A, 0xFF, 0x01 }));
            // A three-letter token with no separator throws, and so do letters that are not hex.
            Assert.Throws<FormatException>(() => StringUtil.HexStringToBytes("abc"));
            Assert.Throws<FormatException>(() => StringUtil.HexStringToBytes("zz"));

            // CR, LF, a byte above 0x7F and a backslash each take an escape form: backslash-r,
            // backslash-n, backslash-x80 and a doubled backslash. Plain ASCII stays as it is.
            var bytes = new byte[] { (byte)'A', 13, 10, 0x80, (byte)'\\' };
            Assert.Equal("A\\r\\n\\x80\\\\", StringUtil.ToPythonicEscapedString(bytes));
            Assert.Equal(bytes, StringUtil.PythonicEscapedStringToBytes("A\\r\\n\\x80\\\\"));
            // An unknown escape letter throws, and so does a backslash-x followed by only one hex
            // digit.
            Assert.Throws<FormatException>(() => StringUtil.PythonicEscapedStringToBytes("\\q"));
            Assert.Throws<FormatException>(() => StringUtil.PythonicEscapedStringToBytes("\\x4"));

            // Five in 16 bits is zero-padded into four groups of four. Minus one in 8 bits shows
            // only the low eight bits, all ones.
            Assert.Equal("0000 0000 0000 0101", StringUtil.ToBinaryString(5, 16, 4));
            Assert.Equal("1111 1111", StringUtil.ToBinaryString(-1, 8, 4));
            // With a width of 0, 0x12 (five significant bits) still comes out as two full groups
            // of four.
            Assert.Equal("0001 0010", StringUtil.ToBinaryString(0x12, 0, 4));
        }
    }
}
