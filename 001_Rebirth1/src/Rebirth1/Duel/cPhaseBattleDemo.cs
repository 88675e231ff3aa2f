/*
 * Battle demo phase of a duel that overrides the cDuelPhase hooks and keeps an elapsed time, two
 * pending-message flags, a damage number display, a sound effect player and a caption object.
 */
using UnityEngine;
using Rebirth1.Sys;
using Rebirth1.GM;

namespace Rebirth1.Duel
{
public class cPhaseBattleDemo : cDuelPhase {
	private	bool					m_MessageReserve1;
	private	bool					m_MessageReserve2;
	
	private	float					m_Time;
	
	private	cDamageNumber			m_DamageNumber;
	
	private	iAudioPlayer			m_SePlayer;
	
	private	GameObject				m_Caption;

    public override void update()
    {
		m_Time += Time.deltaTime;
		if( Common.QuickTimeEvent.IsPlaying ) return;
		if( m_MessageReserve1 == false ) {
			// QTE 終了: ダメージを与えて勝敗を決める
			m_MessageReserve1 = true;
			m_Time = 0f;
			cBattlePlayerParam defender = Common.CalcData.Defender.BattleParam;
			defender.setHp( defender.hp - Common.CalcData.Damage );
			Common.Result = defender.hp == 0 ? eBattleResult.WIN : eBattleResult.LOSE;
			m_Caption = new GameObject( "Damage" );
			m_Caption.AddComponent<UILabel>().text = Common.CalcData.Damage.ToString();
		}
		if( m_Time >= 1f ) m_IsEnd = true;
	}
	
	public override void start()
	{
		m_Time = 0f;
		mbDuelDemoParameter param = Common.DemoParamPlayer;
		switch( mbDuelMode.Settings.PlayerAttack ) {
		case eDuelAttack.LV2:	Common.QuickTimeEvent.play( param.QTE_LV2 );	break;
		case eDuelAttack.LV3:	Common.QuickTimeEvent.play( param.QTE_LV3 );	break;
		case eDuelAttack.Large:	Common.QuickTimeEvent.play( param.QTE_Large );	break;
		default:				Common.QuickTimeEvent.play( param.QTE_LV1 );	break;
		}
	}
	
	public override void end()
	{
		Object.Destroy( m_Caption );
	}
	
	public override void onGUI()
	{
	}
}
}
