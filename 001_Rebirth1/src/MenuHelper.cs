using UnityEngine;
using Rebirth1.Network;


/// <summary>
/// A plain class, not a component. The helpers are all static, so they need no instance.
/// </summary>
public class MenuHelper
{
	const string Model_GameObject_Name = "CommonModel";

	/// <summary>
	/// Serializable so that a component field of this type is saved and shown in the inspector.
	/// </summary>
	[System.Serializable]
	public class SupportSkillChunk
	{
		[SerializeField]
		public UISprite icon;
		[SerializeField]
		public UILabel level;
	}


	public MenuHelper ()
	{
	}


	//----------------------------------------------------------------
	static public void setSupportSkill ( SupportSkillChunk obj, Rebirth1.Model.SupporterSkill skill )
	{
	}
	
	//----------------------------------------------------------------
	static public void releaseSupportSkill ( SupportSkillChunk obj )
	{
	}

	//----------------------------------------------------------------
	static public void visibleCharacter ( bool visible = true )
	{
	}


	//----------------------------------------------------------------
	static public void processCommonError (int errorCode, CommonErrorHelper.CompleteHandler handler)
	{
	}
	
	//----------------------------------------------------------------
	static public void changeSceneTitle ()
	{
		FileManager.Instance.ChangeScene( "Title" );
	}

	//----------------------------------------------------------------
	static public void setRarity (GameObject[] rarityIcons, GameEnum.Rarity rarity)
	{
	}

	//----------------------------------------------------------------
	static public void setCameraEnable (bool enable)
	{
	}

	//----------------------------------------------------------------
	/// <summary>
	/// Shows or hides the object at path under root; a path that is not there is skipped.
	/// </summary>
	static public void SetActiveComponent (GameObject root, string path, bool active)
	{
		Transform target = root.transform.Find (path);
		if (target != null)
		{
			target.gameObject.SetActive (active);
		}
	}

	//----------------------------------------------------------------
	static public void SetActiveChild (GameObject root, string path, bool active)
	{
		SetActiveComponent (root, path, active);
	}
}
