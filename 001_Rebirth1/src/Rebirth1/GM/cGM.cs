/*
 * Static path settings, a duel asset bundle prefix and a model prefab path, both private and null
 * until assigned.
 */
using UnityEngine;

using Rebirth1.Sys;

namespace Rebirth1.GM
{
	public class cGM
	{
		private static string DuelAssetBundlePrefix = null;

		private static string ModelPrefabPath;	// ABにするときに、対応遅れても対処できるのでこれ使って。
	}
}
