/*
 * Holds the developer debug switches as static fields: feature toggles, the sources for scenes,
 * asset packs, HTML and icons, the server choices, and swipe and movement tuning values. Each
 * switch has a key string constant. Every public property has only a setter, so code can change
 * the switches here but cannot read any of them through these properties.
 */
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
			}
		}

		public static bool isCCSMenu {
			set {
			}
		}

		public static bool isMenuItem {
			set {
			}
		}

		/// <summary>
		/// Each helper pairs a key with a value of one type.
		/// </summary>
		private static void setBool(string key, bool flg) {
		}

		private static void setFloat(string key, float value) {
		}

		private static void setInt(string key, int value) {
		}

		private static void setAssetBundleFrom(string key, eAssetBundleFrom from) {
		}

		private static void setServerIs(string key, eServerIs serverIs) {
		}

		public static void Init() {
		}

		public static bool isChaseCameraDebug {
			set {
			}
		}

		public static bool isChasePlayerInvincible {
			set {
			}
		}

		public static bool isChaseTimeStop {
			set {
			}
		}

		public static bool isDuelMotionDebug {
			set {
			}
		}

		public static bool isFpsIndicate {
			set {
			}
		}

		public static bool isGuiOnOff {
			set {
			}
		}

		public static bool isNetworkOff {
			set {
			}
		}

		public static bool isPvCamera {
			set {
			}
		}

		public static bool isVirtualPad {
			set {
			}
		}

		public static bool isTiferOff {
			set {
			}
		}

		public static eAssetBundleFrom sceneFrom {
			set {
			}
		}

		public static eAssetBundleFrom assetBundleFrom {
			set {
			}
		}

		public static eAssetBundleFrom htmlFrom {
			set {
			}
		}

		public static eAssetBundleFrom iconFrom {
			set {
			}
		}

		public static eServerIs serverIs {
			set {
			}
		}

		public static eServerIs apiServerIs {
			set {
			}
		}

		public static float swipeTime {
			set {
			}
		}

		public static float xMoveScale {
			set {
			}
		}

		public static float zMoveScale {
			set {
			}
		}

		public static int tapRoom {
			set {
			}
		}

		public static bool isLowHpPlayer {
			set {
			}
		}

		public static bool isLowHpBoss {
			set {
			}
		}

		public static bool isFewerHunting {
			set {
			}
		}

		public static bool isShortChase {
			set {
			}
		}

		public static bool isFastLBPlayer {
			set {
			}
		}

		public static bool isFastLBBoss {
			set {
			}
		}

		public static bool isNoFastBloom {
			set {
			}
		}
	}
}
