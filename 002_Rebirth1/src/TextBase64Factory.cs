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
}

public class TextBase64Decoder
{
	private System.Text.Encoding enc;
	
	public TextBase64Decoder(string name)
	{
		this.enc = System.Text.Encoding.GetEncoding(name);
	}
}
