/*
 * Steers one bike across the chase lanes on each UpdatePlayer call and keeps its effect prefabs in
 * statics that preload fills once and unload clears. UpdatePlayer works through the inherited
 * m_Velocity and m_2dPosition in three stages. First a comeback pull, which returns early. Then
 * lateral motion from the stick or a side attack. Last, z motion: it follows the stick at or
 * behind the ground value and switches to a fixed retreat toward a safe z past it. An idle stick
 * lets x drift back toward a multiple of 3.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Duel;

namespace Rebirth1.Chase{
	public class cChaseBike001001:cChasePlayer{
		private const float MY_IMPACT_RESISTANCE =0.5f;	// フレーム当たりのプレイヤー敵衝突耐久力
		private const float MY_ATTACK_LANE =1.5f;			// 攻撃レーン幅（この範囲内に敵がいると当たる、左右1.5レーン）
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
		private const bool MY_SUPER_WALL_ATTACK_SKILL =false;	// 壁当たり(両隣)
		private const bool MY_BARRICADE_BREAK_SKILL =false;		// バリケードハイレベルで破壊
		private const float MY_CHARD_BOOST_RATE =1.00f;			// ブースト
		private const float MY_HEAT_UP_RATE =1.00f;				// ヒートアップ

		private const float PLAYER_2D_RADIUS=0.6f;		// プレイヤー2Ｄの半径
		private const float PLAYER_2D_HEIGHT=1.3f;		// プレイヤー2Ｄの高さ

		private string MECANIM_BODY="vehicle_01/Vehicle01_LOD0/Attach_Pos";
  		private string FRONT_TIRE="vehicle_01/tire_front";
        private string REAR_TIRE="vehicle_01/tire_back";
	
        private static GameObject m_Eff_WallHit_Org=null;						// 壁にぶつかったときのエフェクト
        private static GameObject m_Eff_Jump_out_Demo_00_Org=null;				// レーンジャンプインエフェクト
        private static GameObject m_Eff_WallSlideHit_L_00_Org=null;				// 左壁にぶつかったときのエフェクト
        private static GameObject m_Eff_WallSlideHit_R_00_Org=null;				// 右壁にぶつかったときのエフェクト
        private static GameObject m_Eff_Slide_00_Org=null;						// ブレーキ音のエフェクト
        private static GameObject m_Eff_Slide_01_Org=null;						// ギザザ！音のエフェクト
        private static GameObject m_Eff_WheelSmoke_Move_00_Demo_00_Org=null;	// アクセル踏んでるときのエフェクト
        private static GameObject m_Eff_AfterFire_Jump_Demo_Org=null;			// アフターファイヤー
		private static GameObject m_Eff_Wheelmark_00_Org=null;					// タイヤの跡

        public cChaseAudioClip m_AudioClip;										 // オーディオ

		private static bool m_Loaded=false;
		
        /// <summary>
        /// Loads on the first call only, guarded by a static flag that each bike class holds
        /// separately. A path with no asset leaves its field null, and an asset that is not a
        /// GameObject makes the cast throw.
        /// </summary>
        public static void preload(){

			if(m_Loaded)return;

            m_Loaded=true;
            m_Eff_WallHit_Org           = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/BIKE_ENTRY_01_000_008/Eff_WallHit");
            m_Eff_Jump_out_Demo_00_Org  = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/ENTRY/Eff_Jump_out_Demo_00");
            m_Eff_WallSlideHit_L_00_Org = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/ENTRY/Eff_WallSlideHit_L_00");
            m_Eff_WallSlideHit_R_00_Org = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/ENTRY/Eff_WallSlideHit_R_00");
            m_Eff_Slide_00_Org          = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/ENTRY/Eff_Slide_00");
            m_Eff_Slide_01_Org          = (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/ENTRY/Eff_Slide_01");
            m_Eff_WheelSmoke_Move_00_Demo_00_Org= (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/BIKE_RUN_001/Eff_WheelSmoke_Move_00_Demo_00");
            m_Eff_AfterFire_Jump_Demo_Org= (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/BIKE_RUN_001/Eff_AfterFire_Jump_Demo");
            m_Eff_Wheelmark_00_Org= (GameObject)Resources.Load("Prefab/Chase/Chara/Player/bike_001_01/Eff/BIKE_RUN_001/Eff_Wheelmark_00");
		}
		
		/// <summary>
		/// Drops the references and resets the flag so a later preload loads again. Objects already
		/// made from these prefabs are left as they are.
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

            // Scales the comeback pull, the stick x velocity and the final z step. The attack
            // step, the lane drift and the -2.5 retreat are not scaled by it.
            float fStickAcceRate=cChaseMaster.GetPlayerDecelerationFixedSizeRate(1);

            // While a comeback target exists, only the x velocity is set before returning, so
            // m_2dPosition does not move in this call.
            if (m_ComebackPosTgt!=null){
                // Gap to the target less cChaseMaster's offset, capped at ±5; hitting the cap ends
                // a side attack. For example, pox 12, centre 4 and offset 0 give 8, which is cut
                // to 5 with m_AttackWay set to 0.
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

            // cChaseTimer.Update sets Time.fixedDeltaTime to 0.02/(haste*scale). Under a 0.5 slow,
            // dt is 0.04 and every dt-based step below doubles.
            float dt =Time.fixedDeltaTime;
            //--------
            // [X方向の移動に関する処理]
            //--------
            if (m_AttackWay==0){	// 攻撃していないとき
                m_Velocity.x=0;
                if (controlX()>0.2f){
                    // Outside the ±0.2 dead zone the step is 0.6*720/speedX*dt times 0.2 to 0.6 by
                    // stick strength. speedX 360, dt 0.02 and a full stick give
                    // 1.2*0.02*0.6=0.0144.
                    m_Velocity.x=MY_X_SPEED_RATE* 720/m_XposTgt.speedX*dt*Mathf.Lerp(0.2f,0.6f,Mathf.Abs(controlX()));
                }
                if (controlX()<-0.2f){
                    m_Velocity.x=-MY_X_SPEED_RATE* 720/m_XposTgt.speedX*dt*Mathf.Lerp(0.2f,0.6f,Mathf.Abs(controlX()));
                }
                m_Velocity.x*=fStickAcceRate;
                
                // With no x velocity, x steps toward a multiple of 3 at 720/speedX*0.125*dt. The %
                // result keeps the sign of x, so 4.5 (remainder 1.5) steps down and -1 steps up.
                // The drift stops only on a call whose remainder is exactly 0.
                if(m_Velocity.x==0){
                    if (m_2dPosition.x%3>0){
                        m_Velocity.x=-720f/m_XposTgt.speedX*0.125f*dt;
                    }
                    if (m_2dPosition.x%3<0){
                        m_Velocity.x=+720f/m_XposTgt.speedX*0.125f*dt;
                    }
                }
            }
            else{	// 攻撃しているとき
                m_Velocity.x =attackMove2D*dt;
            }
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
				
				// Past the ground value the stick is ignored. A null m_zDis passes the !=0 test
				// because a lifted != against null is true, so this searches for a safe z only
				// while none is held.
				if (m_zDis!=0 && m_zDis==null){
					// 初回の場合の逃げポジションの算出
					m_zDis=this.calcSafetyPos(cChaseMaster.GetPlayerPos().Front,cChaseMaster.GetPlayerPos().Back);
					// When no safe z is found, clearing all three makes the do block break at
					// once, so m_Velocity.z keeps its old value.
					if (m_zDis==null){
						m_zSum=null;
						m_zDis=null;
						m_zEscape=null;
					}
					else{
						// The escape mark sits 2.6 short of the safe z: a safe z of 10 gives 7.4.
						m_zEscape=m_zDis-PLAYER_2D_RADIUS-2.0f;
					}
				}

				do{
					// m_zSumがnullのときはの再計算
					if (m_zSum==null) break;
					
					// 逃げ先が不明またはここまで動いた分をm_zSumに足す
					m_zSum=m_zSum+m_Velocity.z;
					// m_zSum has just added the previous call's z velocity, while m_2dPosition.z
					// does not move in this branch, so z+m_zSum is a projected position. When it
					// reaches the safe z, a new one is searched. For example, with z 12 and safe z
					// 10 the search runs, then one -2.5 step projects 9.5.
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
						// The retreat is a fixed -2.5 per call, scaled neither by dt nor by the
						// stick rate.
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
					// Backward uses a 0.15–0.2 factor against forward's 0.2–0.6. At speedX 360, dt
					// 0.02 and a full stick, that is 0.0144 forward against -0.0048 backward.
					m_Velocity.z=MY_Z_SPEED_RATE* 720/m_XposTgt.speedX*dt*Mathf.Lerp(0.2f,0.6f,controlZ());
				}
				else if (controlZ()< -0.2f){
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
						// (counter-60)*1.3*dt. The test uses the same dt, so at count 70 and dt 0.02
						// anything below 0.26 becomes 0.26.
						if ( m_Velocity.z<(cChaseMaster.s_CutInCounter-60)*1.3f*dt ) m_Velocity.z=(cChaseMaster.s_CutInCounter-60)*1.3f*dt;
					}
				}

				m_Velocity.z*=fStickAcceRate;
				
				// 位置に反映
	            m_2dPosition.z+=m_Velocity.z;
			}

        }
	}
}
