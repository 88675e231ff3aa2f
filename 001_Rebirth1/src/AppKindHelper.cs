using System.Collections.Generic;
using UnityEngine;

namespace Rebirth1.Utility
{
	/// <summary>
	/// Which cooperation apps cannot be used on this device. getDisableObjectList holds the
	/// AppName (as the index of its button) of each app asked about that is not installed.
	/// </summary>
	public class AppKindHelper
	{
		/// <summary>
		/// Approximately: the apps are phone apps, so they count as installed on a phone and on
		/// nothing else.
		/// </summary>
		public enum AppKindAssigned
		{
			Approximately,
		}

		public enum AppName
		{
			Line,
			Wechat,
			Kakaotalk,
		}

		private readonly List<int> disableObjectList = new List<int>();

		public List<int> getDisableObjectList { get { return disableObjectList; } }

		public AppKindHelper(AppKindAssigned assigned, params AppName[] apps)
		{
			bool phone = Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer;
			foreach (AppName app in apps)
			{
				if (!phone)
				{
					disableObjectList.Add((int)app);
				}
			}
		}
	}
}
