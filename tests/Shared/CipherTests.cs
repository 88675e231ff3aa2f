/*
 * Two AesCryptObject instances, built from the same two constants in swapped order, each read the
 * other's Base64 output, but neither reads its own. The Base64 text coders round-trip only with
 * the matching encoding.
 */
using System;
using UnityLibs.Cryptography;
using Xunit;

namespace Rebirth1.Tests.Shared
{
	// Job 53: the cipher both sides share, and the Base64 text coders.
	public class CipherTests
	{
		[Fact]
		public void WhatTheClientEncryptsTheServerSideReadsBack()
		{
			var client = new AesCryptObject(CipherConstant.enc, CipherConstant.dec);
			var server = new AesCryptObject(CipherConstant.dec, CipherConstant.enc);
			foreach (string text in new[] { "{\"name\":\"ライダー\",\"appVer\":\"1.0.0\"}", "0123456789abcdef" }) {
				string sent = client.encrypt(text);
				Assert.NotEqual(text, sent);
				Assert.Equal(text, server.decrypt(Convert.FromBase64String(sent)));
				Assert.Equal(text, client.decrypt(Convert.FromBase64String(server.encrypt(text))));
			}
		}

		[Fact]
		public void TheOtherKeyDoesNotReadTheText()
		{
			var client = new AesCryptObject(CipherConstant.enc, CipherConstant.dec);
			string sent = client.encrypt("{\"code\":200}");
			// The client decrypts with the constant the server encrypts with, so its own
			// ciphertext comes back as something else.
			Assert.NotEqual("{\"code\":200}", client.decrypt(Convert.FromBase64String(sent)));
		}

		[Fact]
		public void Base64TextRoundTripsInItsEncoding()
		{
			string coded = new TextBase64Encoder("utf-8").encode("ギフト");
			Assert.Equal("ギフト", new TextBase64Decoder("utf-8").decode(coded));
			Assert.NotEqual("ギフト", new TextBase64Decoder("us-ascii").decode(coded));
		}
	}
}
