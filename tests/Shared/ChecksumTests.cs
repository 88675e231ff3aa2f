/*
 * Runs Crc32, Adler32 and StrangeCRC through IChecksum. It checks values for fixed inputs, checks
 * that a buffer and the same bytes fed one at a time after Reset give the same value, and checks
 * the argument rules of Update.
 */
using System;
using System.Text;
using ICSharpCode.SharpZipLib.Checksums;
using Xunit;

namespace Rebirth1.Tests.Shared
{
	// Job 52: Adler32, Crc32 and StrangeCRC through the IChecksum interface.
	public class ChecksumTests
	{
		static readonly byte[] Check = Encoding.ASCII.GetBytes("123456789");

		[Fact]
		public void EachChecksumGivesItsValueForTheCheckString()
		{
			IChecksum crc = new Crc32();
			crc.Update(Check);
			// 0xCBF43926 is the standard CRC-32 check value for the string 123456789.
			Assert.Equal(0xCBF43926L, crc.Value);

			IChecksum adler = new Adler32();
			adler.Update(Encoding.ASCII.GetBytes("Wikipedia"));
			Assert.Equal(0x11E60398L, adler.Value);

			IChecksum strange = new StrangeCRC();
			strange.Update(Check);
			Assert.Equal(0x2DFD2D88L, strange.Value);
		}

		[Fact]
		public void ByteByByteAndResetAgreeWithTheBufferForm()
		{
			foreach (IChecksum sum in new IChecksum[] { new Crc32(), new Adler32(), new StrangeCRC() }) {
				sum.Update(Check, 0, Check.Length);
				long whole = sum.Value;
				// Reset must return each checksum to its start, or the byte-by-byte pass would not
				// match the buffer pass.
				sum.Reset();
				foreach (byte b in Check) {
					sum.Update(b | 0x100);  // only the low byte counts
				}
				Assert.Equal(whole, sum.Value);
			}
		}

		[Fact]
		public void BadRangesAreRefused()
		{
			foreach (IChecksum sum in new IChecksum[] { new Crc32(), new Adler32(), new StrangeCRC() }) {
				Assert.Throws<ArgumentNullException>(() => sum.Update(null));
				Assert.Throws<ArgumentOutOfRangeException>(() => sum.Update(Check, -1, 1));
				// An offset of 5 plus a count of 5 runs past the nine bytes.
				Assert.Throws<ArgumentOutOfRangeException>(() => sum.Update(Check, 5, 5));
				Assert.Throws<ArgumentOutOfRangeException>(() => sum.Update(new byte[0], 0, 0));
			}
		}
	}
}
