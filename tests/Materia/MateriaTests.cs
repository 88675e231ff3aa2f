/*
 * Drives a new player through the custom tab's materia screens, each test with its own MenuPlay
 * (and so its own server and player), and asserts on the text that Run returns after tapping rows
 * and buttons by name. The strengthen, evolve and sell tests finish on the list after Confirm or
 * Yes and count "Fire\n" matches there, so they prove what was used up or sold and not just what
 * was previewed.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Materia
{
	// Jobs 21 to 24: the materia list of the custom tab, protect (ChangeProtectedMateria),
	// strengthen (PreComposition, StrengthenMateria), evolve (PreComposition, GetMateriaList,
	// EvolveMateria) and sell (SellMateria). A new player has two Fire and two Ember.
	[Collection("Player loop")]
	public class MateriaTests
	{
		[Fact]
		public void AProtectedMateriaCannotBeChosenForSale()
		{
			using (MenuPlay play = new MenuPlay())
			{
				Assert.Contains("Fire\nLv 1 / 5\n", play.Run("tap CUSTOM", "wait 5", "tap onClick_Materia", "wait 10", "tap Fire", "wait 5"));
				// Favorite protects the Fire opened above; the test then goes back to the list and
				// into sell mode before trying to pick a Fire.
				play.Run("tap onClick_Favorite", "wait 10", "tap onClick_Back", "wait 10", "tap onClick_SellMateria", "wait 10");
				// Both counters are still zero after the tap, which is how a protected materia
				// that cannot be chosen shows on this screen.
				Assert.Contains("0 / 10\n0\n", play.Run("tap Fire", "wait 2"));
			}
		}

		[Fact]
		public void StrengtheningWithTheOtherFireUsesItUpAndRaisesTheLevel()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap CUSTOM", "wait 5", "tap onClick_Materia", "wait 10", "tap Fire", "wait 5", "tap onClick_Strengthen", "wait 10");
				// In strengthen mode, tapping Fire picks the other Fire as material, which moves
				// the chosen count to 1 of 5.
				Assert.Contains("1 / 5\n100\n50\n", play.Run("tap Fire", "wait 2"));
				Assert.Contains("Fire\nLv 1 > 2\n", play.Run("tap onClick_Decide", "wait 10"));
				// Decide only previews the change from level 1 to 2; Execute sends it, and the
				// list below is read only after Confirm.
				Assert.Contains("Fire\nLv 1 > 2\n100\n", play.Run("tap onClick_Execute", "wait 10"));
				string list = play.Run("tap onClick_Confirm", "wait 10");
				Assert.Contains("Fire\n12\nLv 2\n", list);
				// The player started with two Fire, so exactly one match shows that the material
				// Fire is gone and that the strengthened one is at Lv 2.
				Assert.Single(Regex.Matches(list, "Fire\n"));
			}
		}

		[Fact]
		public void TheSecondEmberEvolvesTheFirstIntoFire()
		{
			using (MenuPlay play = new MenuPlay())
			{
				string preview = play.Run("tap CUSTOM", "wait 5", "tap onClick_Materia", "wait 10", "tap Ember", "wait 5", "tap onClick_Evolve", "wait 10");
				Assert.Contains("Ember\n1 / 1\n5\nFire\n0 / 5\n10\n", preview);
				// The material the evolution needs, checked on the grid.
				MateriaIconScript icon = GameObject.Find("Menu_Custom_Materia_Evolve").GetComponentInChildren<MateriaIconScript>();
				Assert.True(icon.transform.Find("IconCheckMark").gameObject.activeSelf);
				Assert.True(icon.transform.Find("Button1").gameObject.activeSelf);

				string materials = play.Run("tap onClick_AfterMateria", "wait 2", "tap yesLabel", "wait 10");
				// Exactly one Ember row is offered as material, although the player has two.
				Assert.Single(Regex.Matches(materials, "Ember\nLv 1 / 1\n"));
				Assert.Contains("Old Ember transform to new Dimension.", play.Run("tap Ember", "wait 2"));
				Assert.Contains("Fire\n1 / 5\n0\n", play.Run("tap yesLabel", "wait 10"));
				string list = play.Run("tap onClick_Confirm", "wait 10");
				// Three Fire are the two starting ones plus the evolved Ember, and no Ember
				// remains, so the material Ember was used up too.
				Assert.Equal(3, Regex.Matches(list, "Fire\n").Count);
				Assert.DoesNotContain("Ember\n", list);
			}
		}

		// Only a materia of the kind at its top level can be used up in an evolution.
		[Fact]
		public void AFireBelowItsTopLevelOffersNoMaterialToEvolve()
		{
			using (MenuPlay play = new MenuPlay())
			{
				string materials = play.Run("tap CUSTOM", "wait 5", "tap onClick_Materia", "wait 10", "tap Fire", "wait 5", "tap onClick_Evolve", "wait 10",
					"tap onClick_AfterMateria", "wait 2", "tap yesLabel", "wait 10");
				// The screen is checked as open, so the missing Fire row cannot come from a tap
				// that failed to navigate.
				Assert.True(GameObject.Find("Menu_Custom_Materia_EvolveMaterial").activeInHierarchy);
				Assert.DoesNotContain("Fire\nLv", materials);
			}
		}

		[Fact]
		public void SellingOneFireLeavesTheOther()
		{
			using (MenuPlay play = new MenuPlay())
			{
				play.Run("tap CUSTOM", "wait 5", "tap onClick_Materia", "wait 10", "tap onClick_SellMateria", "wait 10");
				// In sell mode a single tap chooses one Fire, which shows as 1 of 10.
				Assert.Contains("1 / 10\n50\n", play.Run("tap Fire", "wait 2"));
				string list = play.Run("tap onClick_Execute", "wait 5", "tap onClick_Yes", "wait 10");
				Assert.Contains("0 / 10\n0\nFire\n", list);
				// After the sale the counters are back at zero and one Fire row is left of the
				// two.
				Assert.Single(Regex.Matches(list, "Fire\n"));
			}
		}
	}
}
