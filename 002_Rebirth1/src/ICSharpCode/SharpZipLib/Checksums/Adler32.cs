using System;

namespace ICSharpCode.SharpZipLib.Checksums
{
	/// <summary>
	/// Computes Adler32 checksum for a stream of data. An Adler32
	/// checksum is not as reliable as a CRC32 checksum, but a lot faster to
	/// compute.
	/// </summary>
	public sealed class Adler32 : IChecksum
	{
		/// <summary>
		/// largest prime smaller than 65536
		/// </summary>
		const uint BASE = 65521;
		
		/// <summary>
		/// The CRC data checksum so far.
		/// </summary>
		private uint checksum;
		
		/// <summary>
		/// Returns the Adler32 data checksum computed so far.
		/// </summary>
		public long Value {
			get {
				return checksum;
			}
		}
		
		/// <summary>
		/// Creates a new instance of the Adler32 class.
		/// </summary>
		public Adler32()
		{
			Reset();
		}
		
		/// <summary>
		/// Resets the Adler32 checksum to its initial value.
		/// </summary>
		public void Reset()
		{
			checksum = 0x00000001; // Initialize to 1
		}
		
		/// <summary>
		/// Updates the checksum with the int bval.
		/// </summary>
		/// <param name = "value">
		/// the byte is taken as the lower 8 bits of value
		/// </param>
		public void Update(int value)
		{
			// We could make a method for this, but the overhead would be huge.
			
			uint s1 = checksum & 0xFFFF;
			// The low 16 bits hold s1, the running byte sum, which starts at 1 after Reset. The
			// high 16 bits hold s2, the sum of s1 after each byte. After Reset, Update(0x61) gives
			// s1 = 98, s2 = 98 and a checksum of 0x00620062.
			uint s2 = checksum >> 16;
			// Only the low 8 bits of value count, so Update(0x161) adds the same as Update(0x61).
			s1 = (s1 + ((uint)value & 0xFF)) % BASE;
			s2 = (s1 + s2) % BASE;
			checksum = (s2 << 16) + s1;
		}
		
		/// <summary>
		/// Updates the checksum with the bytes taken from the array.
		/// </summary>
		/// <param name="buffer">
		/// buffer an array of bytes
		/// </param>
		public void Update(byte[] buffer)
		{
			if (buffer == null) {
				throw new ArgumentNullException("buffer");
			}
			
			Update(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Update Adler32 data checksum based on a portion of a byte array.
		/// </summary>
		/// <param name="buf">
		/// the chunk of bytes to update the checksum with</param>
		/// <param name="off">
		/// the offset to start at
		/// </param>
		/// <param name="len">
		/// the length of the sequency to update with
		/// </param>
		public void Update(byte[] buffer, int offset, int count)
		{
			if (buffer == null) {
				throw new ArgumentNullException("buffer");
			}
			
			if (offset < 0) {
				throw new ArgumentOutOfRangeException("offset", "cannot be less than zero");
			}
			
			if (count < 0) {
				throw new ArgumentOutOfRangeException("count", "cannot be less than zero");
			}
			
			// An offset equal to buffer.Length is rejected even when count is 0, so an empty array
			// always throws here.
			if (offset >= buffer.Length) {
				throw new ArgumentOutOfRangeException("offset", "not a valid index into buffer");
			}
			
			if (offset + count > buffer.Length) {
				throw new ArgumentOutOfRangeException("count", "exceeds buffer size");
			}
			
			uint s1 = checksum & 0xFFFF;
			uint s2 = checksum >> 16;
			
			while (count > 0) {
				// We can defer the modulo operation:
				// s1 maximally grows from 65521 to 65521 + 255 * 3800
				// s2 maximally grows by 3800 * median(s1) = 2090079800 < 2^31
				int n = 3800;
				if (n > count) {
					n = count;
				}
				count -= n;
				while (--n >= 0) {
					s1 = s1 + (uint)(buffer[offset++] & 0xFF);
					s2 = s2 + s1;
				}
				s1 %= BASE;
				s2 %= BASE;
			}
			
			// The two halves are joined with |. This matches the + in Update(int) because s1 is
			// below 65521 after the modulo.
			checksum = (s2 << 16) | s1;
		}
	}
}
