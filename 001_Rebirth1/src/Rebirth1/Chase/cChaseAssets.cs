/*
 * Resource paths of the chase bosses, each built from the CHASE root as Boss/BossNN/BossNN.
 */
namespace Rebirth1.Chase
{
	/// <summary>
	/// チェイスのアセットのパス
	/// </summary>
	public class cChaseAssets
	{
		/// <summary>
		/// The root that every other path here extends; changing it moves all of them.
		/// </summary>
		public const string CHASE = "Assets/ABResources/Chase/";

		public const string DATA_BOSS01_ORG = CHASE + "Boss/Boss01/Boss01";
		public const string DATA_BOSS02_ORG = CHASE + "Boss/Boss02/Boss02";
		public const string DATA_BOSS03_ORG = CHASE + "Boss/Boss03/Boss03";
		public const string DATA_BOSS04_ORG = CHASE + "Boss/Boss04/Boss04";
		public const string DATA_BOSS05_ORG = CHASE + "Boss/Boss05/Boss05";
		public const string DATA_BOSS06_ORG = CHASE + "Boss/Boss06/Boss06";
		public const string DATA_BOSS07_ORG = CHASE + "Boss/Boss07/Boss07";
		public const string DATA_BOSS08_ORG = CHASE + "Boss/Boss08/Boss08";
		public const string DATA_BOSS09_ORG = CHASE + "Boss/Boss09/Boss09";
		public const string DATA_BOSS10_ORG = CHASE + "Boss/Boss10/Boss10";
		public const string DATA_BOSS11_ORG = CHASE + "Boss/Boss11/Boss11";
		public const string DATA_BOSS12_ORG = CHASE + "Boss/Boss12/Boss12";
		public const string DATA_BOSS13_ORG = CHASE + "Boss/Boss13/Boss13";
		public const string DATA_BOSS14_ORG = CHASE + "Boss/Boss14/Boss14";
		public const string DATA_BOSS15_ORG = CHASE + "Boss/Boss15/Boss15";
		/// <summary>
		/// The numbering skips 16: no Boss16 path is defined here.
		/// </summary>
		public const string DATA_BOSS17_ORG = CHASE + "Boss/Boss17/Boss17";
		public const string DATA_BOSS18_ORG = CHASE + "Boss/Boss18/Boss18";
	}
}
