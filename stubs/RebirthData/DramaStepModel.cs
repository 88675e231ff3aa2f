// Stand-in for the story/gacha code base that UseCrystalResponse's and TalkSupporterResponse's bodies were written against (no part of this game): one step of a drama.
public class DramaStepModel
{
	public CharacterData FromCharacterData = new CharacterData();

	public class CharacterData
	{
		public int Id;
	}
}
