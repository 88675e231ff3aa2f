/*
 * Builds a bitmap font file in memory and checks that BitmapFont.Data reads the header, the
 * 12-byte glyph records and the texture name written after them, with the glyphs sorted by code
 * and grouped by the code's high byte.
 */
using System.IO;
using System.Text;
using Xunit;

namespace Rebirth1.Tests.Services
{
	// Job 55: a bitmap font file (header, 12-byte glyph records, texture name) read into Data.
	public class BitmapFontTests
	{
		/// <summary>
		/// The record is code, advance, two shorts, bearingX, then -2 (read back as bearingY), a
		/// byte 20 and 24 (read back as height).
		/// </summary>
		static void Glyph(BinaryWriter w, ushort code, short advance, sbyte bearingX)
		{
			w.Write(code); w.Write(advance); w.Write((short)4); w.Write((short)8);
			w.Write(bearingX); w.Write((sbyte)-2); w.Write((byte)20); w.Write((byte)24);
		}

		[Fact]
		public void GlyphsAreReadSortedByCodeAndIndexedByTheirHighByte()
		{
			MemoryStream file = new MemoryStream();
			BinaryWriter w = new BinaryWriter(file);
			foreach (short value in new short[] { 24, 20, 3, 512, 256 })
			{
				w.Write(value);
			}
			// The glyphs go in out of order. 0x0041 sorts to index 0, and the two 0x30xx codes
			// follow it, so page 0x30 starts at offset 1 with size 2.
			Glyph(w, 0x3042, 24, -1);
			Glyph(w, 0x0041, 12, 1);
			Glyph(w, 0x3044, 24, 0);
			w.Write(Encoding.UTF8.GetBytes("font_ja"));

			BitmapFont.Data data = new BitmapFont.Data(file.ToArray());

			Assert.Equal(24, data.header.fontSize);
			Assert.Equal(512, data.header.sheetWidth);
			Assert.Equal(new ushort[] { 0x0041, 0x3042, 0x3044 }, System.Array.ConvertAll(data.metrics, m => m.kanjicode));
			Assert.Equal(-1, data.metrics[1].bearingX);
			Assert.Equal(-2, data.metrics[1].bearingY);
			Assert.Equal(24, data.metrics[1].height);
			Assert.Equal("font_ja", data.textureName);
			Assert.Equal(1, data.indecies[0x30].offset);
			Assert.Equal(2, data.indecies[0x30].size);
			Assert.Equal(0, data.indecies[0x00].offset);
			Assert.Equal(1, data.indecies[0x00].size);
		}
	}
}
