/*
 * Copies a directory tree recursively: it creates the destination, copies the source folder's
 * attributes, copies every file with overwrite, then recurses into each subdirectory.
 */
using System.IO;

using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic;
using System.Data.SQLite;
using System.Security.Cryptography.X509Certificates;


//ファイルをコピーする

namespace MyCreate {
	public class Folder_Copy {

		public static void CopyDirectory(string sourceDirName, string destDirName) {
			//コピー先のディレクトリがなければ作成する
			if(!System.IO.Directory.Exists(destDirName)) {
				System.IO.Directory.CreateDirectory(destDirName);
			}
			//属性もコピー
			System.IO.File.SetAttributes(destDirName,
				System.IO.File.GetAttributes(sourceDirName));
			// Appends a separator if one is missing, so file and folder names can be joined by
			// plain concatenation.
			if(destDirName[destDirName.Length - 1] !=
				System.IO.Path.DirectorySeparatorChar)
				destDirName = destDirName + System.IO.Path.DirectorySeparatorChar;
			//コピー元のファイルのリストを取得
			string[] files = System.IO.Directory.GetFiles(sourceDirName);
			// Files run before subfolders; each subfolder call creates its own destination folder
			// and copies its own attributes.
			foreach(string file in files)
				//同じファイルが存在していたら、常に上書きする
				System.IO.File.Copy(file, destDirName + System.IO.Path.GetFileName(file), true);
			//ディレクトリをコピー（再帰を使用）
			string[] dirs = System.IO.Directory.GetDirectories(sourceDirName);
			foreach(string dir in dirs)
				CopyDirectory(dir, destDirName + System.IO.Path.GetFileName(dir));

		}
	}
}
