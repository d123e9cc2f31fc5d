using System;
using System.Text;
using Com.Talreno.Blackfly.Managers.Purchases.Util;

// The library's Base64 codec, called through the bindings on the JVM.
var bytes = Encoding.UTF8.GetBytes ("Libjar on the JVM");
string text = Base64.Encode (bytes);
Console.WriteLine ("Base64: " + text);
Console.WriteLine ("Decoded: " + Encoding.UTF8.GetString (Base64.Decode (text)));
try {
	Base64.Decode ("not base64!");
} catch (Base64DecoderException e) {
	Console.WriteLine ("Bad input: " + e.Message);
}
