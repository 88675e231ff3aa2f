// Stand-in for the Unity engine (SystemInfo): see README.md, "Stand-ins".
using System;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	// The device the console player runs on: the host's OS, processor and memory; no graphics
	// device (nothing is rendered).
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

		public static string processorType
		{
			get { return RuntimeInformation.ProcessArchitecture.ToString(); }
		}

		// In megabytes.
		public static int systemMemorySize
		{
			get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
		}

		public static string graphicsDeviceName
		{
			get { return "Null Device"; }
		}

		public static string graphicsDeviceVersion
		{
			get { return "NULL"; }
		}

		public static int maxTextureSize
		{
			get { return 0; }
		}
	}
}
