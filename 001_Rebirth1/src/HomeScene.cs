using Rebirth1.Main.Shop;

/// <summary>
/// The state of the home (menu) scene that the shop box reads: the player's crystals, and the
/// supporter a supporter purchase is for; and the way back to the title.
/// </summary>
public class HomeScene
{
	public static readonly HomeScene Instance = new HomeScene();

	public CrystalData CrystalData = new CrystalData();

	public Rebirth1.Model.Supporter SupData;

	/// <summary>
	/// Reads the player's crystals into CrystalData; with isRequest the player is fetched from the
	/// server first.
	/// </summary>
	public void getInfo( bool isRequest )
	{
		if( isRequest )
		{
			new PlayerDto().getUpdatePlayer( delegate { getInfo( false ); } );
			return;
		}
		CrystalData = new CrystalData( gv.Instance.My );
	}

	public static void BackToTitle()
	{
		MenuHelper.changeSceneTitle();
	}
}
