/*
 * Reads device memory by issuing "UL=" queries of up to 120 bytes, decoding each hex reply,
 * swapping byte pairs and checking a 16-bit checksum before keeping the payload. ReadTOC and
 * ParseTOC locate the user program area from a 256-byte table at 0x10000. GetTextBackupInfo or the
 * one-argument ExtractProgram take the text segment's offset and length from bytes 12 and 16 of
 * that area. BinaryToStringGold turns the segment into characters, and ExtractProgram removes two
 * characters after each newline to leave the program text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using TalviRen.Hardware.Elmo;

namespace AlraDex.ElmoTester
{
	class ElmoUploadDownload
	{
        /// <summary>
        /// Twenty bytes are enough to cover the two 32-bit fields at 12 and 16; a length of zero or
        /// less throws, so callers never receive an empty segment.
        /// </summary>
        public static void GetTextBackupInfo(ElmoCommSession elmo, int startUserProgPart, out int textBackupOffset, out int textBackupLength)
        {
            byte[] data = ReadMemory(elmo, startUserProgPart, 20);
            textBackupOffset = BitConverter.ToInt32(data, 12);
            textBackupLength = BitConverter.ToInt32(data, 16);
			if (textBackupLength <= 0)
				throw new Exception("Program is in Release mode or not exist");
        }

		/// <summary>
		/// Expects data to start at the beginning of the user program area, because the header
		/// offset is used directly as an index into the same buffer.
		/// </summary>
		public static string ExtractProgram(byte[] data)
		{
            // Extract TocInfo
			// offset 12 = uint TextBackupSegAddr (address of text back up file (user program))
			// offset 16 = uint TextBackupSegLength (length of text back up file)
			int textBackupOffset = BitConverter.ToInt32(data, 12);
			int textBackupLength = BitConverter.ToInt32(data, 16);
			Trace.WriteLine($"Text backup offset={textBackupOffset}, length={textBackupLength}");
			if (textBackupLength <= 0)
				throw new Exception("Program is in Release mode or not exist");

			return ExtractProgram(data, textBackupOffset, textBackupLength);
		}

		/// <summary>
		/// Segments of 82 bytes or fewer produce no characters, because BinaryToStringGold starts
		/// 82 bytes in.
		/// </summary>
		public static string ExtractProgram(byte[] data, int textBackupOffset, int textBackupLength)
		{
			// Convert data into human readable characters
			string temp = BinaryToStringGold(data, textBackupOffset, textBackupLength);

			// Search for program text 
			int new_line;
			string text = string.Empty;
			// Keeps text up to each newline and drops the newline's next two characters. For
			// "A\nxyBC\nzw", the first pass keeps "A\n" and leaves "BC\nzw", and the second keeps
			// "BC\n" and leaves "", giving "A\nBC\n".
			while ((new_line = temp.IndexOf('\n')) != -1)
			{

				text += temp.Substring(0, new_line + 1);
				if (temp.Length < 3)
					break;
				try
				{
					// Remove leading '<' and all extra characters up until the next magic byte
					temp = temp.Remove(0, new_line + 3);

				}
				catch (Exception)
				{
					// Reached when fewer than two characters follow the last newline: Remove
					// throws, and that tail is discarded.
					temp = string.Empty;
					break;
				}
			}
			//Concatenate remaining text
			text += temp;

			text.TrimEnd();
			return text;
		}


        /// <summary>
        /// Each byte pair (b0, b1) is emitted as b1 then b0, each byte becoming the character with
        /// the same code.
        /// </summary>
        private static string BinaryToStringGold(byte[] data, int TextBackupSegAddr, int TextBackupSegLength)
		{
            string temp = string.Empty;
			int n = TextBackupSegAddr + 82; // skip over unnecessary content
			for (int i = n; i < TextBackupSegAddr + TextBackupSegLength; i += 2)
			{
                char c1 = (char)data[i];
                char c2 = (char)data[i + 1];

                temp += c2.ToString() + c1.ToString();
			}
			if (TextBackupSegLength % 2 != 0)
			{
				// Remove trailing zero
				temp = temp.Substring(0, temp.Length - 1);
			}
			return temp;
		}


        /// <summary>
        /// Pack = 1 places every field directly after the previous one, so a uint following a
        /// ushort starts on the next byte with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
		public struct NG_TOC
		{
			public ushort startOFtext1;  // text 1
			public ushort lenOFtext1;

			public ushort startOFtext2;  // text 2
			public ushort lenOFtext2;

			public ushort startOFtext3;  // text 3
			public ushort lenOFtext3;

			public ushort startOFtext4;  // text 4
			public ushort lenOFtext4;

			public ushort startOFtext5;  // text 5
			public ushort lenOFtext5;

			public ushort startOFtext6;  // text 6
			public ushort lenOFtext6;

			public ushort startOFtext7;  // text 7
			public ushort lenOFtext7;

			public ushort startOFtext8;  // text 8
			public ushort lenOFtext8;

			public ushort startOFtext9;  // text 9
			public ushort lenOFtext9;

			public ushort startOFtext10;  // text 10
			public ushort lenOFtext10;

			public uint startOFtext11;  // text 11
			public ushort lenOFtext11;

			public uint startOFtext12;  // text 12
			public ushort lenOFtext12;

			public uint startOFtext13;  // text 13
			public ushort lenOFtext13;

			public uint startOFtext14;  // text 14
			public ushort lenOFtext14;

			public uint startOFtext15;  // text 15
			public ushort lenOFtext15;

			public uint startBinar1;  // binar 1
			public ushort lenBinar1;

			public uint startBinar2;  // binar 2
			public ushort lenBinar2;

			public uint startBinar3;  // binar 3
			public ushort lenBinar3;

			public uint startBinar4;  // binar 4
			public ushort lenBinar4;

			public uint startBinar5;  // binar 5
			public ushort lenBinar5;

			public uint startBinar6;  // binar 6
			public ushort lenBinar6;

			public uint startBinar7;  // binar 7
			public ushort lenBinar7;

			public uint startBinar8;  // binar 8
			public ushort lenBinar8;

			public uint startBinar9;  // binar 9
			public ushort lenBinar9;

			public uint startBinar10;  // binar 10
			public ushort lenBinar10;

			public uint startFWcode;
			public uint lenFWcode;

			public uint startBootPart;
			public ushort lenBootPart;

			public uint startMapPart;
			public ushort lenMapPart;

			public uint startDIPart;
			public ushort lenDIPart;

			public uint startDDFPart;
			public ushort lenDDFPart;

			public uint startParamPart;

			public uint startUserProgPart;
            public uint maxLenUserProgPart;
			public uint addrFWLoad;

			public uint startFWAddr;
			public ushort checksumFW;

			public uint RAMcodeSize;
			public ushort RAMcodeCS;

			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 60)]
			public string reserved; //60 

			public ushort InternFlashBurn;
			public uint magicNumFW;
		}

		/// <summary>
		/// Both values are read as little-endian 32-bit integers, lowest address least significant.
		/// Bytes 00 00 02 00 at 166..169 give 0x00020000.
		/// </summary>
		public static void ParseTOC(byte[] toc, out int startUserProgPart, out int userProgMaxLen)
		{
			startUserProgPart = (toc[169] << 24) | (toc[168] << 16) | (toc[167] << 8) | (toc[166]);
            userProgMaxLen = (toc[173] << 24) | (toc[172] << 16) | (toc[171] << 8) | (toc[170]);
        }

		public static byte[] ReadTOC(ElmoCommSession elmo)
		{
			// 256 bytes at this address take three UL requests of 120, 120 and 16 bytes.
			int addr = 0x00010000; // 64kB
			int size = 256;
			byte[] data = ReadMemory(elmo, addr, size);
			return data;
		}

		/// <summary>
		/// The request size is placed above bit 20 and the address is OR-ed in unmasked, so
		/// addresses must stay below 0x100000. For example, 120 bytes at 0x10000 give UL =
		/// 0x07810000 = 125894656.
		/// </summary>
		public static byte[] ReadMemory(ElmoCommSession elmo, int startAddr, int size)
		{
            int maxPacketSize = 120;

            List<byte> memory = new List<byte>();
			int n = 0;
			while (n < size)
			{
				int addr = startAddr + n;
				int length = size - n;
				if (length > maxPacketSize)
					length = maxPacketSize;

				int UL = (length << 20) | addr;

                string cmd = $"UL={UL}";
                string str = elmo.GetString(cmd);
				byte[] rxBytes = ConvertFromHexBinFormatToByteArray(str);
				// After the pair swap, bytes 0 and 1 hold the checksum as a little-endian ushort,
				// and the checksum is recomputed over the rest from index 2.
				SwapBytesEndians(ref rxBytes);

                ushort calculatedChecksum = CalcChecksum(rxBytes, 2);
                ushort receivedChecksum = (ushort)((rxBytes[1] << 8) + rxBytes[0]);

				/*  Check the reported checksum versus the calculated one. (incase of invalid offset in ULanswer or wrong number of bytes reported). Also it is a good way to verify to user that the upload is ok */
				if (calculatedChecksum != receivedChecksum)
					throw new Exception($"Error: Received checksum: 0x{receivedChecksum:X4}; Calculated checksum: 0x{calculatedChecksum:X4}");

				// Only the payload after the two checksum bytes is kept, while n advances by the
				// requested length rather than the count received.
				for (int i = 2; i < rxBytes.Length; i++)
				{
					memory.Add(rxBytes[i]);
				}

                n += length;
			}

			return memory.ToArray();
		}

		/// <summary>
		/// Only works on 120 bytes or less packet.
		/// </summary>
		public static ushort CalcChecksum(byte[] ulResponse, int offset, bool swap = false)
		{
			ushort sum = 0;
			byte[] tempArray = new byte[2];
			tempArray.Initialize();
			for (int i = offset; i < ulResponse.Length; i += 2)
			{
				tempArray[1] = 0;
				tempArray[0] = 0;

				if (i + 1 >= ulResponse.Length)
				{//here "if" hit only in case of an odd numbered bytes char array (last element)
                    tempArray[0] = ulResponse[i];
				}
				else if (swap)
				{
                    tempArray[1] = ulResponse[i];
					tempArray[0] = ulResponse[i + 1];
				}
				else
				{
                    tempArray[0] = ulResponse[i];
					tempArray[1] = ulResponse[i + 1];
                }

				sum = (ushort)(sum + BitConverter.ToUInt16(tempArray, 0));
			}

			/* create 2's complement number proper to windows friends */
            ushort res = (ushort)((0x10000) - sum);
            return res;
		}

		/// <summary>
		/// Each two characters become one byte, and an odd trailing character is ignored. "0A1F"
		/// gives {0x0A, 0x1F}.
		/// </summary>
		public static byte[] ConvertFromHexBinFormatToByteArray(string sHexBinData)
		{
            byte[] sArr = new byte[sHexBinData.Length / 2];
			for (int i = 0; i < sHexBinData.Length / 2; i++)
			{
				string s = sHexBinData.Substring(i * 2, 2);
                short sh = ParseHexInt16(s);
				sArr[i] = Convert.ToByte(sh);
			}
			return sArr;
		}

        internal static Int16 ParseHexInt16(string str)
        {
            str = NormalizeHexString(str);
            return Int16.Parse(str, System.Globalization.NumberStyles.HexNumber, System.Globalization.CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// The "0x" prefix is matched case-insensitively and stripped, because hex-number parsing
        /// rejects it.
        /// </summary>
        internal static string NormalizeHexString(string str)
        {
            if (!str.StartsWith("0x", StringComparison.InvariantCultureIgnoreCase))
                return str;
            else
                return str.Substring(2);
        }

        /// <summary>
        /// Swaps adjacent bytes in place, and a final odd byte stays where it is: {A, B, C} becomes
        /// {B, A, C}.
        /// </summary>
        protected static void SwapBytesEndians(ref byte[] bytes)
        {
            int len = bytes.Length;
            if (len % 2 != 0)
                len--;

            for (int i = 0; i < len; i += 2)
            {
                byte b = bytes[i];
                bytes[i] = bytes[i + 1];
                bytes[i + 1] = b;
            }
        }
    }
}
