/*
 * Computes the CRC-16 with polynomial 0x1021, most significant bit first. The string,
 * StringBuilder and char array overloads always start from 0xFFFF and keep only each character's
 * low byte. The byte-array Next and BytesCRC take a running value, so a checksum can continue
 * across buffers.
 */
using System.Text;

namespace Cytatra.VendSysMobileX.Dex 
{
	public class CRC16_CCITT
	{
		public const ushort Init = 0xffff;

		public static ushort Next(ushort CRC, byte data)
		{
			CRC ^= (ushort) (data << 8);
			
			for (int i = 0; i < 8; i++)
			{
				if ((CRC & 0x8000) != 0)
					CRC = (ushort) ((CRC << 1) ^ 0x1021);
				else
					CRC <<= 1;
			}
			
			return CRC;
		}
		public static ushort Next(ushort CRC,  byte[] bytes, int offset, int count)
		{
			// Reads count bytes from offset onward, so offset plus count past the array's end
			// throws.
			for (; count > 0; count--)
			{
				CRC = Next(CRC, bytes[offset]);
				offset++;
			}
			return CRC;
		}

		public static ushort CRC(string s)
		{
			return CRC(s, 0, s.Length);
		}
		
		public static ushort CRC(string s, int offset, int count)
		{
			ushort CRC = 0xFFFF;
			for (; count > 0; count--)
			{
				CRC = CRC16_CCITT.Next(CRC, (byte) s[offset]);
				offset++;
			}
			return CRC;
		}

		public static ushort CRC(StringBuilder b, int offset, int count)
		{
			ushort CRC = 0xFFFF;
			for (; count > 0; count--)
			{
				CRC = CRC16_CCITT.Next(CRC, (byte) b[offset]);
				offset++;
			}
			return CRC;
		}

		public static ushort CRC(char[] chars, int offset, int count)
		{
			ushort CRC = 0xFFFF;
			for (; count > 0; count--)
			{
				CRC = CRC16_CCITT.Next(CRC, (byte) chars[offset]);
				offset++;
			}
			return CRC;
		}
		 
		public static ushort BytesCRC(ushort CRC, byte[] bytes, int len)
		{
			return Next(CRC, bytes, 0, len);
		}
	}
}
