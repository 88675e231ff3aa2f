// Stand-in for NGUI (UIButton): see README.md, "Stand-ins".

// A clickable widget; clicks reach the object's scripts as the "OnClick" message.
public class UIButton : UIButtonColor
{
}
