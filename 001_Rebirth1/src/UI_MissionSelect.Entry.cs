using Rebirth1.Model;
using Rebirth1.Network;

public partial class UI_MissionSelect
{
	/// <summary>
	/// Shows the mission left in gv by the mission list and asks for its clear conditions.
	/// </summary>
	private void initialize()
	{
		Mission mission = gv.Instance.MissionData;

		TextUtil.setLabelText(missionName, mission.Name);
		TextUtil.setLabelText(useGasoline, mission.Gasoline.ToString());
		TextUtil.setLabelText(sponsorDescription, mission.Description);
		missionPointGauge.value = mission.MissionThresholdPoint == 0 ? 0f : (float)mission.MissionPoint / mission.MissionThresholdPoint;
		TextUtil.setLabelText(missionPointLabel, mission.MissionPoint + "/" + mission.MissionThresholdPoint);

		setRewardInfo(mission.RecommendFromFirstReward);
		setCreatableInfo(mission.CreatableFromFirstReward);
		recommendWeapon = UserDataAnalyzer.Instance().analyze_userData(recommendWeapon, user);

		RequestHelper.getClearConditionList(this, mission.Id);
	}
}
