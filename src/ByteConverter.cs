/*
 * Converts between primitive values, strings and byte arrays for a fixed little-endian layout, and
 * reads and writes bit fields. Every multi-byte read and write goes through AdjustByteOrder or a
 * reversal check on littleEndian, so the byte order is the same on any host. Text is encoded as
 * UTF-16 through TextEncoding, so a character takes two bytes. The Try* methods report failure
 * through their return value and set a fallback output rather than throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

public static class ByteConverter
{
	/// <summary>
	/// Sets the wire byte order; the conversions reverse bytes only when this differs from the
	/// host's order.
	/// </summary>
	private static bool littleEndian = true;

	private static Encoding TextEncoding()
	{
		return Encoding.Unicode;
	}

	private static void AdjustByteOrder(ref byte[] bytes)
	{
		if (littleEndian != BitConverter.IsLittleEndian)
		{
			Array.Reverse(bytes);
		}
	}

	public static byte[] Int16ToBytes(short value)
	{
		byte[] bytes = BitConverter.GetBytes(value);
		AdjustByteOrder(ref bytes);
		return bytes;
	}

	public static byte[] Int32ToBytes(int value)
	{
		byte[] bytes = BitConverter.GetBytes(value);
		AdjustByteOrder(ref bytes);
		return bytes;
	}

	public static byte[] Int64ToBytes(long value)
	{
		byte[] bytes = BitConverter.GetBytes(value);
		AdjustByteOrder(ref bytes);
		return bytes;
	}

	public static byte BoolToByte(bool value)
	{
		return (byte)(value ? 1 : 0);
	}

	public static bool ByteToBool(byte value)
	{
		return value == 1;
	}

	/// <summary>
	/// Keeps only the low length bytes of value, least significant first: 0x1234 with length 3
	/// gives 34 12 00.
	/// </summary>
	public static byte[] IntToBytes(int value, int length)
	{
		byte[] array = new byte[length];
		for (int i = 0; i < length; i++)
		{
			array[i] = (byte)((uint)(value >> 8 * i) & 0xFFu);
		}
		if (!littleEndian)
		{
			Array.Reverse(array);
		}
		return array;
	}

	public static byte[] ToAsciiBytes(string text)
	{
		// Null or empty text yields one zero byte rather than an empty array.
		byte[] array = ((!string.IsNullOrEmpty(text)) ? Encoding.ASCII.GetBytes(text) : new byte[1]);
		return array;
	}

	/// <summary>
	/// Despite the name, this encodes as UTF-16 capped at 32 bytes, so at most 16 characters
	/// including the terminator.
	/// </summary>
	public static byte[] ToFixedAsciiBytes(string text)
	{
		return ToUnicodeFixedBytes(text, 32);
	}

	public static byte[] ToUnicodeFixedBytes(string text, int maxLength)
	{
		if (string.IsNullOrEmpty(text))
		{
			return null;
		}
		// Appends a null terminator unless one is already there; truncation below can still cut it
		// off, e.g. 17 characters plus terminator make 36 bytes, cut to 32.
		if (text[text.Length - 1] != 0)
		{
			text += '\0';
		}
		byte[] bytes = TextEncoding().GetBytes(text);
		byte[] array;
		if (bytes.Length > maxLength)
		{
			array = new byte[maxLength];
			Array.Copy(bytes, array, maxLength);
		}
		else
		{
			array = bytes;
		}
		return array;
	}

	public static string BytesToString(byte[] data, int offset, int count)
	{
		// Returns null for null data, a count of zero or less, or a range past the end of the
		// array.
		if (data != null && count > 0 && data.Length >= offset + count)
		{
			string text = TextEncoding().GetString(data, offset, count).TrimEnd('\0');
			// Trailing nulls are already trimmed, so any null left is interior and the text is cut
			// there; a leading null gives an empty string.
			int num = text.IndexOf('\0');
			if (num == 0)
			{
				text = string.Empty;
			}
			else if (num > 0)
			{
				text = text.Substring(0, num);
			}
			return text;
		}
		return null;
	}

	public static byte[] BitArrayToBytes(BitArray bits)
	{
		// Rounds up to whole bytes: 10 bits need 2 bytes.
		byte[] array = new byte[(bits.Count + 7) / 8];
		bits.CopyTo(array, 0);
		if (!littleEndian)
		{
			Array.Reverse(array);
		}
		return array;
	}

	public static void WriteBits(int value, int start, int count, ref BitArray bits)
	{
		if (start + count > bits.Count)
		{
			throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162133255));
		}
		// Writes the low count bits of value from start upward, least significant first: value 5,
		// start 2, count 3 sets bits 2 and 4 and clears bit 3.
		for (int i = 0; i < count; i++)
		{
			bits[start + i] = ((value & (1 << i)) > 0);
		}
	}

	public static int ReadBits(BitArray bits, int start, int count)
	{
		if (start + count > bits.Count)
		{
			throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162133255));
		}
		int num = 0;
		for (int i = 0; i < count; i++)
		{
			if (bits[start + i])
			{
				num |= 1 << i;
			}
		}
		return num;
	}

	public static ushort ReadUInt16(byte[] data, int offset)
	{
		if (data == null || data.Length < offset + 2)
		{
			throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162133460));
		}
		byte[] array = new byte[2];
		System.Array.Copy(data, offset, array, 0, 2);
		AdjustByteOrder(ref array);
		return BitConverter.ToUInt16(array, 0);
	}

	public static int ReadInt32(byte[] data, int offset)
	{
		if (data == null || data.Length < offset + 4)
		{
			throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162133460));
		}
		byte[] array = new byte[4];
		System.Array.Copy(data, offset, array, 0, 4);
		AdjustByteOrder(ref array);
		return BitConverter.ToInt32(array, 0);
	}

	public static long ReadInt64(byte[] data, int offset)
	{
		if (data == null || data.Length < offset + 8)
		{
			throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162133460));
		}
		byte[] array = new byte[8];
		System.Array.Copy(data, offset, array, 0, 8);
		AdjustByteOrder(ref array);
		return BitConverter.ToInt64(array, 0);
	}

	/// <summary>
	/// Reads length bytes as a little-endian int: 01 02 with length 2 gives 0x0201 = 513; with more
	/// than 4 bytes only the first four are kept.
	/// </summary>
	public static int ReadIntVariable(byte[] data, int offset, int length)
	{
		if (data == null || data.Length < offset + length)
		{
			throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162133460));
		}
		byte[] array = new byte[length];
		System.Array.Copy(data, offset, array, 0, length);
		AdjustByteOrder(ref array);
		if (length != 4)
		{
			byte[] array2 = new byte[4];
			if (length < 4)
			{
				System.Array.Copy(array, 0, array2, 0, length);
			}
			else
			{
				System.Array.Copy(array, 0, array2, 0, 4);
			}
			return BitConverter.ToInt32(array2, 0);
		}
		return BitConverter.ToInt32(array, 0);
	}

	public static BitArray ReadBitArray(byte[] data, int offset, int length)
	{
		if (data == null || data.Length < offset + length)
		{
			throw new ArgumentOutOfRangeException(ObfuscatedStrings.ResolveString(-162133460));
		}
		byte[] array = new byte[length];
		System.Array.Copy(data, offset, array, 0, length);
		if (!littleEndian)
		{
			Array.Reverse(array);
		}
		// Bit 0 of the result is the lowest bit of the first byte.
		return new BitArray(array);
	}

	public static bool TryParseOctal(string text, out int value)
	{
		bool result;
		if (string.IsNullOrEmpty(text))
		{
			value = 0;
			result = false;
		}
		else
		{
			try
			{
				// Throws for non-octal characters or overflow, and the catch maps that to false
				// with value 0: "17" gives 15.
				value = Convert.ToInt32(text, 8);
				result = true;
			}
			catch
			{
				value = 0;
				result = false;
			}
		}
		return result;
	}

	public static bool TryFormatOctal(int value, int width, out string text)
	{
		bool result;
		try
		{
			text = Convert.ToString(value, 8);
			// Pads on the left to width, so 8 with width 4 gives "0010"; longer results are not
			// cut.
			while (text.Length < width)
			{
				text = "0" + text;
			}
			result = true;
		}
		catch
		{
			text = string.Empty;
			result = false;
		}
		return result;
	}

	public static bool TryParseHex(string hex, out byte[] bytes)
	{
		if (string.IsNullOrEmpty(hex))
		{
			bytes = null;
			return false;
		}
		string text = hex;
		// Odd-length input gets a leading zero, so "ABC" becomes 0A BC.
		if (text.Length % 2 == 1)
		{
			text = '0' + text;
		}
		bytes = new byte[text.Length / 2];
		for (int i = 0; i < text.Length / 2; i++)
		{
			byte result;
			if (byte.TryParse(text.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out result))
			{
				bytes.SetValue(result, i);
			}
			else
			{
				// A pair that is not valid hex becomes 0, and the method still returns true.
				bytes.SetValue((byte)0, i);
			}
		}
		return true;
	}

	public static string BytesToHexString(byte[] data)
	{
		if (data == null)
		{
			return null;
		}
		// Starts as null, so an empty array returns null.
		string text = null;
		for (int i = 0; i < data.Length; i++)
		{
			text += data[i].ToString("X2");
		}
		// A single zero byte, the form ToAsciiBytes gives for empty text, maps to an empty string.
		if (text == "00")
		{
			text = string.Empty;
		}
		return text;
	}

	public static int BcdToInt(byte value)
	{
		// Values below 16 are returned unchanged, so 0x0A gives 10.
		if (value < 16)
		{
			return value;
		}
		// Two packed decimal digits: 0x42 gives 42; any nibble above 9 gives 0.
		int num = (value & 0xF0) >> 4;
		if (num < 10)
		{
			int num2 = num * 10;
			num = value & 0xF;
			if (num < 10)
			{
				num2 += num;
				return num2;
			}
			return 0;
		}
		return 0;
	}

	public static string FormatPairs(byte[] data)
	{
		// Needs exactly 48 bytes that are not all 0xFF.
		if (data != null && data.Length == 48 && data.Any(b => b != byte.MaxValue))
		{
			string text = null;
			for (int i = 0; i < data.Length; i += 2)
			{
				// Each pair is written high byte first: bytes 34 12 print as "12 34".
				text += string.Format("{0} {1} ", data[i + 1].ToString("X2"), data[i].ToString("X2"));
			}
			return text.TrimEnd();
		}
		return null;
	}

	public static bool TryParseHexList(string text, out byte[] bytes)
	{
		if (string.IsNullOrWhiteSpace(text))
		{
			bytes = null;
			return false;
		}
		// Splits on single spaces after removing commas, so doubled spaces create empty tokens and
		// the count check fails.
		string[] array = text.Trim().Replace(",", string.Empty).Split(' ');
		if (array.Length == 24)
		{
			List<byte> list = new List<byte>();
			string[] array2 = array;
			foreach (string s in array2)
			{
				short result;
				// Each token is a 16-bit hex value, stored low byte first: "1234" gives 34 12; the
				// first bad token stops the loop and the count check below then fails.
				if (!short.TryParse(s, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out result))
				{
					break;
				}
				list.Add((byte)(result & 0xFF));
				list.Add((byte)((uint)(result >> 8) & 0xFFu));
			}
			if (list.Count == 48)
			{
				bytes = list.ToArray();
				return true;
			}
		}
		bytes = null;
		return false;
	}

	public static string ComputeMd5Hex(byte[] data)
	{
		if (data != null)
		{
			MD5 mD = MD5.Create();
			byte[] array = mD.ComputeHash(data);
			StringBuilder stringBuilder = new StringBuilder();
			for (int i = 0; i < array.Length; i++)
			{
				// Lowercase, two digits per byte, giving 32 characters; null input gives an empty
				// string.
				stringBuilder.Append(array[i].ToString("x2"));
			}
			return stringBuilder.ToString();
		}
		return string.Empty;
	}
}
