using UnityEngine;

namespace Rebirth1.Utility
{
	/// <summary>
	/// What the engine reports about this device: the engine, the model, the OS, the graphics
	/// device, the processor, the memory and the screen.
	/// </summary>
	public class SystemInformation
	{
		public static SystemInformation CreateInstance()
		{
			return new SystemInformation();
		}

		public string getUnityVersion() { return Application.unityVersion; }

		public string getModelName() { return SystemInfo.deviceModel; }

		public int getMaxTextureSize() { return SystemInfo.maxTextureSize; }

		/// <summary>
		/// In megabytes.
		/// </summary>
		public int getSystemMemorySize() { return SystemInfo.systemMemorySize; }

		public string getCurrentOS() { return Application.platform.ToString(); }

		public string getOSVersion() { return SystemInfo.operatingSystem; }

		public string getDeviceName() { return SystemInfo.graphicsDeviceName; }

		public string getDriverVersion() { return SystemInfo.graphicsDeviceVersion; }

		public string getProcessorType() { return SystemInfo.processorType; }

		public int getScreenRefreshRate() { return Screen.currentResolution.refreshRate; }
	}
}
