using UnityEngine;

using Rebirth1.Network;
using Rebirth1.Model;

using System;

public class UI_HelpWindow : MyMonoBehaviour 
{
	[SerializeField]
	private GameObject					label;

	/// <summary>
	/// ヘルプリストで、要素をクリックした時にヘルプ内容を表示する。
	/// 表示はHelp.xmlの内容。
	/// </summary>
	/// <param name="index">Index.</param>
	public void setHelpWindowInfo( int index ) 
	{

		// The index maps to the text key Help_Message_<index>, and the text goes through
		// getEscapeNText before display.
		string key = "Help_Message_" + index;
		string helpStr = CommonErrorHelper.getText(key);

		TextUtil.setLabelText( this.label, StringUtil.getEscapeNText(helpStr) );
	}

}
