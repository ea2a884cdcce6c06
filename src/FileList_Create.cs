/*
 * Writes each sampleList entry to a UTF-8 text file named after the nameList entry at the same
 * index, inside a newly created numbered folder under the user's Downloads folder, then opens each
 * file in Notepad.
 */
using System;
using System.Collections.Generic;
using System.Text;


using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic;
using System.IO;
using System.Data.SQLite;

namespace MyCreate {
	public class FileList_Create {
		public static void Txt_Project(List<string> nameList, List<string> sampleList, string Fname) {
			System.Text.Encoding utf8 = System.Text.Encoding.GetEncoding("UTF-8");

			int namecount = nameList.Count;
			string path = Environment.GetFolderPath(
				Environment.SpecialFolder.UserProfile) + @"\Downloads\";

			var folderno = 0;//システム識別ナンバー
			// Finds the first unused folder number, showing a message box for each taken one; if
			// numbers 0 and 1 exist, folderno ends at 2.
			while (Directory.Exists(path + @"作業フォルダ" + Fname + folderno.ToString())) {
				System.Windows.Forms.MessageBox.Show(path + @"作業フォルダ" + Fname + folderno.ToString());
				folderno++;
			}
			Directory.CreateDirectory(path + @"\作業フォルダ" + Fname + folderno.ToString());
			var desiPath = path + @"\作業フォルダ" + Fname + folderno.ToString() + @"\";

			// sampleList needs at least as many entries as nameList; files with the same name are
			// overwritten.
			for(int i = 0; i < namecount; i++) {
				string key = nameList[i];
				string value = sampleList[i];
				StreamWriter sw = new StreamWriter(path + @"\作業フォルダ" + Fname + folderno.ToString() + @"\"+ key + @".txt", false, utf8);
				sw.WriteLine(value);
				sw.Close();

			System.Diagnostics.Process.Start("notepad.exe", desiPath + key + ".txt");
			}
					}





	}
}
