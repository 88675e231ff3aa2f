/*
 * Asset wrapper for a cAssetBundleAccessTable; cAssetBundleAccessTable.Setup loads the one named
 * AssetBundleAccessTable and keeps its table.
 */
using UnityEngine;

public class cAccessTableObject : ScriptableObject
{
	public Rebirth1.Sys.cAssetBundleAccessTable m_accessTable;
}
