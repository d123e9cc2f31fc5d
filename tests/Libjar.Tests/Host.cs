using System;
using System.IO;
using System.IO.Compression;
using Android.Runtime;
using Com.Talreno.Blackfly;

// The Android stand-in's settings and record are process-wide: the tests run one at a time.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

namespace Libjar.Tests
{
	/// <summary>The host's part, as an app would do it: folders, the activity, and what the
	/// stand-in screen shows.</summary>
	static unsafe class Host
	{
		/// <summary>A MainActivity on new temp files and assets folders; the assets hold a www.zip
		/// with index.html unless withZip is false.</summary>
		public static MainActivity NewActivity (out string filesDir, bool withZip = true)
		{
			string root = Path.Combine (Path.GetTempPath (), "libjar-" + Guid.NewGuid ().ToString ("N"));
			filesDir = Path.Combine (root, "files");
			string assets = Directory.CreateDirectory (Path.Combine (root, "assets")).FullName;
			File.WriteAllText (Path.Combine (assets, "hello.txt"), "hello asset");
			if (withZip) {
				using var zip = ZipFile.Open (Path.Combine (assets, "www.zip"), ZipArchiveMode.Create);
				using var page = new StreamWriter (zip.CreateEntry ("index.html").Open ());
				page.Write ("<html><body>app</body></html>");
			}
			CallStatic ("java/lang/System", "setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "android.files.dir", filesDir);
			CallStatic ("java/lang/System", "setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "android.assets.dir", assets);
			return new MainActivity ();
		}

		/// <summary>Everything the stand-in screen showed so far, one line per effect.</summary>
		public static string Screen => CallStatic ("android/view/View", "screenRecord", "()Ljava/lang/String;");

		/// <summary>What the screen showed after the given earlier record.</summary>
		public static string Since (string before) => Screen.Substring (before.Length);

		/// <summary>Calls a static Java method that takes and may return strings.</summary>
		public static string CallStatic (string className, string method, string signature, params string[] args)
		{
			IntPtr klass = JNIEnv.FindClass (className);
			JValue* jargs = stackalloc JValue [args.Length];
			var natives = new IntPtr [args.Length];
			for (int i = 0; i < args.Length; i++)
				jargs [i] = new JValue (natives [i] = JNIEnv.NewString (args [i]));
			try {
				IntPtr id = JNIEnv.GetStaticMethodID (klass, method, signature);
				if (signature.EndsWith ("V")) {
					JNIEnv.CallStaticVoidMethod (klass, id, jargs);
					return null;
				}
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod (klass, id, jargs), JniHandleOwnership.TransferLocalRef);
			} finally {
				foreach (var native in natives)
					JNIEnv.DeleteLocalRef (native);
				JNIEnv.DeleteGlobalRef (klass);
			}
		}
	}
}
