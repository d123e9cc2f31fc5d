using System.IO;
using System.Text;
using Com.Talreno.Blackfly.Single;
using Xunit;

namespace Libjar.Tests
{
	public class FileTests
	{
		[Fact]
		public void DirectCallsActOnTheFilesFolder ()
		{
			var files = new IManager (Host.NewActivity (out string root)).FileAdapter;

			files.CreateFolder ("docs");
			files.CreateOrOpen ("docs/empty.txt");
			// CircularCreate makes the missing parent folders a and a/b as well as the file.
			files.CircularCreate ("a/b/c.txt");
			Assert.True (files.WriteFile ("text", "docs/t.txt"));
			Assert.True (files.WriteFile (new byte [] { 1, 2, 3 }, "docs/b.bin"));
			// WriteBlob takes plain base64 or a data URL whose prefix it strips; both blobs read
			// back as "hi", and text that isn't base64 gives false instead of throwing.
			Assert.True (files.WriteBlob ("aGk=", "docs/blob1"));
			Assert.True (files.WriteBlob ("data:text/plain;base64,aGk=", "docs/blob2"));
			Assert.False (files.WriteBlob ("not base64!", "docs/blob3"));

			Assert.True (Directory.Exists (Path.Combine (root, "a", "b")));
			Assert.Equal ("text", File.ReadAllText (Path.Combine (root, "docs", "t.txt")));
			Assert.Equal (new byte [] { 1, 2, 3 }, File.ReadAllBytes (Path.Combine (root, "docs", "b.bin")));
			Assert.Equal ("hi", File.ReadAllText (Path.Combine (root, "docs", "blob2")));
			Assert.True (files.FileExists ("a/b/c.txt") && files.IsFile ("a/b/c.txt") && files.IsDir ("a/b"));
			Assert.False (files.IsFile ("a/b") || files.IsDir ("docs/t.txt") || files.FileExists ("missing"));
			// The expected list is in name order, so this assertion relies on GetFilesList
			// returning that order.
			Assert.Equal (new [] { "b.bin", "blob1", "blob2", "empty.txt", "t.txt" }, files.GetFilesList ("docs"));
			// ReadEntries gives a JSON array of the direct children only, here the folder b and
			// not c.txt inside it.
			Assert.Equal ("[{\"name\":\"b\",\"isFile\":false}]", files.ReadEntries ("a"));
			Assert.Equal (Path.Combine (root, "docs"), files.SystemPath ("docs"));
			// An empty path lists the root of the assets folder, where Host put hello.txt.
			Assert.Contains ("hello.txt", files.GetAssetsList (""));
			Assert.Equal ("hello asset", Encoding.UTF8.GetString (files.ReadAsset ("hello.txt")));

			Assert.True (files.DeleteFile ("docs/t.txt"));
			// A second delete finds no file and returns false.
			Assert.False (files.DeleteFile ("docs/t.txt"));
			// Removing "a" also removes b and c.txt inside it.
			Assert.True (files.RemoveFolder ("a"));
			Assert.False (Directory.Exists (Path.Combine (root, "a")));
		}

		[Fact]
		public void MissingPathsAnswerWithoutCrashing ()
		{
			var files = new IManager (Host.NewActivity (out _)).FileAdapter;
			Assert.Empty (files.GetFilesList ("nowhere"));
			Assert.Empty (files.GetAssetsList ("nowhere"));
			Assert.Null (files.ReadEntries ("nowhere"));
			Assert.Null (files.ReadAsset ("nowhere"));
			Assert.False (files.RemoveFolder ("nowhere"));
		}

		[Fact]
		public void BridgeSendsResultsUntilCallbacksAreDisabled ()
		{
			var manager = new IManager (Host.NewActivity (out string root));
			manager.OnCreate ();
			manager.Action ("file", "writeFile", "f1", "[\"hello\",\"notes/a.txt\"]");
			Assert.Equal ("hello", File.ReadAllText (Path.Combine (root, "notes", "a.txt")));
			manager.Action ("file", "readAsset", "f2", "[\"hello.txt\"]");
			manager.Action ("file", "readEntries", "f3", "[\"nowhere\"]");
			manager.Action ("file", "shred", "f4", "[\"notes\"]");
			manager.Action ("file", "getFilesList", "f5", "[\"notes\"]");
			// A call whose operation gives false still reports success, with false as the value:
			// making a folder where a file already exists, and opening a folder as a file.
			manager.Action ("file", "createFolder", "f7", "[\"notes/a.txt\"]");
			manager.Action ("file", "createOrOpen", "f8", "[\"notes\"]");
			// Once callbacks are off, actions still run, so the file is deleted, but no callback
			// for "f6" reaches the screen.
			manager.FileAdapter.DisableCallback ();
			manager.Action ("file", "deleteFile", "f6", "[\"notes/a.txt\"]");

			string screen = Host.Screen;
			Assert.Contains ("callback(\"f1\",true,true)", screen);
			Assert.Contains ("callback(\"f2\",true,\"aGVsbG8gYXNzZXQ=\")", screen);
			// Reading entries of a missing folder gives null, which the bridge reports as a
			// failure.
			Assert.Contains ("callback(\"f3\",false,", screen);
			Assert.Contains ("callback(\"f4\",false,\"Unknown action: shred\")", screen);
			Assert.Contains ("callback(\"f5\",true,[\"a.txt\"])", screen);
			Assert.Contains ("callback(\"f7\",true,false)", screen);
			Assert.Contains ("callback(\"f8\",true,false)", screen);
			Assert.DoesNotContain ("\"f6\"", screen);
			Assert.False (File.Exists (Path.Combine (root, "notes", "a.txt")));
		}
	}
}
