using System.IO;
using Com.Talreno.Blackfly.Single;
using Xunit;

namespace Libjar.Tests
{
	public class ShellTests
	{
		/// <summary>
		/// Shorthand for tests that need only the files folder; the activity is discarded.
		/// </summary>
		static IManager Start (out string files) => Start (out files, out _);

		static IManager Start (out string files, out Com.Talreno.Blackfly.MainActivity activity)
		{
			var manager = new IManager (activity = Host.NewActivity (out files));
			manager.OnCreate ();
			return manager;
		}

		[Fact]
		public void OnCreateUnpacksTheWebContentAndLoadsIt ()
		{
			var manager = Start (out string files);

			string index = Path.Combine (files, "www", "index.html");
			Assert.Equal ("<html><body>app</body></html>", File.ReadAllText (index));
			Assert.Equal ("file://" + index, manager.LoadAdapter.LocalUrl);
			Assert.Contains (" load file://" + index, Host.Screen);
			Assert.NotNull (manager.AppAdapter);
			Assert.NotNull (manager.BrowserAdapter);
			Assert.NotNull (manager.DeviceAdapter);
			Assert.NotNull (manager.DonateAdapter);
			Assert.NotNull (manager.FileAdapter);
			Assert.NotNull (manager.WrapAdapter);
			Assert.NotNull (manager.ISQLManager);
			Assert.NotNull (manager.IAsdManager);
			Assert.NotNull (manager.IGroundManager);
		}

		[Fact]
		public void UnpackingNeedsTheZipAndHappensOnce ()
		{
			var empty = new IManager (Host.NewActivity (out string emptyFiles, withZip: false));
			Assert.False (empty.LoadAdapter.UnzipFile ());
			empty.LoadAdapter.CheckFile ();
			Assert.False (File.Exists (Path.Combine (emptyFiles, "www", "index.html")));

			var manager = Start (out string files);
			string index = Path.Combine (files, "www", "index.html");
			// CheckFile leaves an index.html that already exists as it is, while LoadFile extracts
			// again and overwrites the change.
			File.WriteAllText (index, "changed");
			manager.LoadAdapter.CheckFile ();
			Assert.Equal ("changed", File.ReadAllText (index));
			manager.LoadAdapter.LoadFile ();
			Assert.Equal ("<html><body>app</body></html>", File.ReadAllText (index));
		}

		[Fact]
		public void LifecycleReachesTheWrapWebView ()
		{
			var manager = Start (out _);
			string before = Host.Screen;
			manager.OnPause ();
			manager.OnResume ();
			manager.Reload ();
			manager.OnDestroy ();
			// The lifecycle calls reach the WebView in the order made: pause, resume, a reload of
			// the local file, then destroy.
			Assert.Matches (@"(?s)WebView#\d+ paused\nWebView#\d+ resumed\nWebView#\d+ load file://.*WebView#\d+ destroyed", Host.Since (before));
		}

		[Fact]
		public void BridgeRunsAppActionsAndSendsResultsToThePage ()
		{
			var manager = Start (out _, out var activity);
			string before = Host.Screen;
			manager.Action ("app", "showLoading", "1", "[]");
			manager.Action ("app", "fly", "2", "[]");
			// An unknown plugin name fails with "Unknown plugin: nothing", while an unknown action
			// of a known plugin fails under its own id.
			manager.Action ("nothing", "reload", "3", "[]");
			var bridge = new IWrapManager.JavaScriptHandler (manager.WrapAdapter, activity);
			// After CheckCallback, results are sent through onResult instead of callback. Execute
			// takes the plugin, id, action and args in that order, unlike Action, which takes the
			// plugin, action, id and args.
			bridge.CheckCallback ("onResult");
			bridge.Execute ("app", "4", "hideLoading", "[]");
			manager.Action ("app", "exit", "5", "[]");

			string shown = Host.Since (before);
			Assert.Matches (@"(?s)ProgressBar#\d+ shown\n.*script callback\(""1"",true,""showLoading""\)", shown);
			Assert.Contains (@"script callback(""2"",false,", shown);
			Assert.Contains (@"script callback(""3"",false,""Unknown plugin: nothing"")", shown);
			Assert.Matches (@"(?s)ProgressBar#\d+ hidden\n.*script onResult\(""4"",true,""hideLoading""\)", shown);
			// The "exit" action finishes the activity.
			Assert.Contains ("MainActivity finished", shown);
		}

		[Fact]
		public void WrapWebViewLoadsRunsAndGoesAway ()
		{
			// No OnCreate here, so the screen shows only the effects of the direct WrapAdapter
			// calls below.
			var manager = new IManager (Host.NewActivity (out _));
			var wrap = manager.WrapAdapter;
			string before = Host.Screen;
			wrap.InitWV ("https://example.org/a");
			wrap.LoadUrl ("https://example.org/b");
			wrap.RunJs ("go()");
			wrap.ShowLoading ();
			wrap.HideLoading ();
			wrap.Dissmiss ();
			Assert.Matches (@"(?s)load https://example.org/a\n.*load https://example.org/b\n.*script go\(\)\n.* shown\n.* hidden\n.*destroyed", Host.Since (before));

			// IframeSign is static and shared by all tests, so the old value is saved and put back
			// after the check.
			string sign = IWrapManager.IframeSign;
			IWrapManager.IframeSign = "frame-x";
			Assert.Equal ("frame-x", IWrapManager.IframeSign);
			IWrapManager.IframeSign = sign;
		}
	}
}
