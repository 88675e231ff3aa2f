// Stand-in for NGUI (UILabel): see README.md, "Stand-ins".

// A text widget. The console host prints text for every active label.
public class UILabel : UIWidget
{
	private string mText = "";

	public string text
	{
		get { return mText; }
		set { mText = value ?? ""; }
	}

	public void SetText(int value)
	{
		text = value.ToString();
	}
}
