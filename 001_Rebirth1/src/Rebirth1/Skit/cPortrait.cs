/*
 * Portrait parts: the speaker id, message and name text meshes, and the next-icon renderer.
 * CharacterId is write-only.
 */
using UnityEngine;
using Rebirth1.GM;

namespace Rebirth1.Skit
{
	// キャラクターの立ち絵と, その台詞・名前・送りアイコン.
	public class cPortrait : MonoBehaviour
	{
		public eSupporter	character;
		public TextMesh		message;
		public Renderer		Nexticon;
		public TextMesh		nameString;

		public eSupporter CharacterId {
			set { character = value; }
		}
	}
}
