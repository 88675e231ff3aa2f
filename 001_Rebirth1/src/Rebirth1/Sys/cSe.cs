/*
 * Static sound-effect service with one shared set of players, slots, volume and pause state for
 * the whole program. Callers play a one-shot by effect id, asset path or clip, optionally with a
 * GameObject to play from, and the path constants name the effect assets.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Rebirth1.Sys
{
	public class cSe
	{
		private const string SE_ASSET_PATH = "Assets/ABResources/Sound/Se/";
		/// <summary>
		/// Constants are concatenated at compile time, so HOUND_APPEAR is
		/// "Assets/ABResources/Sound/Se/Enemy/en_007001/se_guardhound_arrive.wav".
		/// </summary>
		private const string SE_ASSET_HOUND_PATH = SE_ASSET_PATH + "Enemy/en_007001/";

		public const string GET_ENERGY = SE_ASSET_PATH + "get_energy.wav";
		public const string SWORD_HIT = SE_ASSET_PATH + "se_sword_hit_02.wav";
		public const string BOSS_MAGIC_CAST = SE_ASSET_PATH + "se_boss_magic_cast.wav";
		public const string MAGIC_ICE_BULLET = SE_ASSET_PATH + "se_boss_magic_ice_bullet.wav";
		public const string ENEMY_BIKE_RUN = SE_ASSET_PATH + "se_bike_enemy_loop.wav";
		public const string MAGIC_LIGHTNING_LOOP = SE_ASSET_PATH + "se_boss_magic_lightning_loop.wav";
		public const string HOUND_APPEAR = SE_ASSET_HOUND_PATH + "se_guardhound_arrive.wav";
		public const string HOUND_ERASE = SE_ASSET_HOUND_PATH + "se_guardhound_erase.wav";
		public const string HOUND_RUN = SE_ASSET_HOUND_PATH + "se_guardhound_footstep_loop.wav";
		public const string HOUND_SPIN_ATTACK_LOOP = SE_ASSET_HOUND_PATH + "se_hound_spin_attack_loop.wav";
		public const string PLAYER_BIKE_RUN = SE_ASSET_PATH + "se_bike_player_loop.wav";
		public const string REVOLVER_ON = SE_ASSET_PATH + "get_mrevolver.wav";
		public const string REVOLVER_ROT = SE_ASSET_PATH + "se_slot_roll_loop.wav";
		public const string REVOLVER_ROT_SLOW = SE_ASSET_PATH + "se_slot_roll_slow_loop.wav";
		public const string REVOLVER_STOP = SE_ASSET_PATH + "se_slot_stop.wav";
		public const string FEVER_GEAR_ACTIVATE = SE_ASSET_PATH + "fever_gear_activate.wav";
		public const string SKILL_ACTIVATE = SE_ASSET_PATH + "se_spell_activate.wav";
		public const string SKILL_STATUS_UP = SE_ASSET_PATH + "se_skill_status_up.wav";
		public const string ATTACK_TO_WEAK = SE_ASSET_PATH + "se_atk_weak_attr.wav";
		public const string ATTACK_TO_STRONG = SE_ASSET_PATH + "se_atk_strong_attr.wav";
		public const string COUNT_DOWN = SE_ASSET_PATH + "se_mode_duel_countdown.wav";
		public const string INTO_DUEL = SE_ASSET_PATH + "se_mode_into_duel.wav";
		public const string ENEMY_BIKE_CRASH = SE_ASSET_PATH + "bike_crash.wav";
		public const string PLAYER_BIKE_DRIFT = SE_ASSET_PATH + "se_bike_drift_loop.wav";
		public const string HOUND_ATTACK = SE_ASSET_PATH + "se_guadhoud_attack.wav";

		private const int SLOT_SIZE = 8;

		/// <summary>
		/// s_oneShot is a player kept apart from the s_slot array. s_active and s_delete are lists
		/// of players and s_clip is a list of strings; every static method shares all of them.
		/// </summary>
		private static cSePlayer s_oneShot;
		private static cSePlayer[] s_slot;
		private static float s_volume;
		private static List<cSePlayer> s_active;
		private static List<string> s_clip;
		private static List<cSePlayer> s_delete;
		private static bool s_pauseFlag;

		public static void Init(GameObject obj) {
			s_active = new List<cSePlayer>();
			s_clip = new List<string>();
			s_delete = new List<cSePlayer>();
			s_slot = new cSePlayer[SLOT_SIZE];
			for (int i = 0; i < SLOT_SIZE; i++) {
				AudioSource audio = obj.AddComponent<AudioSource>();
				initAudio(audio);
				s_slot[i] = new cSePlayer(audio);
			}
			AudioSource oneShot = obj.AddComponent<AudioSource>();
			initAudio(oneShot);
			s_oneShot = new cSePlayer(oneShot);
			s_pauseFlag = false;
			setVolumePercent(GameSetting.SeVolume);
		}

		private static void changeVolume() {
			if (s_oneShot == null) return;
			s_oneShot.volume = s_volume;
			foreach (cSePlayer player in s_slot) player.volume = s_volume;
			foreach (cSePlayer player in s_active) player.volume = s_volume;
		}

		/// <summary>
		/// volume has only a setter, so it can be assigned but not read; setVolumePercent takes an
		/// int.
		/// </summary>
		public static float volume {
			set {
				s_volume = Mathf.Clamp01(value);
				changeVolume();
			}
		}

		public static void setVolumePercent(int vol) {
			volume = vol / 100.0f;
		}

		private static void addPlayer(cSePlayer player) {
			s_active.Add(player);
		}

		private static void pauseEnter() {
		}

		private static void pauseExit() {
		}

		private static void delete() {
			foreach (cSePlayer player in s_delete) s_active.Remove(player);
			s_delete.Clear();
		}

		// 毎フレーム: 同じフレームに鳴らしたクリップの記録を消し, 鳴り終わったプレイヤーを外す
		public static void Update() {
			if (s_oneShot == null) return;
			s_clip.Clear();
			foreach (cSePlayer player in s_active) {
				player.update(Time.deltaTime);
				if (!player.isPlaying) s_delete.Add(player);
			}
			delete();
		}

		public static void StopAll() {
		}

		/// <summary>
		/// release defaults to false, so PauseAll() passes false.
		/// </summary>
		public static void PauseAll(bool release = false) {
		}

		public static void PlayOneShot(eSeId id) {
			PlayOneShot(null, id);
		}

		public static void PlayOneShot(string seAssetPath) {
			PlayOneShot(null, seAssetPath);
		}

		public static void PlayOneShot(AudioClip clip) {
			PlayOneShot(null, clip);
		}

		/// <summary>
		/// The GameObject overloads mirror the three global ones, each taking an id, an asset path
		/// or a clip.
		/// </summary>
		public static void PlayOneShot(GameObject obj, eSeId id) {
			if (id == eSeId.NONE || id >= eSeId.MAX) return;
			PlayOneShot(obj, SE_ASSET_PATH + id.ToString().ToLower() + ".wav");
		}

		public static void PlayOneShot(GameObject obj, string seAssetPath) {
			PlayOneShot(obj, Resources.Load<AudioClip>(seAssetPath));
		}

		// 同じクリップは 1 フレームに 1 度だけ. obj があればその AudioSource で鳴らす
		public static void PlayOneShot(GameObject obj, AudioClip clip) {
			if (s_oneShot == null || clip == null || s_pauseFlag || s_clip.Contains(clip.name)) return;
			s_clip.Add(clip.name);
			if (obj == null) {
				s_oneShot.PlayOneShot(clip);
				return;
			}
			AudioSource audio = obj.GetComponent<AudioSource>();
			if (audio == null) {
				audio = obj.AddComponent<AudioSource>();
				initAudio(audio);
			}
			cSePlayer player = new cSePlayer(audio);
			player.PlayOneShot(clip);
			addPlayer(player);
		}

		private static void _3dSetting(AudioSource audio) {
		}

		private static void initAudio(AudioSource audio) {
			audio.loop = false;
			audio.volume = s_volume;
		}
	}
}
