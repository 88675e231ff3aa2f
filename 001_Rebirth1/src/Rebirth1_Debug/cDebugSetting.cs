/*
 * Holds the developer debug switches as static fields: feature toggles, the sources for scenes,
 * asset packs, HTML and icons, the server choices, and swipe and movement tuning values. Each
 * switch has a key string constant. Every public property has only a setter, so code can change
 * the switches here but cannot read any of them through these properties.
 */
using UnityEngine;

namespace Rebirth1_Debug
{
	public class cDebugSetting
	{
		/// <summary>
		/// Each constant is the key string of one switch; the private set helpers take such a key
		/// together with a typed value.
		/// </summary>
		private const string CHASE_CAMERA_DEBUG = "key1";
		private const string DUEL_MOTION_DEBUG = "key2";
		private const string FPS_INDICATE = "key3";
		private const string GUI_ON_OFF = "key4";
		private const string NETWORK_OFF = "ket6";
		private const string CHASE_PLAYER_INVINCIBLE = "key7";
		private const string SCENE_FROM = "key8";
		private const string ASSET_BUNDLE_FROM = "key9";
		private const string CHASE_TIME_STOP = "key10";
		private const string PV_CAMERA = "key12";
		private const string HTML_FROM = "key13";
		private const string ICON_FROM = "key14";
		private const string SERVER_IS = "key16";
		private const string VIRTUAL_PAD = "key17";
		private const string TIFER_OFF = "key18";
		private const string SWIPE_TIME = "key19";
		private const string XMOVE_SCALE = "key20";
		private const string ZMOVE_SCALE = "key21";
		private const string TAP_ROOM = "key22";
		private const string LOW_HP_PLAYER = "key23";
		private const string LOW_HP_BOSS = "key24";
		private const string FEWER_HUNTING = "key25";
		private const string SHORT_CHASE = "key26";
		private const string FAST_LB_PLAYER = "key27";
		private const string FAST_LB_BOSS = "key28";
		private const string NO_FAST_BLOOM = "key29";

		/// <summary>
		/// Boolean switches, all false until assigned.
		/// </summary>
		private static bool m_isCCSMenu;
		private static bool m_isMenuItem;
		private static bool m_isLowHpPlayer;
		private static bool m_isLowHpBoss;
		private static bool m_isFewerHunting;
		private static bool m_isShortChase;
		private static bool m_isFastLBPlayer;
		private static bool m_isFastLBBoss;
		private static bool m_isFpsIndicate;
		private static bool m_isChaseCameraDebug;
		private static bool m_isDuelMotionDebug;
		private static bool m_isGuiOnOff;
		private static bool m_isNetworkOff;
		private static bool m_isNoFastBloom;
		private static bool m_isChasePlayerInvincible;
		private static bool m_isChaseTimeStop;
		private static bool m_isPvCamera;
		private static bool m_isVirtualPad;
		private static bool m_isTiferOff;
		/// <summary>
		/// The four source settings share eAssetBundleFrom, and the two server settings share
		/// eServerIs.
		/// </summary>
		private static eAssetBundleFrom m_sceneFrom;
		private static eAssetBundleFrom m_assetBundleFrom;
		private static eAssetBundleFrom m_htmlFrom;
		private static eAssetBundleFrom m_iconFrom;
		private static eServerIs m_serverIs;
		private static eServerIs m_apiServerIs;
		/// <summary>
		/// Numeric tuning values stay 0 until set.
		/// </summary>
		private static float m_swipeTime;
		private static float m_xMoveScale;
		private static float m_zMoveScale;
		private static int m_tapRoom;

		/// <summary>
		/// Starts null; entrySelect has only a setter.
		/// </summary>
		private static string s_entrySelect = null;

		public static string entrySelect {
			set {
				s_entrySelect = value;
			}
		}

		public static bool isCCSMenu {
			set {
				m_isCCSMenu = value;
			}
		}

		public static bool isMenuItem {
			set {
				m_isMenuItem = value;
			}
		}

		/// <summary>
		/// Each helper pairs a key with a value of one type.
		/// </summary>
		private static void setBool(string key, bool flg) {
			PlayerPrefs.SetInt(key, flg ? 1 : 0);
		}

		private static void setFloat(string key, float value) {
			PlayerPrefs.SetFloat(key, value);
		}

		private static void setInt(string key, int value) {
			PlayerPrefs.SetInt(key, value);
		}

		private static void setAssetBundleFrom(string key, eAssetBundleFrom from) {
			PlayerPrefs.SetInt(key, (int)from);
		}

		private static void setServerIs(string key, eServerIs serverIs) {
			PlayerPrefs.SetInt(key, (int)serverIs);
		}

		public static void Init() {
			// 保存済みの設定を読み戻す
			m_isChaseCameraDebug = PlayerPrefs.GetInt(CHASE_CAMERA_DEBUG, 0) != 0;
			m_isDuelMotionDebug = PlayerPrefs.GetInt(DUEL_MOTION_DEBUG, 0) != 0;
			m_isFpsIndicate = PlayerPrefs.GetInt(FPS_INDICATE, 0) != 0;
			m_isGuiOnOff = PlayerPrefs.GetInt(GUI_ON_OFF, 0) != 0;
			m_isNetworkOff = PlayerPrefs.GetInt(NETWORK_OFF, 0) != 0;
			m_isChasePlayerInvincible = PlayerPrefs.GetInt(CHASE_PLAYER_INVINCIBLE, 0) != 0;
			m_sceneFrom = (eAssetBundleFrom)PlayerPrefs.GetInt(SCENE_FROM, 0);
			m_assetBundleFrom = (eAssetBundleFrom)PlayerPrefs.GetInt(ASSET_BUNDLE_FROM, 0);
			m_isChaseTimeStop = PlayerPrefs.GetInt(CHASE_TIME_STOP, 0) != 0;
			m_isPvCamera = PlayerPrefs.GetInt(PV_CAMERA, 0) != 0;
			m_htmlFrom = (eAssetBundleFrom)PlayerPrefs.GetInt(HTML_FROM, 0);
			m_iconFrom = (eAssetBundleFrom)PlayerPrefs.GetInt(ICON_FROM, 0);
			m_serverIs = (eServerIs)PlayerPrefs.GetInt(SERVER_IS, 0);
			m_isVirtualPad = PlayerPrefs.GetInt(VIRTUAL_PAD, 0) != 0;
			m_isTiferOff = PlayerPrefs.GetInt(TIFER_OFF, 0) != 0;
			m_swipeTime = PlayerPrefs.GetFloat(SWIPE_TIME, 0f);
			m_xMoveScale = PlayerPrefs.GetFloat(XMOVE_SCALE, 0f);
			m_zMoveScale = PlayerPrefs.GetFloat(ZMOVE_SCALE, 0f);
			m_tapRoom = PlayerPrefs.GetInt(TAP_ROOM, 0);
			m_isLowHpPlayer = PlayerPrefs.GetInt(LOW_HP_PLAYER, 0) != 0;
			m_isLowHpBoss = PlayerPrefs.GetInt(LOW_HP_BOSS, 0) != 0;
			m_isFewerHunting = PlayerPrefs.GetInt(FEWER_HUNTING, 0) != 0;
			m_isShortChase = PlayerPrefs.GetInt(SHORT_CHASE, 0) != 0;
			m_isFastLBPlayer = PlayerPrefs.GetInt(FAST_LB_PLAYER, 0) != 0;
			m_isFastLBBoss = PlayerPrefs.GetInt(FAST_LB_BOSS, 0) != 0;
			m_isNoFastBloom = PlayerPrefs.GetInt(NO_FAST_BLOOM, 0) != 0;
		}

		public static bool isChaseCameraDebug {
			set {
				m_isChaseCameraDebug = value;
				setBool(CHASE_CAMERA_DEBUG, value);
			}
		}

		public static bool isChasePlayerInvincible {
			set {
				m_isChasePlayerInvincible = value;
				setBool(CHASE_PLAYER_INVINCIBLE, value);
			}
		}

		public static bool isChaseTimeStop {
			set {
				m_isChaseTimeStop = value;
				setBool(CHASE_TIME_STOP, value);
			}
		}

		public static bool isDuelMotionDebug {
			set {
				m_isDuelMotionDebug = value;
				setBool(DUEL_MOTION_DEBUG, value);
			}
		}

		public static bool isFpsIndicate {
			set {
				m_isFpsIndicate = value;
				setBool(FPS_INDICATE, value);
			}
		}

		public static bool isGuiOnOff {
			set {
				m_isGuiOnOff = value;
				setBool(GUI_ON_OFF, value);
			}
		}

		public static bool isNetworkOff {
			set {
				m_isNetworkOff = value;
				setBool(NETWORK_OFF, value);
			}
		}

		public static bool isPvCamera {
			set {
				m_isPvCamera = value;
				setBool(PV_CAMERA, value);
			}
		}

		public static bool isVirtualPad {
			set {
				m_isVirtualPad = value;
				setBool(VIRTUAL_PAD, value);
			}
		}

		public static bool isTiferOff {
			set {
				m_isTiferOff = value;
				setBool(TIFER_OFF, value);
			}
		}

		public static eAssetBundleFrom sceneFrom {
			set {
				m_sceneFrom = value;
				setAssetBundleFrom(SCENE_FROM, value);
			}
		}

		public static eAssetBundleFrom assetBundleFrom {
			set {
				m_assetBundleFrom = value;
				setAssetBundleFrom(ASSET_BUNDLE_FROM, value);
			}
		}

		public static eAssetBundleFrom htmlFrom {
			set {
				m_htmlFrom = value;
				setAssetBundleFrom(HTML_FROM, value);
			}
		}

		public static eAssetBundleFrom iconFrom {
			set {
				m_iconFrom = value;
				setAssetBundleFrom(ICON_FROM, value);
			}
		}

		public static eServerIs serverIs {
			set {
				m_serverIs = value;
				setServerIs(SERVER_IS, value);
			}
		}

		public static eServerIs apiServerIs {
			set {
				m_apiServerIs = value;
			}
		}

		public static float swipeTime {
			set {
				m_swipeTime = value;
				setFloat(SWIPE_TIME, value);
			}
		}

		public static float xMoveScale {
			set {
				m_xMoveScale = value;
				setFloat(XMOVE_SCALE, value);
			}
		}

		public static float zMoveScale {
			set {
				m_zMoveScale = value;
				setFloat(ZMOVE_SCALE, value);
			}
		}

		public static int tapRoom {
			set {
				m_tapRoom = value;
				setInt(TAP_ROOM, value);
			}
		}

		public static bool isLowHpPlayer {
			set {
				m_isLowHpPlayer = value;
				setBool(LOW_HP_PLAYER, value);
			}
		}

		public static bool isLowHpBoss {
			set {
				m_isLowHpBoss = value;
				setBool(LOW_HP_BOSS, value);
			}
		}

		public static bool isFewerHunting {
			set {
				m_isFewerHunting = value;
				setBool(FEWER_HUNTING, value);
			}
		}

		public static bool isShortChase {
			set {
				m_isShortChase = value;
				setBool(SHORT_CHASE, value);
			}
		}

		public static bool isFastLBPlayer {
			set {
				m_isFastLBPlayer = value;
				setBool(FAST_LB_PLAYER, value);
			}
		}

		public static bool isFastLBBoss {
			set {
				m_isFastLBBoss = value;
				setBool(FAST_LB_BOSS, value);
			}
		}

		public static bool isNoFastBloom {
			set {
				m_isNoFastBloom = value;
				setBool(NO_FAST_BLOOM, value);
			}
		}
	}
}
