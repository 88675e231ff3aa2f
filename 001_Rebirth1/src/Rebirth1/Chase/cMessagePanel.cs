/*
 * launchMessage takes a message id and a lifetime that defaults to five seconds.
 */
using UnityEngine;


namespace Rebirth1.Chase
{
	///////////////////////////////////////////////////////////////////////////
	// メッセージパネルクラス

	public class cMessagePanel
	{
		public cMessagePanel()
		{
		}

		// 起動
		public void launchMessage( int id, float life = 5.0f )
		{
		}

		public void operate( Rebirth1.Sys.eLayout layout, eMessageID id, float life )
		{
			launchMessage( (int)id, life );
		}

		public void Destroy()
		{
		}
	}
}
