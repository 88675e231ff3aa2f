/// <summary>
/// コライダーをつなげる方向
/// </summary>
public enum eConnectSide
{
	eCS_Front,
	eCS_Back,
	eCS_Left,
	eCS_Right,
	eCS_Up,
	eCS_Down,
}
