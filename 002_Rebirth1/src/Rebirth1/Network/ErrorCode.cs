namespace Rebirth1.Network
{
	/// <summary>
	/// Numeric codes for failed requests, passed to the listeners' Failed callbacks as a plain int.
	/// The values must match the numbers the server returns. They are const, so each caller holds
	/// its own copy of a value, and a changed value only takes effect in code rebuilt against it.
	/// </summary>
	public class ErrorCode
    {
        /// <summary>
        /// Zero stands for no error.
        /// </summary>
        public const int Error_None = 0;
        public const int Error_Assertion_Failed = 1;
        public const int Error_File_Not_Found = 2;
        public const int Error_Invalid_Argument = 3;
        public const int Error_Invalid_Params = 4;
        public const int Error_Unknown = 5;
        public const int Error_Session_Time_Out = 6;
        public const int Error_Parse = 7;
        public const int Error_Retry = 8;
        public const int Error_Session_Start_Failed = 9;
        public const int Error_User_Create_Failed = 10;
        public const int Error_Ng_Word_Failed = 11;
        public const int Error_BRIDGE_Connection_Failed = 12;
        /// <summary>
        /// Friend request failures sit at 13 to 22, but the two friend count limits come much later
        /// at 189 and 190, so a check meant to cover every friend failure needs both ranges.
        /// </summary>
        public const int Error_Friend_Request_Not_Exist = 13;
        public const int Error_Friend_Request_Already_Canceled = 14;
        public const int Error_Friend_Request_Already_Registed = 15;
        public const int Error_Friend_Request_Regist_Failed = 16;
        public const int Error_Friend_Request_Status_Change_Failed = 17;
        public const int Error_Friend_Request_Already_Received = 18;
        public const int Error_Friend_Request_Already_Send = 19;
        public const int Error_Friend_Request_Failed = 20;
        public const int Error_Friend_Already_Rejected = 21;
        public const int Error_Friend_Update_Failed = 22;
        public const int Error_Add_Weapon_Failed = 23;
        public const int Error_Add_Bike_Failed = 24;
        public const int Error_Add_Costume_Failed = 25;
		public const int Error_User_Created = 26;
		public const int Error_Device_Update_Failed = 27;
		public const int Error_Not_Type_Gift = 28;
		public const int Error_Gift_Receive_Already_Expired = 29;
		public const int Error_Gift_Update_Failed = 30;
		public const int Error_Add_Materia_Revolver_Failed = 31;
		public const int Error_Add_Materia_Failed = 32;
		public const int Error_Add_Money_Failed = 33;
		public const int Error_Add_Custom_Parts_Failed = 34;
		public const int Error_Add_Item_Failed = 35;
		public const int Error_Add_Weapon_Material_Failed = 36;
		public const int Error_Gift_Not_Exist = 37;
		public const int Error_Money_Not_Exist = 38;
		public const int Error_Crystal_Not_Enough = 39;
		public const int Error_Gil_Not_Enough = 40;
		public const int Error_Shop_Not_Exist = 41;
		public const int Error_Stamina_Not_Exist = 42;
		public const int Error_Stamina_Update_Failed = 43;
		public const int Error_User_Update_Failed = 44;
		public const int Error_Bike_Not_Exist = 45;
		public const int Error_Bike_Equip_Failed = 46;
		public const int Error_Stamina_Not_Enough = 47;
		public const int Error_Weapon_Not_Exist = 48;
		public const int Error_Weapon_Equip_Failed = 49;
		public const int Error_Weapon_Already_Equipped = 50;
		public const int Error_Custom_Parts_Not_Exist = 51;
		public const int Error_Custom_Parts_Already_Equipped = 52;
		public const int Error_Custom_Parts_Equip_Failed = 53;
		/// <summary>
		/// Materia equip failures are split between 54 to 59 and 64 to 66, with 60 to 63 meaning
		/// other things in between.
		/// </summary>
		public const int Error_Equip_Materia_Is_Other_Revolver_In = 54;
		public const int Error_Equip_Materia_Duplicate = 55;
		public const int Error_Equip_Materia_Not_Exist = 56;
		public const int Error_Equip_Materia_Revolver_Not_Exist = 57;
		public const int Error_Equip_Materia_Revolver_Slot_Not_Exist = 58;
		public const int Error_Equip_Materia_Update_Failed = 59;
		public const int Error_Materia_Not_Exist = 60;
		public const int Error_Materia_Sell_Failed = 61;
		public const int Error_Deck_Cost_Over = 62;
		public const int Error_User_Data_Not_Found = 63;
		public const int Error_Equip_Materia_Invalid_Set = 64;
		public const int Error_Equip_Materia_Invalid_Revolver_Set = 65;
		public const int Error_Equip_Materia_Invalid_Count = 66;
		public const int Error_Memcache_Start_Failed = 67;
		public const int Error_Add_Gil_Failed = 68;
		public const int Error_Add_Crystal_Failed = 69;
		public const int Error_Add_Crystal_Log_Failed = 70;
		public const int Error_Mission_Not_Exist = 71;
		public const int Error_End_Mission_Parameter_Invalid = 72;
		public const int Error_Mission_Progress_Get_Failed = 73;
		public const int Error_Mission_Progress_Update_Failed = 74;
		public const int Error_Item_Group_Not_Exist = 75;
		public const int Error_Reward_Item_Type_Invalid = 76;
		public const int Error_Create_Developer_Payload_Failed = 77;
		public const int Error_Strengthen_Use_Item_Count_Invalid = 78;
		public const int Error_Strengthen_Use_Item_Not_Found = 79;
		public const int Error_Materia_Already_Equipped = 80;
		public const int Error_Strengthen_Item_Delete_Failed = 81;
		public const int Error_Materia_Update_Failed = 82;
		public const int Error_Item_Not_Exists = 83;
		public const int Error_Config_Not_Exists = 84;
		public const int Error_Skill_Level_Not_Exists = 85;
		public const int Error_Materia_Level_Not_Exists = 86;
		public const int Error_Select_Duplicate = 87;
		public const int Error_Device_Info_Not_Exists = 88;
		public const int Error_Item_Not_Strengthen = 89;
		public const int Error_Weapon_Material_Not_Exists = 90;
		public const int Error_Mission_Reward_Failed = 91;
		public const int Error_Weapon_Strengthen_Cost_Not_Exist = 92;
		public const int Error_Weapon_Strengthen_Use_Material_Info_Not_Exist = 93;
		public const int Error_Weapon_Strengthen_Material_Update_Failed = 94;
		public const int Error_Weapon_Update_Failed = 95;
		public const int Error_Login_Bonus_Update_Failed = 96;
		public const int Error_Gift_Add_Failed = 97;
		/// <summary>
		/// 98 to 100 belong with purchases, together with 222 further down.
		/// </summary>
		public const int Error_Invalid_Receipt = 98;
		public const int Error_Already_Granted = 99;
		public const int Error_Purchase_Failed = 100;
		public const int Error_Invalid_Reward_Item = 101;
		public const int Error_Add_User_Icon_Failed = 102;
		public const int Error_User_Icon_Not_Exist = 103;
		public const int Error_Materia_Protected = 104;
		public const int Error_Materia_Evolve_Failed = 105;
		public const int Error_Materia_Evolve_Material_Update_Failed = 106;
		public const int Error_Materia_Evolve_Material_Info_Not_Exists = 107;
		public const int Error_Materia_Evolve_Material_Not_Enough = 108;
		public const int Error_Gacha_Info_Not_Exists = 109;
		public const int Error_Friend_Point_Not_Enough = 110;
		public const int Error_Friend_Point_Update_Failed = 111;

		public const int Error_Gacha_Not_Type = 112;
		
		/// <summary>
		/// Invite failures run from 113 to 120; an invite code that was already entered is reported
		/// separately as 221.
		/// </summary>
		public const int Error_Invite_Event_Not_Found = 113;
		public const int Error_Invite_Restricted_Player = 114;
		public const int Error_Invite_Restricted_Log_Update_Failed = 115;
		public const int Error_Invite_Code_Not_Available = 116;
		public const int Error_Invite_Reward_Already_Acquired = 117;
		public const int Error_Invite_Limit_Count_Exceeded = 118;
		public const int Error_Invite_Log_Update_Failed = 119;
		public const int Error_Invite_Reward_Receive_Failed = 120;
		
		public const int Error_Event_Not_Start = 121;
		public const int Error_Event_Ranking_Not_Found = 122;
		public const int Error_Locked_Player_Id = 123;
		public const int Error_Maintenance = 124;

		public const int Error_Not_Found_User_Status_Score = 125;
		public const int Error_PvP_Search_Failed = 126;
		public const int Error_Save_Ranking_Failed = 127;
		public const int Error_Delete_Ranking_Failed = 128;
		public const int Error_Score_Update_Failed = 129;
		
		/// <summary>
		/// The Mastermainte codes are not one block: 130 to 137, 139, 142 and 144 to 147. A range
		/// test from 130 to 147 would also catch 138, 140, 141 and 143, which mean other things.
		/// </summary>
		public const int Error_Mastermainte_Login_Failed = 130;
		public const int Error_Mastermainte_Not_Login = 131;
		public const int Error_Mastermainte_Create_Account_Failed = 132;
		public const int Error_Mastermainte_Password_Incorrect = 133;
		public const int Error_Mastermainte_Delete_Account_Failed = 134;
		public const int Error_Mastermainte_Update_Account_Failed = 135;
		public const int Error_Mastermainte_Input_Not_Valid = 136;
		public const int Error_Mastermainte_Update_App_Version_Failed = 137;
		
		public const int Error_No_Entry_Raid_Battle = 138;
		public const int Error_Mastermainte_Duplication_Account = 139;
		public const int Error_Add_Raid_Damage_Failed = 140;
		public const int Error_PvP_History_Entry_Failed = 141;
		
		public const int Error_Mastermainte_Update_Maintenance_Failed = 142;
		public const int Error_Event_Cannot_Get_Point = 143;
		public const int Error_Mastermainte_Update_Authority_Failed = 144;
		public const int Error_Mastermainte_Create_Authoriry_Failed = 145;
		public const int Error_Mastermainte_Delete_Authoriry_Failed = 146;
		public const int Error_Mastermainte_No_Authority = 147;
		public const int Error_Bike_Parameter_Id_Non = 148;
		public const int Error_Create_Bike_Parameter_Failed = 149;
		public const int Error_Limited_Bike_Parameter = 150;

		public const int Error_Update_Item_Failed = 151;
		public const int Error_Update_Bike_Failed = 152;
		public const int Error_Update_Money_Failed = 153;
		public const int Error_Update_Models_Failed = 154;

		public const int Error_Strengthen_Weapon_Failed = 155;
		public const int Error_Get_Class_Failed = 156;

		public const int Error_Not_Divide_Model = 157;
		
		public const int Error_Xa_Transaction_Faild = 158;
		
		public const int Error_Roulette_Count_Invalid = 159;

		public const int Error_Mission_Clear_Condition_Invalid = 160;
		public const int Error_Mission_Clear_Condition_Not_Exists = 161;
		
		public const int Error_Add_Material_Failed = 162;
		public const int Error_Shuffle_Failed = 163;
		
		public const int Error_Create_Mission_Progress_Failed = 164;
		
		public const int Error_Enemy_Not_Matched = 165;
		
		public const int Error_Drop_Item_Limit_Count_Exceeded = 166;

		public const int Error_Bike_Material_Not_Exists = 167;
		public const int Error_Consume_Material_Failed = 168;
		public const int Error_Create_Weapon_Failed = 169;
		
		public const int Error_Default_Success_Ratio_Not_Exists = 170;
		public const int Error_Limit_Success_Ratio_Not_Exists = 171;
		public const int Error_Use_Jem_Add_Ratio_Not_Exists = 172;
		public const int Error_Use_Item_Add_Ratio_Not_Exists = 173;
		public const int Error_Get_Fever_Time_Failed = 174;
	
		public const int Error_Weapon_Parameter_Shake_Not_Exists = 175;
		public const int Error_Bike_Parameter_Shake_Not_Exists = 176;
		
		public const int Error_Id_Not_Exists = 177;
		
		public const int Error_Weapon_Magnification_Not_Exixts = 178;
		public const int Error_Bike_Magnification_Not_Exixts = 179;
		public const int Error_Consume_Item_Failed = 180;
		public const int Error_Item_Use_Type_Invalid = 181;

		public const int Error_Create_Supporter_Failed = 182;

		public const int Error_Sell_Material_Not_Exist = 183;

		public const int Error_Divide_Id_Exist = 184;

		public const int Error_Supporter_Not_Exist = 185;

		public const int Error_User_Not_Exist = 186;

		public const int Error_Search_User_Self = 187;

		public const int Error_Item_Type_Invalid = 188;
		
		public const int Error_Friend_Count_Limit = 189;
		public const int Error_Receiver_Friend_Count_Limit = 190;

		public const int Error_Create_Bike_Failed = 191;

		public const int Error_Strengthen_Bike_Limited = 192;	//バイクはすでに限界突破可能値(最大レベル)に達しています。
		public const int Error_Strengthen_Weapon_Limited = 193;	//武器はすでに限界突破可能値(最大レベル)に達しています。
		
		public const int Error_Not_Same_Item = 194;	//別のアイテムです。
		public const int Error_Not_Limit_Level = 195;
		public const int Error_Protected_Item = 196;	//保護アイテムです。
		
		public const int Error_Crystal_Count_Invalid = 197;
		
		public const int Error_Add_Reward_Invalid = 198;
		
		public const int Error_Not_Touch_Rewards_On_Pocket = 199;	//ポケットの中身は取り出せません。
		
		public const int Error_Selected_Invalid_Pocket = 200;	//選択したバンドルは受け取れません。
		
		/// <summary>
		/// Holding limits appear under several codes: 201, 206, 210 to 213, 233 to 235 and 237.
		/// Weapons have both 201 and 212, and bikes have both 206 and 213, so code reacting to a
		/// full inventory has to test each one.
		/// </summary>
		public const int Error_Over_Limit_Weapon_Failed = 201;	//所持上限を超えました。

		public const int Error_Asset_Bundle_Load_Failed = 202;	//アセットバンドルの読み込みに失敗しました。

		public const int Error_Material_Not_Enough = 203;

		public const int Error_Not_Target_Evolve_Materia = 204;

		public const int Error_Create_Material_Not_Exists = 205;
		
		public const int Error_Over_Limit_Bike_Failed = 206;	//所持上限を超えました。
		
		public const int Error_Roulette_Reward_Count_Invalid = 207; //RouletteReward件数不正エラー
		
		public const int Error_Roulette_Reward_Invalid = 208; //RouletteReward採取失敗
		
		public const int Error_Sell_Material_Not_Selected = 209; //売却対象素材が選択されていない
		
		public const int Error_Over_Materia_Count = 210; //マテリアの所持数を超えました
		
		public const int Error_Over_Gift_Count = 211; //プレゼントの所持数を超えました
		public const int Error_Over_Weapon_Count = 212; //武器の所持数を超えました
		public const int Error_Over_Bike_Count = 213; //バイクの所持数を超えました

		public const int Error_Gift_Arleady_Received = 214; //すでに受け取っています。
		
		public const int Error_Current_App_Version_Need_Update = 215;
		/// <summary>
		/// クライアントのバージョン不正(アップデートが必要)
		/// </summary>
		public const int INVALID_CLIENT_VERSION = Error_Current_App_Version_Need_Update;
		
		/// <summary>
		/// 216 and 217 concern receiving achievements, 219 and 220 serial codes, and 221 invite
		/// codes, matching the listeners of the same names.
		/// </summary>
		public const int Error_Achievement_Not_Yet_Achieved = 216;   // 実績がない
		public const int Error_Achievement_Arleady_Receipt = 217;     // もらった実績
		
		public const int Error_Data_Get_Failed = 218;
		
		public const int Error_Serial_Code_Not_Available = 219;	// シリアルコードが存在しない。
		public const int Error_Already_Input_Serial_Code = 220;	//シリアルコードを登録しています。
		
		public const int Error_Already_Input_Invite_Code = 221;	//インビテブコードを登録しています。
		
		public const int Error_Purchase_Over_Age = 222;	//購入可能年齢オーバー
		
		public const int Error_Tutorial_Progress_Not_Exists = 223;	//チュートリアルのプログレスが存在しない。
		public const int Error_Tutorial_Progress_Invalid = 224;	//チュートリアルのプログレスが不正。
		
		public const int Error_Network_Connection_Failed = 225;	//ネットワーク未接続エラー
		
		public const int Error_Event_Time_Over = 226;	//イベント開催時間外
		
		public const int Error_Input_String_Empty = 227;		//文字の入力がない
		
		public const int Error_Gasoline_Already_Full = 228; //ガソリンが満タン
		
		public const int Error_Equiped_Weapon_Decompose = 229;	//装備した武器は分解できません。
		public const int Error_Equiped_Bike_Decompose = 230;	//装備したバイクは分解できません。
		
		public const int Error_Invalid_Word = 231;	//不適切な名前
		
		public const int Error_Strengthen_Materia_Not_Selected_Material = 232; //強化した穴が選択されていません。
		
		public const int Error_Limit_Extend_Weapon_Count = 233;	//武器拡張可能数以上
		public const int Error_Limit_Extend_Bike_Count = 234;	//バイク拡張可能数以上
		public const int Error_Limit_Extend_Materia_Count = 235;	//マテリア拡張可能数以上

		public const int Error_Supporter_Unable_Sortie = 236;	//サポーターを出撃に設定出来ない。

		public const int Error_Over_Gem_Limit = 237;			//ジェムの上限値オーバー

		/// <summary>
		/// The table runs from 0 to 238 without gaps, so a new code takes 239. No number may be
		/// given a second meaning, since callers match on the int alone.
		/// </summary>
		public const int Error_Information_Not_Found = 238;		//お知らせが見つかりません
    }
}	// namespace Rebirth1.Network
