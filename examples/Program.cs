/*
 * Routes arguments: "copy" copies args[1] to args[2]; any other first argument goes to
 * Txt_Project, followed by name/sample pairs.
 */
using System.Collections.Generic;

namespace MyCreate {
	class Program {
		static void Main(string[] args) {
			if(args[0] == "copy") {
				Folder_Copy.CopyDirectory(args[1], args[2]);
				return;
			}
			var names = new List<string>();
			var samples = new List<string>();
			// A final argument without a sample is dropped.
			for(int i = 1; i + 1 < args.Length; i += 2) {
				names.Add(args[i]);
				samples.Add(args[i + 1]);
			}
			FileList_Create.Txt_Project(names, samples, args[0]);
		}
	}
}
