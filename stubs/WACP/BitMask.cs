// Stand-in for the WACP data library, which can't be had: bit views on a member.
using System;

namespace WelchAllyn.IO.WACP
{
	/// <summary>
	/// Reads and sets bit positions (TBit counts 0, 1, 2 ...) of one member of its owner. The
	/// member is an unsigned number, or a byte[] in which bit n is bit n % 8 of byte n / 8.
	/// </summary>
	public class BitMask<TBit, TStorage>
	{
		private readonly MOIB owner;
		private readonly int memberIndex;

		public BitMask(MOIB owner, int memberIndex)
		{
			this.owner = owner;
			this.memberIndex = memberIndex;
		}

		public bool this[TBit bit]
		{
			get
			{
				int n = Convert.ToInt32(bit);
				if (owner[memberIndex] is byte[] bytes)
					return n / 8 < bytes.Length && (bytes[n / 8] >> n % 8 & 1) != 0;
				return (Convert.ToUInt64(owner[memberIndex]) >> n & 1) != 0;
			}
			set
			{
				int n = Convert.ToInt32(bit);
				if (typeof(TStorage) == typeof(byte[]))
				{
					var bytes = (byte[])owner[memberIndex];
					if (n / 8 >= bytes.Length) Array.Resize(ref bytes, n / 8 + 1);
					bytes[n / 8] = (byte)(value ? bytes[n / 8] | 1 << n % 8 : bytes[n / 8] & ~(1 << n % 8));
					owner[memberIndex] = bytes;
				}
				else
				{
					ulong bits = Convert.ToUInt64(owner[memberIndex]);
					bits = value ? bits | 1UL << n : bits & ~(1UL << n);
					owner[memberIndex] = Convert.ChangeType(bits, typeof(TStorage));
				}
			}
		}
	}
}
