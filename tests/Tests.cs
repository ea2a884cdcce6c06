/*
 * xUnit tests for both entry points. CopyDirectory runs on a temporary tree whose destination
 * already holds an outdated file. Txt_Project runs on uniquely suffixed Downloads folders while a
 * timer closes open forms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyCreate {
	public class Tests {
		[Fact]
		public void CopyDirectory_CopiesTreeAndOverwritesStaleFile() {
			string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			string src = Path.Combine(root, "src"), dst = Path.Combine(root, "dst");
			Directory.CreateDirectory(Path.Combine(src, "sub"));
			File.WriteAllText(Path.Combine(src, "a.txt"), "new");
			File.WriteAllText(Path.Combine(src, "sub", "b.txt"), "b");
			Directory.CreateDirectory(dst);
			File.WriteAllText(Path.Combine(dst, "a.txt"), "stale");
			try {
				// The trailing separator checks that files still land directly under dst.
				Folder_Copy.CopyDirectory(src, dst + Path.DirectorySeparatorChar);
				Assert.Equal("new", File.ReadAllText(Path.Combine(dst, "a.txt")));
				Assert.Equal("b", File.ReadAllText(Path.Combine(dst, "sub", "b.txt")));
			} finally {
				Directory.Delete(root, true);
			}
		}

		[Fact]
		public void Txt_Project_SkipsExistingFoldersAndWritesSamples() {
			// The GUID suffix keeps these folder names apart from earlier runs and existing user
			// folders.
			string F = Guid.NewGuid().ToString("N");
			string downloads = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
			string folder = Path.Combine(downloads, "作業フォルダ" + F);
			// Suffixes 0 and 1 already exist, so Txt_Project is expected to skip them and write
			// into suffix 2.
			Directory.CreateDirectory(folder + "0");
			Directory.CreateDirectory(folder + "1");
			var timer = new Timer { Interval = 200 };
			// OpenForms is copied to a list first, since closing a form removes it from the
			// collection being enumerated.
			timer.Tick += (s, e) => { foreach(Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); };
			timer.Start();
			try {
				FileList_Create.Txt_Project(new List<string> { "見積", "請求" }, new List<string> { "1200円", "3,400円" }, F);
				Assert.Empty(Directory.GetFiles(folder + "0"));
				Assert.Empty(Directory.GetFiles(folder + "1"));
				// Each sample is written as one line, so the file ends with a newline.
				Assert.Equal("1200円" + Environment.NewLine, File.ReadAllText(Path.Combine(folder + "2", "見積.txt")));
				Assert.Equal("3,400円" + Environment.NewLine, File.ReadAllText(Path.Combine(folder + "2", "請求.txt")));
			} finally {
				timer.Dispose();
				// Removes suffixes 0 to 2: the two premade folders and the one Txt_Project
				// creates.
				for(int n = 0; n < 3; n++)
					if(Directory.Exists(folder + n)) Directory.Delete(folder + n, true);
			}
		}
	}
}
