using UnityEngine;
using System.Text;

public class TextBase64Factory{}

public class TextBase64Encoder
{
	private System.Text.Encoding enc;
	
	public TextBase64Encoder(string name)
	{
		// Throws for an unknown encoding name, and the encoding stays fixed for this instance.
		this.enc = System.Text.Encoding.GetEncoding(name);
	}
	
	/// <summary>
	/// 文字列をこのエンコーディングのバイト列にしてBase64で返す
	/// </summary>
	public string encode(string text)
	{
		return System.Convert.ToBase64String(this.enc.GetBytes(text));
	}
}

public class TextBase64Decoder
{
	private System.Text.Encoding enc;
	
	public TextBase64Decoder(string name)
	{
		this.enc = System.Text.Encoding.GetEncoding(name);
	}
	
	/// <summary>
	/// Base64をバイト列に戻し、このエンコーディングの文字列で返す
	/// </summary>
	public string decode(string text)
	{
		return this.enc.GetString(System.Convert.FromBase64String(text));
	}
}
