// Stand-in for the game's server: the profile (name, comment, icon, nationality, birthday) and serial and invite codes.
using System;
using System.Collections.Generic;
using Rebirth1.Network;

namespace GameServer
{
	public partial class Api
	{
		// Result: [weapons, bikes, user].
		public Dictionary<string, object> GetUserData(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			return Reply("Result", new List<object> { me.Weapons, me.Bikes, UserView(me) });
		}

		public Dictionary<string, object> ChangeName(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string name = S(post, "name").Trim();
			if (name.Length == 0)
			{
				throw new ApiError(ErrorCode.Error_Input_String_Empty);
			}
			me.User["Name"] = name;
			return Reply("Result", UserView(me));
		}

		public Dictionary<string, object> GetNationalityList(Dictionary<string, object> post)
		{
			Me();
			return Reply("Result", m_Master.Table("nationalities"));
		}

		public Dictionary<string, object> ChangeNationality(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> nationality = MasterRow("nationalities", "Id", S(post, "nationalityId"), ErrorCode.Error_Invalid_Params);
			me.User["Nationality"] = nationality["Id"];
			return Reply("Result", UserView(me));
		}

		public Dictionary<string, object> ChangeSelfIntroduction(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			me.User["Introduction"] = S(post, "introduction");
			return Reply("Result", UserView(me));
		}

		public Dictionary<string, object> GetUserIconList(Dictionary<string, object> post)
		{
			return Reply("Result", Me().Icons);
		}

		public Dictionary<string, object> ChangeUserIcon(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			Dictionary<string, object> icon = Find(me.Icons, "Id", S(post, "iconId"), ErrorCode.Error_User_Icon_Not_Exist);
			me.User["IconId"] = icon["Id"];
			return Reply("Result", UserView(me));
		}

		public Dictionary<string, object> SetBirthday(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			long year = L(post, "birthYear");
			long month = L(post, "birthMonth");
			if (month < 1 || month > 12 || year < 1900 || year > DateTime.Now.Year)
			{
				throw new ApiError(ErrorCode.Error_Invalid_Params);
			}
			me.User["BirthYear"] = year;
			me.User["BirthMonth"] = month;
			return Reply();
		}

		// InputSerialCodeResponse: getGifts (the gifts the code put in the gift box).
		public Dictionary<string, object> InputSerialCode(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string code = S(post, "inputCode").Trim();
			Dictionary<string, object> serial = MasterRow("serialCodes", "Code", code, ErrorCode.Error_Serial_Code_Not_Available);
			if (!me.SerialCodes.Add(code))
			{
				throw new ApiError(ErrorCode.Error_Already_Input_Serial_Code);
			}
			List<object> gifts = new List<object>();
			foreach (Dictionary<string, object> row in MasterData.Rows(serial["Gifts"]))
			{
				gifts.Add(NewGift(me, row));
			}
			return Reply("getGifts", gifts);
		}

		// Another player's invite code, once: the invite gifts go to the gift box.
		public Dictionary<string, object> InputInviteCode(Dictionary<string, object> post)
		{
			PlayerState me = Me();
			string code = S(post, "inputCode").Trim();
			if (me.User.ContainsKey("InvitedBy"))
			{
				throw new ApiError(ErrorCode.Error_Already_Input_Invite_Code);
			}
			Dictionary<string, object> inviter = MasterRow("users", "InviteCode", code, ErrorCode.Error_User_Not_Exist);
			me.User["InvitedBy"] = inviter["UserId"];
			foreach (Dictionary<string, object> row in MasterData.Rows(m_Master.Section("settings")["InviteGifts"]))
			{
				NewGift(me, row);
			}
			return Reply();
		}
	}
}
