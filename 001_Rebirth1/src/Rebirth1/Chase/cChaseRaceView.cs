//
// cChaseRaceView
// レース中の画面
//
using UnityEngine;
using System.Collections;
using Rebirth1.GM;
using System.Collections.Generic;
using Rebirth1.Sys;

namespace Rebirth1.Chase
{
	public class cChaseRaceView
	{
		private const string	RES_LOCATION = "Chase/RaceView/";

		/// <summary>
		/// Layout passed with every message panel call.
		/// </summary>
		private const eLayout	LAYOUT = eLayout.LAYOUT_FULL_TOUYOKO;
		private const float		Z = -100.0f;
		private const int		CX = 426;
		private const int		CY = 320;

		private const float		ATTACK_UP_SPAN = 4.0f;
		private const float		ATTACK_UP_SPEED = 0.25f;

		private cHpGaugePanel				m_player=null;			// プレイヤーのHPゲージ
		private cHpGaugePanel				m_enemy=null;			// エネミーのHPゲージ
		private cPlayerHpPanel				m_playerHp=null;			// プレイヤーのHP
		private cPlayerLimitPanel			m_playerLimit=null;		// プレーヤーリミット
		private cMateriaMountPanel			m_materiaMount=null;	// マテリアマウントパネル
		private cSpeedProgressPanel			m_speedProgress = null;		// 速度・進捗パネル
		private cSupportTreasurePanel		m_supportTreasure = null;		// 強化情報・宝箱集めパネル
		private cMissionGoalPanel			m_missionGoal = null;		// ミッションゴールパネル
		private mbMissionGoalView			m_MissionGoalView = null;		// ミッションゴールViewのパネル
		private cChainKillPanel				m_chainKill = null;		// チェインキル
		private cCoolActionPanel			m_coolAction = null;		// クールアクション
		private cBossGaugePanel				m_bossGauge = null;		// ボスゲージ
		private cActionGuidePanel			m_actionGuide = null;		// ゲーム操作ガイド
		private Rebirth1.Common.cTargetMarkPanel m_targetMark;			// ボス撃破ターゲットマーク
		private cGoalMarkPanel				m_goalMark = null;		// ゴールマーク
		private cMessagePanel				m_message = null;		// メッセージパネル
		private cLimitLink					m_limitLink = null;		// リミットと攻撃の相性
		private cAttackUpPanel				m_attackUp = null;		// 攻撃力Upパネル
		private float						m_playerLimitGaugeRate=0f;	// プレイヤーリミットゲージのたまる割合

		private cBattleParam   m_bp = cGameMain.m_BattleParam;	// ロード時点で戦闘情報を取得しておく

		private int w_itemBoxN = 0;
		private int w_itemBoxR = 0;

		/// <summary>
		/// Each level is kept in three parts: the requested value (Temp), the value last sent to
		/// m_limitLink (Real), and a wait count computed from their difference.
		/// </summary>
		private float	m_limitLevTemp = 0.0f;
		private float	m_limitLevReal = 0.0f;
		private float	m_limitLevWaitTime = 0.0f;
		private int		w_limitLev;

		private float	m_attackLevTemp = 0.0f;
		private float	m_attackLevReal=0.0f;
		private float	m_attackLevWaitTime = 0.0f;
		private int		w_attackLev;

		/// <summary>
		/// Each panel is torn down only if it was created, and m_playerHp is released through
		/// Deinit rather than Destroy.
		/// </summary>
		public void Destroy()
		{
			if( m_player != null )
			{
				m_player.Destroy();
			}
			if( m_enemy != null )
			{
				m_enemy.Destroy();
			}
			if( m_playerHp != null )
			{
				m_playerHp.Deinit();
			}
			if( m_playerLimit != null )
			{
				m_playerLimit.Destroy();
			}
			if( m_materiaMount != null )
			{
				m_materiaMount.Destroy();
			}
			if( m_speedProgress != null )
			{
				m_speedProgress.Destroy();
			}
			if( m_supportTreasure != null )
			{
				m_supportTreasure.Destroy();
			}
			if( m_missionGoal != null )
			{
				m_missionGoal.Destroy();
			}
			if( m_coolAction != null )
			{
				m_coolAction.Destroy();
			}
			if( m_targetMark != null )
			{
				m_targetMark.isDestroy = true;
			}
			if( m_goalMark != null )
			{
				m_goalMark.isDestroy = true;
			}
			if( m_message != null )
			{
				m_message.Destroy();
			}
			if( m_playerLimit != null )
			{
				m_playerLimit.Destroy();
			}
		}

		/// <summary>
		/// Only the HP counter and the limit gauge take the pause flag.
		/// </summary>
		public void Pause( bool pause )
		{
			if( m_playerHp != null )
			{
				m_playerHp.SetPause( pause );
			}
			if( m_playerLimit != null )
			{
				m_playerLimit.SetPause( pause );
			}
		}

		// プレイヤーのHPゲージを設定
		public void SetupPlayerHp( long hp, long hpMax, long limit_dmg )
		{   // 最大値が100になるようにしている（数値計算で使う）
			// hp 3000 of hpMax 12000 gives 3000 / 120 = 25 on the gauge, and limit_dmg 6000 puts
			// the alert mark at 50. Zero or negative hp shows an empty gauge, while m_playerHp is
			// initialised with the raw hp.
			float hpMaxFloat = 100.0f;
			float hpFloat = (float)(hp / (float)(hpMax / hpMaxFloat));

			m_player.SetMaxParam( hpMaxFloat );

			if( hp > 0 )
			{
				m_player.SetParam( hpFloat );
			}
			else
			{
				m_player.SetParam( 0.0f );
			}
			// クリムゾンリミットの危険値を表示
			m_player.SetAlert( (float)(limit_dmg / (float)(hpMax / hpMaxFloat)) );

			m_playerHp.Init( hp );
		}
		// プレイヤーのHPゲージの設定を変更
		public void SetPlayerHp( long hp, long hpMax )
		{   // 最大値が100になるようにしている（数値計算で使う）
			// Same 0 to 100 conversion, but the counter gets the raw value through SetParam
			// instead of being reinitialised.
			float hpMaxFloat = 100.0f;
			float hpFloat = (float)(hp / (float)(hpMax / hpMaxFloat));

			if( hp > 0 )
			{
				m_player.SetParam( hpFloat );
			}
			else
			{
				m_player.SetParam( 0.0f );
			}

			m_playerHp.SetParam( hp );
		}
		// プレイヤーのHPゲージを回復（ゲージ演出と回復値演出）
		public void HealPlayerHp( long hp, long hpMax )
		{
			// The gauge is set as in SetPlayerHp, while the counter receives hp through AddParam.
			float hpMaxFloat = 100.0f;
			float hpFloat = (float)(hp / (float)(hpMax / hpMaxFloat));

			if( hp > 0 )
			{
				m_player.SetParam( hpFloat );
			}
			else
			{
				m_player.SetParam( 0 );
			}

			m_playerHp.AddParam( hp );
		}

		// エネミーのHPゲージを設定
		public void SetupEnemyHp( long hp, long hpMax, long limit_dmg )
		{   // 最大値が100になるようにしている（数値計算で使う）
			// The enemy gauge gets the same conversion and alert mark, with no counter panel.
			float hpMaxFloat = 100.0f;
			float hpFloat = (float)(hp / (float)(hpMax / hpMaxFloat));

			m_enemy.SetMaxParam( hpMaxFloat );
			if( hp > 0 )
			{
				m_enemy.SetParam( hpFloat );
			}
			else
			{
				m_enemy.SetParam( 0.0f );
			}
			// クリムゾンリミットの危険値を表示
			m_enemy.SetAlert( (float)(limit_dmg / (float)(hpMax / hpMaxFloat)) );
		}
		// エネミーのHPゲージの設定を変更
		public void SetEnemyHp( long hp, long hpMax )
		{   // 最大値が100になるようにしている（数値計算で使う）
			float hpMaxFloat = 100.0f;
			float hpFloat = (float)(hp / (float)(hpMax / hpMaxFloat));


			if( hp > 0 )
			{
				m_enemy.SetParam( hpFloat );
			}
			else
			{
				m_enemy.SetParam( 0 );
			}
		}

		// ライバルのHPゲージの設定を変更
		public void SetEscortHp( long hp, long hpMax )
		{   // 最大値が100になるようにしている（数値計算で使う）
			// Writes to the enemy gauge through SetParamDown, so the escort and the enemy share
			// m_enemy.
			float hpMaxFloat = 100.0f;
			float hpFloat = (float)(hp / (float)(hpMax / hpMaxFloat));

			if( hp > 0 )
			{
				m_enemy.SetParamDown( hpFloat );
			}
			else
			{
				m_enemy.SetParamDown( 0 );
			}
		}

		//（未使用）プレイヤーダメージ時 エフェクト
		public void AnimPlayerDamage()
		{
			m_player.AnimDamage();
		}

		//（未使用）エネミーダメージ時 エフェクト
		public void AnimEnemyDamage()
		{
			m_enemy.AnimDamage();
		}

		// 速度メーターを操作する
		public void SetSpeed( float speed, float max )
		{
			// The speed, progress, distance and time calls all forward unchanged to
			// m_speedProgress, and they throw if that panel was never created.
			m_speedProgress.setSpeed( speed, max );
		}

		// プレイヤーのボスとの距離・駒の位置（割合）
		public void SetPlayerLocation( float remainDistance, float allDistance )
		{
			m_speedProgress.setPlayerLocation( remainDistance, allDistance );
		}
		// プレイヤーのボスとの距離の駒の位置（割合）
		// (2014/08/02 グラフィックデザイン変更)
		public void SetPlayerLocation( float rate )
		{
			m_speedProgress.setPlayerLocation( rate );
		}

		// プレイヤーとボスとの距離を示すパネルの表示切り替え
		public void SetDistanceNumberActive( bool flag )
		{
			m_speedProgress.setDistanceNumberActive( flag );
		}

		// ボスの駒の表示切り替え
		public void SetBossLocation( float rate, bool isBattle )
		{
			m_speedProgress.setBossLocation( rate );
			m_speedProgress.setBossVisible( isBattle );
		}

		// ボスの駒をタイム制限(TimeAttack)と共有
		public void ChangeProgressIconBoss2Guest()
		{
			m_speedProgress.changeBoss2Guest();
		}

		// タイムを操作する
		public void SetTime( float second )
		{
			m_speedProgress.setTime( second );
		}

		// タイムを操作する
		public void SetTime( float current, float limit )
		{
			m_speedProgress.setTime( current, limit );
		}

		// タイム画像を表示 ( SetTime使用前にフラグをたてる )
		public void SetTimeActive( bool flag )
		{
			m_speedProgress.setTimeActive( flag );
		}

		// 宝箱の集計表示操作
		public void SetBoxNum1( int num )
		{
			w_itemBoxN = num;
		}
		public void SetBoxNum2( int num )
		{
			w_itemBoxR = num;
		}

		// ボスゲージをターゲットにセット
		public void SetBossGauge( Transform target, Vector3 offset )
		{
			m_bossGauge.target = target;
			m_bossGauge.offset = offset;
		}

		// 護衛用ゲージをターゲットにセット
		public void SetEscortGauge( Transform target, Vector3 offset )
		{
			m_bossGauge.target = target;
			m_bossGauge.offset = offset;
			m_bossGauge.SetEscort( true ); // これで護衛ゲージにセットしてる
		}

		// 護衛対象を小さくしませんメッセージ
		public void SetEscort()
		{
			// The hold message is shown only once the boss gauge has finished initialising, and it
			// is passed a lifetime of 0.
			if ( m_bossGauge.IsInitializeProgress() == false )
			{
				m_message.operate( LAYOUT, eMessageID.CHASE_ESCORT_HOLD, 0f );
			}
		}

		// チェインキルを設定
		public void launchChainKill( eChainKill level, GameObject player )
		{
			m_chainKill.launchObj( level, player );
		}

		// チェインキルのチェイン数を設定（見た目上の遅れを考慮）
		public void setChainNum( int num )
		{
			m_chainKill.setNum( num );
		}

		// クールアクション
		public void launchCoolAction( bool isCool, GameObject player )
		{
			m_coolAction.launchObj( isCool, player );
		}

		// 攻撃力Up
		public void launchAttackUp( GameObject player )
		{
			m_attackUp.launchObj();
		}

		// チャージ量（スピードLv）アップデート
		public void updateSpeedMeter( int level, float charge, bool level_up )
		{
			m_playerHp.updateSpeedMeter( level, charge, level_up );
		}


		//メッセージパネルを表示t
		public void launchMessage(int id, float lifeTime)
		{
			// The int id is cast straight to eMessageID, so any int compiles and is passed through
			// even if it is not a defined message.
			m_message.operate( LAYOUT, (eMessageID)id, lifeTime );
		}

		// ゲームの操作を表示
		public void playActionGuide( eActionGuide id, bool isTutorial )
		{
			m_actionGuide.play( id, isTutorial );
		}

		// アイテムを得たときの演出パネルを表示
		public void CreateItemGet( Transform target, bool isRare )
		{
			m_supportTreasure.CreateItemGet( target, isRare );
		}

		// リミットの相性を操作する
		public void SetLimitLev( float lev )
		{
			m_limitLevTemp = lev;
			// The wait is the level rise times cGameSetting.CHASE_RACEVIEW_PANEL_CHANGE_SPAN,
			// rounded up. A rise from 1 to 3 with a span of 10 gives 20, while a drop or no change
			// gives 0 or less.
			m_limitLevWaitTime = Mathf.Ceil( ( m_limitLevTemp - m_limitLevReal ) * cGameSetting.CHASE_RACEVIEW_PANEL_CHANGE_SPAN );
		}

		// リミットの相性を操作する
		private void updateLimitLev()
		{
			// With a positive wait, the requested level is sent truncated to int and becomes the
			// real level. Otherwise the stored int w_limitLev is sent instead.
			if( m_limitLevWaitTime > 0.0f )
			{
				m_limitLink.changeLevel( (int)m_limitLevTemp );
				m_limitLevReal = m_limitLevTemp;
			}
			else
			{
				m_limitLink.changeLevel( w_limitLev );
			}
		}

		// 攻撃力の相性を操作する
		public void SetAttackLev( float lev, GameObject player, MonoBehaviour mb )
		{
			// The attackUp coroutine starts only when w_attackLev is below 2 and the new level is
			// at least 2. With w_attackLev 1, lev 2.5 starts it and lev 1.9 does not. The wait is
			// computed as in SetLimitLev.
			if( w_attackLev < 2 && lev >= 2.0f )
			{
				mb.StartCoroutine( attackUp( player ) );
			}
			m_attackLevTemp = lev;
			m_attackLevWaitTime = Mathf.Ceil( ( m_attackLevTemp - m_attackLevReal ) * cGameSetting.CHASE_RACEVIEW_PANEL_CHANGE_SPAN );
		}

		// 攻撃力の相性を操作する
		private void updateAttackLev()
		{
			// Mirrors updateLimitLev for the offense side of m_limitLink.
			if ( m_attackLevWaitTime > 0.0f )
			{
				m_limitLink.changeOffenseLevel( (int)m_attackLevTemp );
				m_attackLevReal = m_attackLevTemp;
			}
			else
			{
				m_limitLink.changeOffenseLevel( w_attackLev );
			}
		}

		// プレイヤーのリミットゲージの設定
		public void SetPlayerLimitGauge( float rate )
		{
			// The rate is kept even if the limit panel does not exist yet.
			m_playerLimitGaugeRate = rate;
			if( m_playerLimit != null )
			{
				m_playerLimit.setLimitGauge( rate );
			}
		}
		// エネミー追いかけバージョンには用意しない
		public void SetEnemyLimitGauge( float rate )
		{
		}

		// カットンリミットを使用したときにゲージを減らす処理
		public bool playerLimitIsBreak{ set{ m_playerLimit.isBreak = value; } }

		// ゲーム開始のときの【Ready Go!!】呼び出し
		public void StartReadyGo( MonoBehaviour mb )
		{
			// Each call creates a fresh cChaseCountdownReadyGo and hands it this view and mb.
			new cChaseCountdownReadyGo().startRaceView( this, mb );
		}
		// 【Mission Clear】の呼び出し（追いかけでは呼び出す場所無し）
		public void StartMissionClear( MonoBehaviour mb )
		{
			new cMissionClear().startRaceView( this, mb );
		}
		private bool	m_isDone = false;


		// 爆発装甲で装甲を薄くした場合、リミット発動にかかる時間を短縮するボーナスの設定用数値
		public void SetChargeBoostRate( float rate )
		{
			// Unlike SetPlayerLimitGauge, this does not check for null, so it throws if the limit
			// panel was never created.
			m_playerLimit.setChargeBoost( rate );
		}


		// 攻撃力アップ
		private IEnumerator attackUp( GameObject player )
		{
			// Waits about 4 seconds, then for 0.25 seconds scales the player uniformly by 1 +
			// 0.054 × sin(8πt): one full cycle peaking at 1.054 when t is 1/16 and dipping to
			// 0.946 at 3/16. Finally the scale is reset to 1. It runs on the MonoBehaviour passed
			// to SetAttackLev.
			float time;
			for ( time = 0; time < 4; time+= Time.deltaTime ) {
				yield return null;
			}
			for ( time = 0f; time < 0.25f; time += Time.deltaTime )
			{
				player.transform.localScale = new Vector3( 1 + Mathf.Sin( Mathf.PI * time * 8 ) * 0.054f, 1 + Mathf.Sin( Mathf.PI * time * 8 ) * 0.054f, 1 + Mathf.Sin( Mathf.PI * time * 8 ) * 0.054f );

				yield return null;
			}
			player.transform.localScale = new Vector3( 1, 1, 1 );
			yield break;
		}
	}
}
