/*
 * Bitmap font support. Data is built from raw bytes into a Header, index entries, per-glyph Metric
 * records and a texture name. Renderer turns text in that font into a mesh, handling size,
 * alignment, spacing, margins, ruby and inline attribute spans. cTextAttr holds per-span style as
 * bit flags along with colours, font size, position and letter spacing.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace BitmapFont
{
	/// <summary>
	/// Header and Metric each take a BinaryReader. The header gives the font size, ascent, glyph
	/// count and glyph sheet size.
	/// </summary>
	public class Header
	{
		public short[] fontheader;
		public short fontSize;
		public short fontAscent;
		public short metricCount;
		public short sheetWidth;
		public short sheetHeight;

		public Header(BinaryReader br) {
			fontheader = new short[5];
			for (int i = 0; i < fontheader.Length; i++) {
				fontheader[i] = br.ReadInt16();
			}
			fontSize = fontheader[0];
			fontAscent = fontheader[1];
			metricCount = fontheader[2];
			sheetWidth = fontheader[3];
			sheetHeight = fontheader[4];
		}
	}

	/// <summary>
	/// One glyph: its character code, advance, sheet position u and v, signed bearings, and width
	/// and height.
	/// </summary>
	public class Metric
	{
		public ushort kanjicode;
		public short advance;
		public short u;
		public short v;
		public sbyte bearingX;
		public sbyte bearingY;
		public byte width;
		public byte height;

		public Metric() {
		}

		public Metric(BinaryReader br) {
			kanjicode = br.ReadUInt16();
			advance = br.ReadInt16();
			u = br.ReadInt16();
			v = br.ReadInt16();
			bearingX = br.ReadSByte();
			bearingY = br.ReadSByte();
			width = br.ReadByte();
			height = br.ReadByte();
		}
	}

	public class Data
	{
		public Header header;
		public Indecies[] indecies;
		public Metric[] metrics;
		public string textureName;

		/// <summary>
		/// Header, metricCount glyphs (sorted by code) and the texture name in the rest of the
		/// bytes. indecies[high byte of the code] gives where that byte's glyphs start and how many.
		/// </summary>
		public Data(byte[] bytes) {
			BinaryReader br = new BinaryReader(new MemoryStream(bytes));
			header = new Header(br);
			metrics = new Metric[header.metricCount];
			for (int i = 0; i < metrics.Length; i++) {
				metrics[i] = new Metric(br);
			}
			System.Array.Sort(metrics, new Renderer.compKanji());
			textureName = System.Text.Encoding.UTF8.GetString(br.ReadBytes(bytes.Length - (int)br.BaseStream.Position)).TrimEnd('\0');
			indecies = new Indecies[256];
			for (int i = 0; i < indecies.Length; i++) {
				indecies[i] = new Indecies();
			}
			for (int i = metrics.Length - 1; i >= 0; i--) {
				Indecies idx = indecies[metrics[i].kanjicode >> 8];
				idx.offset = (short)i;
				idx.size++;
			}
		}
	}

	public class Indecies
	{
		public short offset;
		public short size;
	}

	public class Renderer
	{
		/// <summary>
		/// Ruby text draws at half the main size.
		/// </summary>
		private const float RUBI_SCALE = 0.5f;
		/// <summary>
		/// The R_ characters open, split and close a ruby span, and the A_ characters open and
		/// close an attribute span. scanRubi and scanAttr receive the index by ref so they can move
		/// it past a span.
		/// </summary>
		private const char R_BEGIN = '{';
		private const char R_DELIMITER = ':';
		private const char R_END = '}';
		private const char A_BEGIN = '[';
		private const char A_END = ']';

		private List<cRubi> m_rubi;
		private List<cAttr> m_attr;
		private cTextAttr m_curAttr;
		private cTextAttr m_backupAttr;
		private cTextAttr m_iniAttr;

		/// <summary>
		/// Layout settings from the constructor: font name, size, box width and height, alignment,
		/// spacing and margins, with separate ASCII and non-ASCII space advances.
		/// </summary>
		protected Data mData;
		protected Mesh mMesh;
		protected Material mMaterial;
		protected string mName;
		protected float mSize;
		protected float mWidth;
		protected float mHeight;
		protected float mLineSpacing;
		protected float mLetterSpacing;
		protected float mTabSpacing;
		protected float mLeftMargin;
		protected float mRightMargin;
		protected float mAsciiSpaceAdvance;
		protected float mNonAsciiSpaceAdvance;
		protected Align mAlign;
		protected VerticalAlign mVerticalAlign;
		protected bool mEmpty;
		protected float mTextWid;
		protected float mTextHei;

		/// <summary>
		/// Working state shared between the build steps: triangle indices, character counts, text
		/// bounds, sheet size, the current quad corners and character counters.
		/// </summary>
		private List<int> p_triangles;
		private List<int> p_charCounts;
		private float p_left;
		private float p_right;
		private float p_top;
		private float p_bottom;
		private float p_sheetWidth;
		private float p_sheetHeight;
		private float p_x0;
		private float p_x1;
		private float p_y0;
		private float p_y1;
		private int p_charLength;
		private int p_charCount;

		/// <summary>
		/// s_data is static, so one font Data is shared by all renderers.
		/// </summary>
		private static string s_alpha;
		private static Data s_data = null;

		public Renderer(string fontName, float size, float width, float height, Align align, VerticalAlign verticalAlign, float spaceAdvance, float lineSpacing, float letterSpacing, float tabSpacing, float leftMargin, float rightMargin) {
		}

		public cTextAttr iniAttr {
			set {
			}
		}

		public Mesh mesh {
			set {
			}
		}

		public float width {
			set {
			}
		}

		public float height {
			set {
			}
		}

		public void SetNewMesh() {
		}

		public void setMeshPartial(int top, int len) {
		}

		public virtual void Render(Matrix4x4 matrix, Camera camera) {
		}

		private void scanRubi(ref int idx, string text, ref string ret, int r0, int end) {
		}

		private void scanAttr(ref int idx, string text, ref string ret, int a0, int end) {
		}

		private void setChara(float x, float y, Metric metric, float scale) {
		}

		private void setVert(float x, float y, Metric metric, Color color, float scale) {
		}

		private void incCharLength() {
		}

		private void setRubi(cRubi r, Color color, float rubi_scale) {
		}

		private void applyAttr(cTextAttr attr, ref float x) {
		}

		private void moveOrigin(Rebirth1.Sys.eOriginIs originIs, float wid, float hei) {
		}

		private class cAttr : cTextAttr
		{
			public int aIdx;

			public cAttr(int idx) {
			}
		}

		private class cRubi
		{
			public int kIdx0;
			public int kIdx1;
			public string rubi;
			public float x0;
			public float x1;
			public float y;

			public cRubi(int idx, int len, string _rubi) {
			}
		}

		public class compKanji : IComparer<Metric>
		{
			/// <summary>
			/// Orders glyph metrics by ascending character code, so a metric with code 0x41 sorts
			/// before one with 0x3042.
			/// </summary>
			public int Compare(Metric a, Metric b) {
				return a.kanjicode.CompareTo(b.kanjicode);
			}
		}

		/// <summary>
		/// Horizontal and vertical alignment choices for the text box.
		/// </summary>
		public enum Align {
			LEFT,
			RIGHT,
			CENTER,
		}

		public enum VerticalAlign {
			TOP,
			BOTTOM,
			MIDDLE,
		}
	}

	public class cTextAttr
	{
		/// <summary>
		/// Each flag is a distinct power of two, so several combine in m_flag without overlap;
		/// paired _SET bits sit beside the value bits. For example, KAGE together with KAGE_SET is
		/// 1 + 128 = 129.
		/// </summary>
		private const int flag_KAGE = 1;
		private const int flag_EDGE = 2;
		private const int flag_LOCATE_X = 4;
		private const int flag_WHITE_X = 8;
		private const int flag_BACKUP = 16;
		private const int flag_RECOVER = 32;
		private const int flag_COLOR_SET = 64;
		private const int flag_KAGE_SET = 128;
		private const int flag_EDGE_SET = 256;
		private const int flag_FONTSIZE_SET = 512;
		private const int flag_PROPORTIONAL = 1024;
		private const int flag_PROPORTIONAL_SET = 2048;
		private const int flag_ITALIC = 4096;
		private const int flag_ITALIC_SET = 8192;
		private const int flag_LETTERSPACING_SET = 16384;

		/// <summary>
		/// Lowercase hex and decimal digit tables in which a character's position is its digit
		/// value, so 'c' is 12.
		/// </summary>
		private const string s_hexDigit = "0123456789abcdef";
		private const string s_decDigit = "0123456789";

		private int m_flag;
		private int m_locateX;
		private int m_whiteX;
		private int m_fontSize;
		private float m_letterSpacing;

		/// <summary>
		/// Preset colours are static and shared, and each is named by a single character.
		/// </summary>
		private static cPresetColor[] s_presetColor = null;

		public cTextAttr() {
		}

		public cTextAttr(Color mojiCol, Color edgeCol, int fontSize) {
		}

		public cTextAttr(cTextAttr attr) {
		}

		public void readFromText(string text) {
		}

		private void setFlag(int flag, bool f) {
		}

		public Color mojiCol {
			set {
			}
		}

		public Color edgeCol {
			set {
			}
		}

		public Color kageCol {
			set {
			}
		}

		public int fontSize {
			set {
			}
		}

		public int locateX {
			set {
			}
		}

		public int whiteX {
			set {
			}
		}

		public float letterSpacing {
			set {
			}
		}

		public bool isKage {
			set {
			}
		}

		public bool isEdge {
			set {
			}
		}

		public bool isProportional {
			set {
			}
		}

		public bool isItalic {
			set {
			}
		}

		private class cPresetColor
		{
			public char name;

			public cPresetColor(char _name, Color _color) {
			}
		}
	}
}
