using System.IO;


namespace UnityLibs
{
	/// <summary>
	/// Inside UnityLibs, the name File means this class, not System.IO.File.
	/// </summary>
	public class File
	{
	}
}
