// Stand-in for NGUI (UISlider): see README.md, "Stand-ins".

// A progress bar that the player can drag; its value is UIProgressBar.value.
public class UISlider : UIProgressBar
{
}
