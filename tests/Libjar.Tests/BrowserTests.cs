using Com.Talreno.Blackfly.Single;
using Org.Json;
using Xunit;

namespace Libjar.Tests
{
	public class BrowserTests
	{
		[Fact]
		public void DirectCallsDriveTheBrowserAndItsDialog ()
		{
			var browser = new IManager (Host.NewActivity (out _)).BrowserAdapter;
			string before = Host.Screen;
			browser.InitBrowser (true);
			browser.LoadURL ("https://example.org/direct");
			browser.RunJs ("f()");
			browser.RunCss ("p{color:red}");
			browser.Dismiss ();
			browser.ShowDialog ();
			browser.CatchOnce (new JSONObject ("{\"a\":1}"), true);
			browser.Close ();
			string shown = Host.Since (before);
			// The pattern fixes the order of effects: the dialog is shown with its WebView, the
			// page loads, the script runs, the CSS becomes a script that creates a style element
			// holding the rule, and Close dismisses the dialog and destroys the WebView.
			Assert.Matches (@"(?s)Dialog shown with WebView#\d+\n.*load https://example.org/direct\n.*script f\(\)\n.*script .*createElement\('style'\).*p\{color:red\}.*\nDialog dismissed\nDialog shown.*\nDialog dismissed\nWebView#\d+ destroyed", shown);
		}

		[Fact]
		public void BridgeOpensTheBrowserAndSendsItsEventsToTheOpener ()
		{
			var activity = Host.NewActivity (out _);
			var manager = new IManager (activity);
			manager.OnCreate ();
			string before = Host.Screen;
			manager.Action ("browser", "open", "b1", "[\"https://example.org/\"]");
			// Stands in for a message posted from the page; it reaches the opener as a "message"
			// event under the id "b1" of the open call, carrying the "cib" value "c9".
			new IBrowserManager.JavaScriptHandler (manager.BrowserAdapter, activity).Callback ("c9", "hi");
			manager.Action ("browser", "injectScript", "b2", "[\"go()\"]");
			manager.Action ("browser", "injectStyle", "b3", "[\"a{}\"]");
			manager.Action ("browser", "hide", "b4", "[]");
			manager.Action ("browser", "show", "b5", "[]");
			manager.Action ("browser", "fly", "b6", "[]");
			manager.Action ("browser", "close", "b7", "[]");
			// After "close" the browser is gone, so a later "show" (b8) reports failure, while the
			// close itself sends an "exit" event under b1.
			manager.Action ("browser", "show", "b8", "[]");
			string shown = Host.Since (before);

			Assert.Contains ("callback(\"b1\",true,{\"type\":\"loadstart\",\"url\":\"https:\\/\\/example.org\\/\"})", shown);
			Assert.Contains ("callback(\"b1\",true,{\"type\":\"loadstop\",\"url\":\"https:\\/\\/example.org\\/\"})", shown);
			Assert.Contains ("callback(\"b1\",true,{\"type\":\"message\",\"cib\":\"c9\",\"data\":\"hi\"})", shown);
			Assert.Contains ("script go()", shown);
			// Each of these calls reports success under its own id; the unknown action "fly" fails
			// with "Unknown action: fly".
			foreach (var id in new [] { "b2", "b3", "b4", "b5", "b7" })
				Assert.Contains ("callback(\"" + id + "\",true,", shown);
			Assert.Contains ("callback(\"b6\",false,\"Unknown action: fly\")", shown);
			Assert.Contains ("callback(\"b1\",true,{\"type\":\"exit\"})", shown);
			Assert.Contains ("callback(\"b8\",false,", shown);
		}
	}
}
