// Stand-in for the Unity engine (SystemInfo): see README.md, "Stand-ins".
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	// The device is the machine the console player runs on.
	public static class SystemInfo
	{
		public static string deviceModel
		{
			get { return RuntimeInformation.OSArchitecture + " desktop"; }
		}

		public static string deviceName
		{
			get { return Environment.MachineName; }
		}

		public static string operatingSystem
		{
			get { return RuntimeInformation.OSDescription; }
		}
	}
}
