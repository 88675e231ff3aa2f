/*
 * Steers one bike across the chase lanes on each UpdatePlayer call and keeps its effect prefabs in
 * statics that preload fills once and unload clears. UpdatePlayer works through the inherited
 * m_Velocity and m_2dPosition in three stages. First a comeback pull that ends the call early.
 * Then lateral motion from the stick or a side attack. Last, z motion that follows the stick at or
 * behind the ground value and a fixed retreat toward a safe z past it. With the stick idle, x
 * holds still.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Duel;

namespace Rebirth1.Chase{
	public class cChaseBike001003:cChasePlayer{
		private const float MY_IMPACT_RESISTANCE =0.5f;	// フレーム当たりのプレイヤー敵衝突耐久力
		private const float MY_ATTACK_LANE =1.5f;		// 攻撃レーン幅（この範囲内に敵がいると当たる、左右1.5レーン）
		private const float MY_ATTACK_MOVE_SPEED = 5.0f;	// 左右攻撃の速度
		private const float MY_ATTACK_BANK_RATE =9.0f;		// 左右攻撃のバンク角
		
		private const float MY_X_SPEED_RATE = 0.6f;		// X方向の移動速度
		private const float MY_Z_SPEED_RATE = 0.6f;		// Z方向の移動速度

		private const float MY_STEER_UP_SPEED = 0.05f;	// ステア角が元に戻る速度(遅め)
		private const float MY_STEER_DOWN_SPEED = 0.025f;	// ステア角が増えていく速度(元に戻る2倍) 

		private const bool MY_WALL_ATTACK_SKILL =true;			// 奥の壁に当たった時に爆破する

		//----------
		// マテリア効果
		//----------
		private const float MY_CHARGE_BOOST_RATE =1.20f;		// ブースト

		private const float PLAYER_2D_RADIUS=0.6f;		// プレイヤー2Ｄの半径
		private const float PLAYER_2D_HEIGHT=1.3f;		// プレイヤー2Ｄの高さ

		private string MECANIM_BODY="anim_player_bike_003_013/node_bike_003_011_body";
  		private string FRONT_TIRE="node_vehicle_bike_003+(clone)/node_vehicle_bike_003/node_bike_front";
        private string REAR_TIRE="node_vehicle_bike_003+(clone)/node_vehicle_bike_003/node_bike_rear";
	
		
        private static GameObject m_Eff_WallHit_Org=null;						// 壁にぶつかったときのエフェクト
        private static GameObject m_Eff_Jump_out_Demo_00_Org=null;				// レーンジャンプインエフェクト
        private static GameObject m_Eff_WallSlideHit_L_00_Org=null;				// 左壁にぶつかったときのエフェクト
        private static GameObject m_Eff_WallSlideHit_R_00_Org=null;				// 右壁にぶつかったときのエフェクト
        private static GameObject m_Eff_Slide_00_Org=null;						// ブレーキ音のエフェクト
        private static GameObject m_Eff_Slide_01_Org=null;						// ギザザ！音のエフェクト
        private static GameObject m_Eff_WheelSmoke_Move_00_Demo_00_Org=null;	// アクセル踏んでるときのエフェクト
        private static GameObject m_Eff_AfterFire_Jump_Demo_Org=null;			// アフターファイヤー
		private static GameObject m_Eff_Wheelmark_00_Org=null;					// タイヤの跡

        public cChaseAudioClip m_AudioClip;										// オーディオ

		private static bool m_Loaded=false;
		
        /// <summary>
        /// Loads from bike_003_01 on the first call only, guarded by this class's own static flag.
        /// A path with no asset leaves a field null, and an asset that is not a GameObject makes
        /// the cast throw.
        /// </summary>
        public static void preload(){

			if(m_Loaded)return;

            m_Loaded=true;
            m_Eff_WallHit_Org           = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/BIKE_ENTRY_01_000_008/Eff_WallHit");
            m_Eff_Jump_out_Demo_00_Org  = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/ENTRY/Eff_Jump_out_Demo_00");
            m_Eff_WallSlideHit_L_00_Org = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/ENTRY/Eff_WallSlideHit_L_00");
            m_Eff_WallSlideHit_R_00_Org = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/ENTRY/Eff_WallSlideHit_R_00");
            m_Eff_Slide_00_Org          = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/ENTRY/Eff_Slide_00");
            m_Eff_Slide_01_Org          = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/ENTRY/Eff_Slide_01");
            m_Eff_WheelSmoke_Move_00_Demo_00_Org= (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/BIKE_RUN_001/Eff_WheelSmoke_Move_00_Demo_00");
            m_Eff_AfterFire_Jump_Demo_Org= (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/BIKE_RUN_001/Eff_AfterFire_Jump_Demo");
            m_Eff_Wheelmark_00_Org= (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_003_01/Eff/BIKE_RUN_001/Eff_Wheelmark_00");

		}
		
		/// <summary>
		/// Clears only the references and the flag, so a later preload reloads. Objects already
		/// made from them stay.
		/// </summary>
		public static void unload(){
			
			if(!m_Loaded)return;
			m_Loaded=false;
			
			m_Eff_WallHit_Org=null;
  			m_Eff_Jump_out_Demo_00_Org=null;
            m_Eff_WallSlideHit_L_00_Org=null;
            m_Eff_WallSlideHit_R_00_Org=null;
            m_Eff_Slide_00_Org=null;
            m_Eff_Slide_01_Org=null;
            m_Eff_WheelSmoke_Move_00_Demo_00_Org=null;
            m_Eff_AfterFire_Jump_Demo_Org=null;
            m_Eff_Wheelmark_00_Org=null;
			
		}
        
         public override void UpdatePlayer(float speed){

            // Scales the comeback pull, the stick x velocity and the final z step. The attack step
            // and the -2.5 retreat are outside it.
            float fStickAcceRate=cChaseMaster.GetPlayerDecelerationFixedSizeRate(1);

            // With a comeback target, only the x velocity is set and the method returns, so
            // m_2dPosition does not move this call.
            if (m_ComebackPosTgt!=null){
                // Gap to the target less cChaseMaster's offset. Only a gap beyond ±5 is capped and
                // zeroes m_AttackWay: pox -3, centre 1 and offset 0 give -4, which is kept, and
                // the attack state is unchanged.
                float dx=m_ComebackPosTgt.pox-m_Center3D.x-cChaseMaster.GetPlayerDecelerationFixedSizeX();
                if (dx>MY_ATTACK_MOVE_SPEED){
                    dx=MY_ATTACK_MOVE_SPEED;
                    m_AttackWay=0;
                }
            	else if (dx< -MY_ATTACK_MOVE_SPEED){
            	    dx=-MY_ATTACK_MOVE_SPEED;
                    m_AttackWay=0;
            	}
                m_Velocity.x=dx;
                m_Velocity.z=0;

            	m_Velocity.x*=fStickAcceRate;

            	return;
            }

            // Time.fixedDeltaTime comes from cChaseTimer.Update as 0.02/(haste*scale), so slow and
            // haste change the size of each dt-based step below.
            float dt =Time.fixedDeltaTime;
			//--------
			// [X方向の移動に関する処理]
			//--------
			if (m_AttackWay==0){	// 攻撃していないとき
				m_Velocity.x=0;
            	if (controlX()>0.2f){
               	 	// The ±0.2 dead zone applies first; then 0.6*720/speedX*dt times 0.2 to 0.6 by
               	 	// stick strength. speedX 240, dt 0.02 and a full stick give
               	 	// 1.8*0.02*0.6=0.0216.
               	 	m_Velocity.x=MY_X_SPEED_RATE* 720/m_XposTgt.speedX*dt*Mathf.Lerp(0.2f,0.6f,Mathf.Abs(controlX()));
            	}
            	if (controlX()<-0.2f){
              	  	m_Velocity.x=-MY_X_SPEED_RATE* 720/m_XposTgt.speedX*dt*Mathf.Lerp(0.2f,0.6f,Mathf.Abs(controlX()));
            	}
                m_Velocity.x*=fStickAcceRate;
            }
            else{	// 攻撃しているとき
                m_Velocity.x =attackMove2D*dt;
            }
            // Caps the lateral step at ±5 per call, attack steps included.
            if (!this.ImpactSkill){
                if (m_Velocity.x>5f) m_Velocity.x=5f;
                if (m_Velocity.x<-5f) m_Velocity.x=-5f;
            }
            
			if (this.ImpactSkill){
				if (m_Velocity.x>10f) m_Velocity.x=10f;
				if (m_Velocity.x<-10f) m_Velocity.x=-10f;
			}

            m_2dPosition.x+=m_Velocity.x;

            //--------
            // [Z方向の移動に関する処理]
            //--------
			if (m_2dPosition.z-m_2dPosition.Ground>0){

				// 逃げポジションがあるときは座標を反映する

				if (m_zSum==null && m_zDis!= 0 ){
					// 初回の場合は速度だけ算出して座標は保持
					m_zSum=0;
				}
				
				// Past the ground value the stick is ignored. A null m_zDis passes !=0 since a
				// lifted != with null is true, so the safe z is searched only while none is held.
				if (m_zDis!=0 && m_zDis==null){
					// 初回の場合の逃げポジションの算出
					m_zDis=this.calcSafetyPos(cChaseMaster.GetPlayerPos().Front,cChaseMaster.GetPlayerPos().Back);
					// When no safe z is found, all three are cleared, the do block breaks at once
					// and m_Velocity.z keeps its previous value.
					if (m_zDis==null){
						m_zSum=null;
						m_zDis=null;
						m_zEscape=null;
					}
					else{
						// The escape mark sits 2.6 short of the safe z: 12 gives 9.4.
						m_zEscape=m_zDis-PLAYER_2D_RADIUS-2.0f;
					}
				}

				do{
					// m_zSumがnullのときはの再計算
					if (m_zSum==null) break;
					
					// 逃げ先が不明またはここまで動いた分をm_zSumに足す
					m_zSum=m_zSum+m_Velocity.z;
					// m_zSum has added the previous call's z velocity, while m_2dPosition.z is not
					// moved in this branch, so z+m_zSum is projected. Reaching the safe z triggers
					// a new search. For example, with z 13 and safe z 12 the search runs, then
					// -2.5 projects 10.5.
					if (m_zDis==null || m_2dPosition.z+m_zSum>=m_zDis){
						m_zDis=this.calcSafetyPos(cChaseMaster.GetPlayerPos().Front,cChaseMaster.GetPlayerPos().Back);
						if (m_zDis==null){
							m_zSum=null;
							m_zDis=null;
							m_zEscape=null;
						}
						else{
							m_zEscape=m_zDis-PLAYER_2D_RADIUS-2.0f;
                    		m_Velocity.z=-2.5f;
						}
					}
					else{
						// A fixed -2.5 retreat per call, unscaled by dt or the stick rate.
						m_Velocity.z=-2.5f;
					}
				}while(false);

			}
			else{
	            // 逃げ先処理を初期化
	            m_zSum=null;
	            m_zDis=null;
	            m_zEscape=null;

				// 上下入力によってZ方向の移動速度を増減
				if (controlZ()>0.2f){
					m_Velocity.z=MY_Z_SPEED_RATE* 720/m_XposTgt.speedX*dt*Mathf.Lerp(0.2f,0.6f,controlZ());
				}
				else if (controlZ()< -0.2f){
					// Backward uses 0.15–0.2 against forward's 0.2–0.6; at full stick, backward is
					// a third of forward.
					m_Velocity.z=-MY_Z_SPEED_RATE* 720/m_XposTgt.speedX*dt*Mathf.Lerp(0.15f,0.2f,-controlZ());
				}
				else{
					m_Velocity.z=0;
				}
				
				if (this.ImpactZ!=0){
					m_Velocity.z=0;
				}
            	else if (this.ImpactSkill){
					if (m_Velocity.z>7.5f) m_Velocity.z=7.5f;
					if (m_Velocity.z<-7.5f) m_Velocity.z=-7.5f;
				}
				else{
				
					// スタート時の前進制御
					if (cChaseMaster.s_CutInCounter>60 && cChaseMaster.s_CutInCounter<90){
						// From cut-in count 61 to 89, a lower velocity becomes
						// (counter-60)*1.3*dt. The test uses the same dt, so count 65 at dt 0.02 turns
						// anything below 0.13 into 0.13.
						if ( m_Velocity.z<(cChaseMaster.s_CutInCounter-60)*1.3f*dt ) m_Velocity.z=(cChaseMaster.s_CutInCounter-60)*1.3f*dt;
					}
				}
				
            	// The stick rate scales the final z step, cut-in push included, before it moves z.
            	m_Velocity.z*=fStickAcceRate;

				// 位置に反映
	            m_2dPosition.z+=m_Velocity.z;
			}

        }
	}
}
