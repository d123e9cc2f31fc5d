/*
 * Checks the Base64 helper against fixed encodings: round trips in the standard and web-safe
 * alphabets, line breaking, and the exception thrown for bad input.
 */
using System.Text;
using Com.Talreno.Blackfly.Managers.Purchases.Util;
using Xunit;

namespace Libjar.Tests
{
	public class Base64Tests
	{
		static readonly byte[] Bytes = { 0xfb, 0xff, 0x00, 0x41, 0x42 };

		[Fact]
		public void EncodeAndDecodeRoundTripInBothAlphabets ()
		{
			Assert.Equal ("+/8AQUI=", Base64.Encode (Bytes));
			Assert.Equal (Bytes, Base64.Decode ("+/8AQUI="));
			// With false the web-safe encoding has no padding; the two decodes below show that
			// DecodeWebSafe accepts the text with or without it.
			Assert.Equal ("-_8AQUI", Base64.EncodeWebSafe (Bytes, false));
			Assert.Equal (Bytes, Base64.DecodeWebSafe ("-_8AQUI="));
			Assert.Equal (Bytes, Base64.DecodeWebSafe ("-_8AQUI"));
		}

		[Fact]
		public void EncodeBreaksLinesAtTheMaximumLength ()
		{
			var text = Encoding.ASCII.GetBytes ("hello world!");
			var alphabet = Encoding.ASCII.GetBytes ("ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/");
			// The last argument, 4, puts a newline after every four output characters, and the
			// Decode check below shows those newlines are skipped.
			Assert.Equal ("aGVs\nbG8g\nd29y\nbGQh", Encoding.ASCII.GetString (Base64.Encode (text, 0, text.Length, alphabet, 4)));
			// Offset 3 and length 2 select "lo" from the text, which encodes to one padded group.
			Assert.Equal ("bG8=", Base64.Encode (text, 3, 2, alphabet, true));
			Assert.Equal (text, Base64.Decode (Encoding.ASCII.GetBytes ("aGVs\nbG8g\nd29y\nbGQh")));
		}

		/// <summary>
		/// The inputs cover a character outside the alphabet, a padding sign after a complete
		/// group, padding before data, and a lone character that can't make a byte.
		/// </summary>
		[Theory]
		[InlineData ("not base64!")]
		[InlineData ("QUJD=")]
		[InlineData ("QQ=A")]
		[InlineData ("Q")]
		public void BadInputThrowsBase64DecoderException (string input)
		{
			Assert.Throws<Base64DecoderException> (() => Base64.Decode (input));
		}
	}
}
