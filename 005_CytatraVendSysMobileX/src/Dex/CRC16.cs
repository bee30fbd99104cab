/*
 * Computes a 16-bit CRC whose start value, polynomial and bit order are fixed at construction.
 * Calculate seeds with the start value and passes each character, cut to its low byte, through
 * Next, which uses Forward for most-significant-bit-first or Reverse for
 * least-significant-bit-first processing.
 */
namespace Cytatra.VendSysMobileX.Dex
{
	public class CRC16
	{
		private ushort initial, polynomial;
		private bool isReverse;

		public CRC16(ushort initial, ushort polynomial)
			: this(initial, polynomial, false){}
			

		public CRC16(ushort initial, ushort polynomial, bool isReverse)
		{
			this.initial = initial;
			this.polynomial = polynomial;
			this.isReverse = isReverse;
		}

		public ushort Calculate(string data)
		{
			ushort result = initial;
			foreach( char c in data )
				result = Next(result, (byte)c);

			return result;
		}


		public ushort Next(ushort CRC, byte data)
		{
			if (isReverse) 
				return Reverse(CRC, data);
			else
				return Forward(CRC, data);
		}


		public ushort Forward(ushort CRC, byte data)
		{
			// The byte goes into the high half, so each of the eight shifts tests the top bit and,
			// if it was set, folds in the polynomial.
			CRC ^= (ushort) (data << 8);
			
			for (int i = 0; i < 8; i++)
			{
				if ((CRC & 0x8000) != 0)
					CRC = (ushort) ((CRC << 1) ^ polynomial);
				else
					CRC <<= 1;
			}
			
			return CRC;
		}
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



		public ushort Reverse(ushort CRC, byte data)
		{
			for(int nShift = 0; nShift < 8; nShift++)
			{
				if  ( ( ( data ^ CRC ) & 1 ) != 0 )
				{
					CRC >>= 1;
					CRC ^= polynomial;
				}
				else
					CRC >>= 1;
				
				data >>= 1;

			}

			return CRC;
		}

		
	}
}
