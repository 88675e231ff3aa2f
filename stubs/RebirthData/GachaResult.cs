// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the gacha result.
public class GachaResult
{
	private int id;
	private GachaGrade grade;

	public object RewardCharacterData;

	public void setGachaData(int id, GachaGrade grade)
	{
		this.id = id;
		this.grade = grade;
	}
}
