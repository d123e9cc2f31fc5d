using System;
using System.IO;
using System.Text;
using Com.Talreno.Blackfly;
using Com.Talreno.Blackfly.Managers.Purchases.Util;
using Com.Talreno.Blackfly.Single;

// The host's part: the app's files and assets folders (the Android stand-in reads them when the
// JVM starts), then the activity.
string files = Path.Combine (Path.GetTempPath (), "libjar-example-" + Environment.ProcessId);
Environment.SetEnvironmentVariable ("ANDROID_FILES_DIR", files);
Environment.SetEnvironmentVariable ("ANDROID_ASSETS_DIR", Path.Combine (AppContext.BaseDirectory, "assets"));
var activity = new MainActivity ();

// The library: the shell unpacks www.zip and loads its page; the page's first bridge call runs the
// app plugin, whose result goes back to the page. Each line "WebView#..." is what the WebView shows.
var manager = new IManager (activity);
manager.OnCreate ();
new IWrapManager.JavaScriptHandler (manager.WrapAdapter, activity).Execute ("app", "1", "showLoading", "[]");
manager.Action ("file", "readEntries", "2", "[\"www\"]");

// The library's Base64 codec.
string text = Base64.Encode (Encoding.UTF8.GetBytes ("Libjar on the JVM"));
Console.WriteLine ("Base64: " + text + " -> " + Encoding.UTF8.GetString (Base64.Decode (text)));
manager.OnDestroy ();
