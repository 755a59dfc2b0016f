using System;
using System.IO;

internal static class Ascii85Decoder
{
	private static readonly uint[] powersOf85;

	static Ascii85Decoder()
	{
		Ascii85Decoder.powersOf85 = new uint[]
		{
			52200625u,
			614125u,
			7225u,
			85u,
			1u
		};
	}

	public static byte[] DecodeAscii85(string encoded)
	{
		if (encoded == null)
		{
			throw new Exception();
		}
		byte[] result;
		using (MemoryStream memoryStream = new MemoryStream(encoded.Length * 4 / 5))
		{
			int count = 0;
			uint value = 0u;
			for (int i = 0; i < encoded.Length; i++)
			{
				char c = encoded[i];
				if (c == 'z' && count == 0)
				{
					Ascii85Decoder.WriteBlock(memoryStream, value, 0);
				}
				else
				{
					if (c < '!' || c > 'u')
					{
						throw new Exception();
					}
					value = checked(value + (uint)((long)Ascii85Decoder.powersOf85[count] * (c - '!')));
					count++;
					if (count == 5)
					{
						Ascii85Decoder.WriteBlock(memoryStream, value, 0);
						count = 0;
						value = 0u;
					}
				}
			}
			if (count == 1)
			{
				throw new Exception();
			}
			if (count > 1)
			{
				checked
				{
					for (int padIndex = count; padIndex < 5; padIndex++)
					{
						value += 84u * Ascii85Decoder.powersOf85[padIndex];
					}
				}
				Ascii85Decoder.WriteBlock(memoryStream, value, 5 - count);
			}
			result = memoryStream.ToArray();
		}
		return result;
	}

	private static void WriteBlock(Stream stream, uint value, int skipped)
	{
		stream.WriteByte((byte)(value >> 24));
		if (skipped == 3)
		{
			return;
		}
		stream.WriteByte((byte)(value >> 16 & 255u));
		if (skipped == 2)
		{
			return;
		}
		stream.WriteByte((byte)(value >> 8 & 255u));
		if (skipped == 1)
		{
			return;
		}
		stream.WriteByte((byte)(value & 255u));
	}
}
