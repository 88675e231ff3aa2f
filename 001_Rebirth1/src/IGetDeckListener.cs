using System.Collections.Generic;

namespace Rebirth1.Network
{
	/// <summary>
	/// A screen implements this to receive the materia of the player's deck.
	/// </summary>
	public interface IGetDeckListener
	{
		void onGetDeck(List<Rebirth1.Model.Materia> list);
	}
}
