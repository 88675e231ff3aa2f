using System;

namespace Rebirth1.Sys
{
	[Serializable]
	public class cAssetBundleAccessTable
	{
		private const int UINT_BIT = sizeof(uint) * 8;

		public string[] m_ABnames;
		public cSceneFlag[] m_sceneFlags;

		static cAssetBundleAccessTable s_mission = null;

		[Serializable]
		public class cSceneFlag {
			public string name;
			public int[] flags;

			public cSceneFlag(string name, uint[] flags)
			{
				this.name = name;
				this.flags = new int[flags.Length];
				for (int i = 0; i < flags.Length; ++i) {
					this.flags[i] = (int)flags[i];
				}
			}
		}

		public cAssetBundleAccessTable(string[] ABnames, cSceneFlag[] sceneFlags)
		{
			m_ABnames = ABnames;
			m_sceneFlags = sceneFlags;
		}

		////////////////////////////////////
		static cAssetBundleAccessTable s_table = null;

		public static void Setup() {
			if (s_table == null) {
				var obj = AssetCache.instance.Load<cAccessTableObject>(
					"AssetBundleAccessTable"
#if UNITY_EDITOR
					, cResourceInstanceCache.eOPTION.USE_EDITOR_ASSET
#endif
				);
				s_table = obj.m_accessTable;
			}
		}
	}

}
