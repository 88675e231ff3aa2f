using UnityEngine;
using Rebirth1.Chase;
using Rebirth1.GM;

/** 
 * @brief チェイスカメラ制御
 */
public class cChaseCamera : MonoBehaviour
{
    /// <summary>
    /// Everything declared static below is shared by every camera instance, so two cameras would
    /// overwrite each other's values.
    /// </summary>
    private const float CONVOY_CAMERA_RANGE = 25f;
    private const float BOSS_AIM_RATE = 0.3f;
    private const float BOSS_AIM_X_OFS = -1.5f;
    private const float BOSS_AIM_FADE_STEP = 0.1f;
    private const float BOSS_AIM_BASE_OFS = -5f;
    private const float FLOOR_UPLIMIT = 0.86f;
    private const float FLOOR_RANGE = 2.6f;
    private const float CAMERA_RAID_PITCH = 21f;
    private const float CAMERA_RAID_Y = 0.26f;
    public const float CAMERA_YSCALE = 0.05f;
    private const float INC_TIME_SCALE = 2f;
    private const float DEC_TIME_SCALE = 2f;
    private const float RECOVERY_TIME = 1f;
    private const float MINIMUM_RELATIVE_SPEED = 8f;
    private const float DISTANCE_ADD_RATE = 0.5f;
    private const float BOSS_ESCAPE_SPEED = 20f;
    private const float BOSS_IS_NEAR = 30f;
    private const float CAMERA_FOLLOW_RATE = 10f;
    private const float CAMERA_WALL_LIMIT = 2f;
    private const float RESTART_CAMERA_INTERPTIME = 0.5f;
    private const float START_CAMERA2_INTERPTIME = 0.5f;
    public const float DAMAGE_CAMERA_COUNT = 0.5f;
    public const float DAMAGE_CAMERA_COUNT1 = 0.2f;
    private const float DUEL_BOSS_RATE_UP = 0.08f;
    private const float DUEL_BOSS_RATE_DOWN = 0.1f;
    private const float AFTER_DAMAGE_DISTANCE_STEP = 0.6f;
    private const float AFTER_DAMAGE_Y_STEP = 0.6f;
    private const float AFTER_DAMAGE_FOV_STEP = 0.6f;
    private const float AFTER_DAMAGE_PITCH_STEP = 0.6f;
    private const float DAMAGE_CAMERA_RANGE = 0.8f;
    private const float DAMAGE_CAMERA_SCALE = 0.7f;
    private const float TAP_ENEMY_RANGE = 0.05f;
    private const float TAP_BOSS_RANGE = 0.1f;
    public const float DOSIN_CAMERA_COUNT = 0.5f;
    public const float DOSIN_CAMERA_COUNT1 = 0.2f;
    private const float DOSIN_CAMERA_RANGE = 0.4f;
    private const float DOSIN_CAMERA_SCALE = 0.7f;
    /// <summary>
    /// The path prefix ends in a slash, so asset names are added straight after it.
    /// </summary>
    private const string CHASE = "Assets/ABResources/Chase/";
    private const float WAIT_AFTER_TAP = 0.3f;
    private const float WAIT_AFTER_JUMP_OR_SLIDE = 0.3f;
    private const int MOUSE_LOG_REVERT = 1;
    /// <summary>
    /// The mouse log holds 32 entries.
    /// </summary>
    private const int MOUSE_LOG_NUM = 32;

    private float m_BossAimRate;
    private float m_BossAimRateTarget;
    public float BOSS_IS_FAR;
    public static float BOSS_TIME_LIMIT;
    public cMakeMap mm;
    private float m_StandCameraParentRotY;
    private float m_StandCameraParentPosX;
    private float m_CameraDistanceStep0;
    private float m_CameraDistanceStep;
    private float m_CameraDistance;
    private float m_CameraDistanceOld;
    private float m_CameraYStep0;
    private float m_CameraYStep;
    private float m_CameraY;
    private float m_CameraYOld;
    private float m_CameraFovStep0;
    private float m_CameraFovStep;
    private float m_CameraFov;
    private float m_CameraFovOld;
    private float m_CameraPitchStep0;
    private float m_CameraPitchStep;
    private float m_CameraPitch;
    private float m_CameraPitchOld;
    private float m_CameraX;
    private static float m_GearTime;
    private static float m_GearTimeAdd;
    private bool m_Damaged;
    private bool m_SpecialCameraAction;
    private float m_AddXRate;
    private int m_CameraCullingMask;
    private static GameObject m_SubCamera;
    private static GameObject m_MainCamera;
    private static GameObject m_TrueCamera;
    private static GameObject m_StandCamera;
    private static GameObject m_StartCameraOrg;
    private static GameObject m_RestartCameraPlayerOrg;
    private static GameObject m_RestartCameraEnemyOrg;
    /// <summary>
    /// The delegate may be unassigned, so check it before calling.
    /// </summary>
    public func1Delegate func1;
    private float m_MouseLogTime;
    private float[] m_MouseLog;
    private int m_MouseLogIndex;
    private float m_WaitAfterTap;
    private float m_WaitAfterJS;
    private bool m_LastJump;
    private bool m_LastSlide;
    private bool m_LastTap;
    public float SPEED_LEVEL_RATE_1;
    public float SPEED_LEVEL_RATE_2;
    public float SPEED_LEVEL_RATE_3;
    private float m_RecoveryWait;

    /// <summary>
    /// Starts at 0 until something assigns it.
    /// </summary>
    public static float GEAR_TIME_LIMIT = 0;

    public delegate void func1Delegate();

    /// <summary>
    /// Short camera moves requested by cChasePlayer: a time, then the target values.
    /// </summary>
    public float _n6;
    public float _SlideRateAccRotationST2;
    private Vector4 m_LngShort;
    private Vector2 m_SeparationShort;
    private Vector2 m_AngleShort;
    private Vector2 m_RotBk;
    private GameObject m_SlideTarget;
    private float m_SlideTime;

    public void lngShortST3(float time, float val1, float val2, float val3)
    {
        m_LngShort = new Vector4(time, val1, val2, val3);
    }

    public void separationShortST3(float time, float val)
    {
        m_SeparationShort = new Vector2(time, val);
    }

    public void angleShortST3(float time, float val)
    {
        m_AngleShort = new Vector2(time, val);
    }

    public void setRotBk(float time, float val)
    {
        m_RotBk = new Vector2(time, val);
    }

    public void InitSlide(GameObject target, float time)
    {
        m_SlideTarget = target;
        m_SlideTime = time;
    }

    public void StartRestartCamera()
    {
    }

    public void StartStartCamera2()
    {
    }

    public void StartWinningRunCamera()
    {
    }

    public void SetBossAim(float val)
    {
    }

    public void StartCamera()
    {
    }

    public void GetDamageCameraParam(ref float kx, ref float ky)
    {
    }

    public void AddCameraX()
    {
    }

    private void ClearTargetEnemy()
    {
    }

    private void GetFloorPosition(Ray ray, bool mark)
    {
    }

    public void UpdateTap(ref bool isJump, ref bool isSlide)
    {
    }

    public void UpdateCameraTransform()
    {
    }

    /// <summary>
    /// Static, so assets load once for all cameras and stay until unload is called.
    /// </summary>
    public static void preload()
    {
    }

    public static void unload()
    {
    }

    void Start()
    {
    }

    /// <summary>
    /// A public second start step, separate from Unity's own Start, that some caller has to invoke.
    /// </summary>
    public void Start2()
    {
    }

    void Update()
    {
    }

    public void UpdateCameraY()
    {
    }

    public void UpdateFromMakeMap()
    {
    }

    public void UpdateGear()
    {
    }

    public void DecSpeedByKMPH(float val)
    {
    }

    public void AddSpeedBySecond(float sec)
    {
    }

    /// <summary>
    /// Setter-only: other code can push the gear time in but cannot read it back.
    /// </summary>
    public static float GearTime
    {
        set
        {
        }
    }

    public static GameObject TrueCamera
    {
        set
        {
        }
    }

    public static GameObject SubCamera
    {
        set
        {
        }
    }

    public static GameObject MainCamera
    {
        set
        {
        }
    }

    public static GameObject StandCamera
    {
        set
        {
        }
    }

    /// <summary>
    /// The distance, Y, FOV and pitch properties are setter-only in the same way.
    /// </summary>
    public float CameraDistanceStep
    {
        set
        {
        }
    }

    public float CameraDistance
    {
        set
        {
        }
    }

    public float CameraDistanceOld
    {
        set
        {
        }
    }

    public float CameraYStep
    {
        set
        {
        }
    }

    public float CameraY
    {
        set
        {
        }
    }

    public float CameraYOld
    {
        set
        {
        }
    }

    public float CameraFovStep
    {
        set
        {
        }
    }

    public float CameraFov
    {
        set
        {
        }
    }

    public float CameraFovOld
    {
        set
        {
        }
    }

    public float CameraPitchStep
    {
        set
        {
        }
    }

    public float CameraPitch
    {
        set
        {
        }
    }

    public float CameraPitchOld
    {
        set
        {
        }
    }

    public void Damaged()
    {
    }
}
