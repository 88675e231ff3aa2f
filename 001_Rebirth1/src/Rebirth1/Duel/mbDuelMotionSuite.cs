using UnityEngine;

namespace Rebirth1.Duel {
	/// <summary>
	/// Clips are assigned in the inspector and registered on an Animation under fixed names by
	/// linkAnimation.
	/// </summary>
	public class mbDuelMotionSuite : MonoBehaviour {

		// プロパティ
		public AnimationClip duel_start;
		public AnimationClip duel_loop;
		public AnimationClip duel_mr_lv3;
		public AnimationClip duel_restart_E;

		public AnimationClip duel_loop2;
		public AnimationClip duel_mr_lv3_damage;
		public AnimationClip duel_restart_P;

		public AnimationClip duel_win;
		public AnimationClip duel_lose;
		public AnimationClip duel_escape;

		public AnimationClip duel_end;
		public AnimationClip duel_end_loop;
		public AnimationClip duel_mr_lv5;
		public AnimationClip duel_mr_lv7;
		public AnimationClip duel_mr_lv5_damage;
		public AnimationClip duel_mr_lv7_damage;

		public AnimationClip mission_start;
		public AnimationClip mission_start_as_enemy;

		/// アニメのリンク
		public void linkAnimation( Animation anime ) {
			// Each clip is registered under its field's name. For example, the asset in duel_start
			// becomes playable as "duel_start" whatever the asset itself is called.
			linkAnimationClip( anime , duel_start , "duel_start" );
			linkAnimationClip( anime , duel_loop , "duel_loop" );
			linkAnimationClip( anime , duel_mr_lv3 , "duel_mr_lv3" );
			linkAnimationClip( anime , duel_restart_E , "duel_restart_E" );

			linkAnimationClip( anime , duel_loop2 , "duel_loop2" );
			linkAnimationClip( anime , duel_mr_lv3_damage , "duel_mr_lv3_damage" );
			linkAnimationClip( anime , duel_restart_P , "duel_restart_P" );

			linkAnimationClip( anime , duel_win , "duel_win" );
			linkAnimationClip( anime , duel_lose , "duel_lose" );
			linkAnimationClip( anime , duel_escape , "duel_escape" );

			linkAnimationClip( anime , duel_end , "duel_end" );
			linkAnimationClip( anime , duel_end_loop , "duel_end_loop" );
			linkAnimationClip( anime , duel_mr_lv5 , "duel_mr_lv5" );
			linkAnimationClip( anime , duel_mr_lv7 , "duel_mr_lv7" );
			linkAnimationClip( anime , duel_mr_lv5_damage , "duel_mr_lv5_damage" );
			linkAnimationClip( anime , duel_mr_lv7_damage , "duel_mr_lv7_damage" );

			linkAnimationClip( anime , mission_start , "mission_start" );
			linkAnimationClip( anime , mission_start_as_enemy , "mission_start_as_enemy" );
		}

		/// アニメクリップのリンク
		void linkAnimationClip( Animation anime , AnimationClip clip , string clip_name ) {
			// Null fields are skipped. The duplicate check looks up clip_name, the same name
			// AddClip registers the clip under.
			if ( clip != null && anime.GetClip(clip_name) == null ){
				anime.AddClip(clip , clip_name);
			}
		}

		public void Awake() {
		}

	}
}
