/*
 * Keeps the chase stage's speed-up and slow-motion state in statics and turns it into
 * Time.timeScale and Time.fixedDeltaTime on each Update call. haste and slow only record a ratio
 * and a remaining count, and StartMission resets both. Update counts each down by 1 per call, so
 * durations are measured in calls, not seconds.
 */
using UnityEngine;

namespace Rebirth1.Chase{
	public class cChaseTimer{
		//----------
		// ハースト/スロウ確認用
		//----------
		static float s_HasteRatio;			// ハースト値
		static float s_HasteRestTime;		// ハースト残り時間
		
		static float s_TimeScale;			// スロウで使用するタイムスケール
		static float s_SlowRestTime;		// スロウ残り時間
		static cChaseDamage s_SlowEffect;	// スロウ時に流すエフェクト
		
		//------------------------------
		// ミッション開始時にパラメータを初期化する
		//------------------------------
		public static void StartMission(){
			s_HasteRatio=1f;
			// -10 sits below the -2 cleanup window in Update, so a fresh mission erases no effect.
			s_HasteRestTime=-10f;
			s_TimeScale=1f;
			s_SlowRestTime=-10f;
			s_SlowEffect=null;
		}
		
		//----------
		// 敵ゲージ開始の処理
		//----------
		public static void StartChase(cMakeMap make_map){
			InitObject.LoadStart("CHASE02");
			InitObject.LoadEnd();
			
		}
		
		//----------
		// 敵ゲージ終了時の処理
		//----------
		public static void EndPause(){

		}
		
		//----------
		// 敵ゲージ終了時の処理
		//----------
		public static void EndChase(){

		}

		//----------
		// ゲームのタイマー処理
		//----------
		public static void Update(){
			
			float haste_ratio=1f;
			float time_scale=1f;
			
			// ハースト
			if (s_HasteRestTime>0f){
				haste_ratio=s_HasteRatio;
				s_HasteRestTime-=1f;
			}
			
			// スロウ
			if (s_SlowRestTime>0f){
				time_scale=s_TimeScale;
				s_SlowRestTime-=1f;
			}
			else if (s_SlowRestTime>-2f){
				if (s_SlowEffect!=null){
					cChaseEnemy.selfErase(s_SlowEffect);
					s_SlowEffect=null;
				}
				s_SlowRestTime=-10f;
			}
			
			Time.timeScale=time_scale;
			
			// All four branches equal 0.02/(haste*scale): haste 1.5 with scale 0.5 gives
			// 0.02/0.75≈0.0267. The haste ratio changes only the fixed step, never Time.timeScale.
			if (haste_ratio!=1.0f && time_scale!=1f){
				Time.fixedDeltaTime=0.02f/(haste_ratio*time_scale);
			}
			else if (haste_ratio!=1.0f){
				Time.fixedDeltaTime=0.02f/haste_ratio;
			}
			else if (time_scale!=1.0f) {
				Time.fixedDeltaTime=0.02f/time_scale;
			}
			else{
				Time.fixedDeltaTime=0.02f;
			}
		}
		
		public static void haste(float ratio,float time){
			
			s_HasteRatio=ratio;
			s_HasteRestTime=time;
			
		}
		public static void slow(float time_scale,float effect_time){
			
			// A slow already running keeps its effect, so only one exists at a time. An
			// effect_time of 0 or less only changes the scale of a slow that is still counting
			// down.
			if (effect_time>0f){
				if (s_SlowEffect==null){
					s_SlowEffect=(cChaseDamage)cChaseDamage.entry(null,InitObject.GetBtlParam().m_Effect_Slow_00,0f,0f,0f,0f,0f,0f,1f,1f,1f,false,false,0);	
				}
				s_SlowEffect.setExtand(0f,0f,0f);
				s_SlowRestTime=effect_time;
			}
			s_TimeScale=time_scale;
		}

	}
}
