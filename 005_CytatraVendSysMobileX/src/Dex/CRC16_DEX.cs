/*
 * Computes a 16-bit CRC from zero, least significant bit first. It folds in 0xA001 whenever the
 * low bit of the data XOR the CRC is set, and it keeps only each character's low byte.
 */
namespace Cytatra.VendSysMobileX.Dex
{
	public class CRC16_DEX
	{
		public const ushort Init = 0;
		

		public static ushort CRC(string data)
		{
			return CRC(data, 0, data.Length);
		}

		public static ushort CRC(string data, int index, int length)
		{
			ushort  wCrc;

			wCrc = 0;
			for ( int i = index; i < (index + length); i++ )
			{												 
				wCrc = Next(wCrc, (byte)data[i]);	 			
			}
			return wCrc;
		}

		public static ushort Next(ushort CRC, byte data)
		{
			for(int nShift = 0; nShift < 8; nShift++)
			{
				if  ( ( ( data ^ CRC ) & 1 ) != 0 )
				{
					CRC >>= 1;
					CRC ^= 0xA001;
				}
				else
					CRC >>= 1;
				
				data >>= 1;

			}

			return CRC;
		}

		/// <summary>
		/// Mirrors the bit order, so 0x01 becomes 0x80.
		/// </summary>
		public static byte ReverseBits(byte b)
		{
			byte result = 0;

			for(int i = 0; i < 8; i++)
			{
				result <<=1;
				result |= (byte)(b & 1);
				b >>= 1;

			}
		
			return result;
	
		}

		public CRC16_DEX()
		{
		}

 
	}
}
