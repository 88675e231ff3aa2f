/// <summary>
/// チェイスのカメラモード (cChaseCameraManager.NowCameraMode)
/// </summary>
public enum eCamera
{
	/// <summary>
	/// Values are stored as int in cChaseCameraManager.NowCameraMode, so reordering members changes
	/// stored numbers.
	/// </summary>
	NORMAL = 0,
	WALL,
	WALLHIT,
	WONDER,
	CHAOS_TIMEATTACK,
	CHAOSATTACK,
	CHAOSATTACK2,
	TRACKING_THE_USER,
	INTRO_START,
	DANCE_FLOOR,
	SURVIVAL,
	SURVIVAL2,
	DAD,
}
