using UnityEngine;

namespace Rebirth1.Sys
{
public class cDataFile {

	/// <summary>
	/// The trailing slash lets a file name be appended directly.
	/// </summary>
	private const string RES_LOCATION = "DataFile/";

	private static string[] s_fname = null;

	public static void Init() {
	}

	private static void SaveDataFile(string name) {
	}

	public static void MakeDir(string path) {
	}
}
}
