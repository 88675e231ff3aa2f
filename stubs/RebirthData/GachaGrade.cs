// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): the gacha grade.
public enum GachaGrade
{
	None,
	Five,
}
