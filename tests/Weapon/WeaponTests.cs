/*
 * Drives the weapon screens for a new player named Rider through MenuPlay, with each test starting
 * from the weapon list. The tests check both the screen text and the state held in gv.Instance. A
 * test can pass its own MasterData to change the recipes the server offers. Within a test, later
 * steps depend on earlier ones, because each tap changes the state on the server and in the
 * client.
 */
using System.Collections.Generic;
using System.IO;
using GameServer;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Weapon
{
	// Jobs 10 to 13 and 15: the weapon list (and its sort), detail, favourite, view, create,
	// strengthen, decompose and materia sockets, played by a new player from the home screen.
	[Collection("Player loop")]
	public class WeaponTests
	{
		/// <summary>
		/// Opens CUSTOM and then the weapon list, and waits before returning. The caller disposes
		/// the returned MenuPlay.
		/// </summary>
		static MenuPlay ToWeaponList(MasterData master = null)
		{
			MenuPlay play = new MenuPlay("Rider", master);
			play.Run("tap CUSTOM", "tap onClick_Weapon", "wait 10");
			return play;
		}

		static string Text(string objectName)
		{
			// Unity's GameObject.Find returns null when no active object has that name, so a
			// missing label ends the test with an exception.
			return GameObject.Find(objectName).GetComponent<UILabel>().text;
		}

		[Fact]
		public void TheFirstWeaponShowsItsDetailBecomesAFavouriteAndBothViewsRunWithoutAnException()
		{
			using (MenuPlay play = ToWeaponList())
			{
				string list = play.Run();
				Assert.Contains("1 / 20", list);
				string sorted = play.Run("tap onClick_Sort", "tap 名前順");
				Assert.Contains("名前順\n", sorted);
				Assert.DoesNotContain("レアリティ順", sorted);
				Assert.Contains("Short Sword\n1 / 10\n100\n30\n", play.Run("tap Short Sword Lv 1", "wait 5"));
				play.Run("tap onClick_Favorite", "wait 10");
				Assert.True(gv.Instance.CustomSelectedWeapon.Protected);

				// Player output is captured while the views run. The old writer is put back in
				// finally so later tests still log to it, and any captured text containing
				// Exception fails the test.
				TextWriter log = Player.Log;
				StringWriter heard = new StringWriter();
				Player.Log = heard;
				try
				{
					play.Run("tap onClick_ViewWeapon", "wait 10", "tap onClick_Back", "wait 5", "tap CUSTOM", "tap onClick_Bike", "wait 10", "tap Road Bike", "wait 5", "tap onClick_ViewBike", "wait 10");
				}
				finally
				{
					Player.Log = log;
				}
				Assert.DoesNotContain("Exception", heard.ToString());
				Assert.NotNull(GameObject.Find("mbCommonModel2(Clone)").GetComponent<mbCommonModel2>().m_bike);
			}
		}

		[Fact]
		public void OnlyTheUnlockedRecipeIsListedAndTheCreatedWeaponJoinsTheList()
		{
			using (MenuPlay play = ToWeaponList())
			{
				string recipes = play.Run("tap onClick_CreateWeapon", "wait 10");
				Assert.Contains("Long Sword", recipes);
				Assert.DoesNotContain("Great Axe", recipes);
				Assert.Contains("SSR+\n", play.Run("tap onClick_Filter"));
				Assert.DoesNotContain("Long Sword", play.Run("tap R"));
				Assert.Contains("Long Sword", play.Run("tap onClick_Filter", "tap すべて"));
				Assert.Contains("500", play.Run("tap Long Sword", "wait 10"));

				play.Run("tap onClick_Execute", "wait 1");
				GameObject animation = GameObject.Find("WeaponCreationAnimation_Result(Clone)");
				Assert.Equal("Long Sword", gv.Instance.CreateWeaponResult.Name);
				// The greatSuccess marker must be shown exactly when the created weapon came out
				// at level 2.
				Assert.Equal(gv.Instance.CreateWeaponResult.Level == 2, animation.transform.Find("greatSuccess").gameObject.activeSelf);
				play.Run("wait 90");
				Assert.True(GameObject.Find(MenuController.Menu_Custom_Weapon_ResultCreate).activeInHierarchy);

				string list = play.Run("tap CUSTOM", "tap onClick_Weapon", "wait 10");
				Assert.Contains("2 / 20", list);
				Assert.Contains("Long Sword Lv", list);
			}
		}

		[Fact]
		public void ACreateWithTooFewMaterialsIsToldAndMakesNothing()
		{
			MasterData master = MasterData.Load();
			((Dictionary<string, object>)((List<object>)master.Table("unlockWeapons")[0]["Materials"])[0])["count"] = 99L;
			using (MenuPlay play = ToWeaponList(master))
			{
				string told = play.Run("tap onClick_CreateWeapon", "wait 10", "tap Long Sword", "wait 10", "tap onClick_Execute", "wait 10");
				Assert.Contains("エラーが発生しました", told);
				// The list still shows 1 / 20, so the failed create added nothing.
				Assert.Contains("1 / 20", play.Run("tap okLabel", "tap CUSTOM", "tap onClick_Weapon", "wait 10"));
			}
		}

		[Fact]
		public void StrengtheningRaisesTheLevelShownOnTheDetail()
		{
			using (MenuPlay play = ToWeaponList())
			{
				// The preview shows level +1 and attack +10, which match the move from 1 to 2 and
				// from 100 to 110 on the detail afterwards.
				Assert.Contains("+1\n+10\n", play.Run("tap Short Sword Lv 1", "tap onClick_Strengthen", "wait 10"));
				Assert.Contains("Short Sword\n2 / 10\n110\n", play.Run("tap onClick_Execute", "wait 10", "tap onClick_Confirm", "wait 5"));
			}
		}

		[Fact]
		public void TheEquippedWeaponIsNotDecomposedButAnotherIsAndItsMaterialsAreShown()
		{
			using (MenuPlay play = ToWeaponList())
			{
				// The equipped Short Sword only opens the decompose screen here. The last list
				// shows 1 / 20 with the Long Sword gone, so only the created weapon was
				// decomposed.
				Assert.Contains("Short Sword\n1 / 10\n", play.Run("tap Short Sword Lv 1", "tap onClick_Decomposition", "wait 5"));

				play.Run("tap CUSTOM", "tap onClick_Weapon", "tap onClick_CreateWeapon", "wait 10", "tap Long Sword", "wait 10", "tap onClick_Execute", "wait 90");
				string result = play.Run("tap CUSTOM", "tap onClick_Weapon", "wait 10", "tap Long Sword Lv 1", "tap onClick_Decomposition", "wait 5", "tap onClick_Execute", "wait 10");
				Assert.Contains("Gear", result);
				// Compares against the count the client holds for the first material, so the test
				// does not fix that number.
				Assert.Contains("x" + gv.Instance.DecomposeMaterials[0].Count, result);

				string list = play.Run("tap onClick_Confirm", "wait 10");
				Assert.Contains("1 / 20", list);
				Assert.DoesNotContain("Long Sword", list);
			}
		}

		[Fact]
		public void AMateriaMovedBetweenSocketsShowsAsTheServerHoldsItAndALockedSocketIsRefused()
		{
			using (MenuPlay play = ToWeaponList())
			{
				play.Run("tap Short Sword Lv 1", "tap onClick_EquipMateria", "wait 10");
				play.Run("tap onClick_MateriaSlot1", "tap Fire", "tap onClick_ChangeMateria_Off", "wait 10");
				Assert.Equal("+10", Text("materiaValues0"));

				play.Run("tap onClick_MateriaSlot2", "tap Fire", "tap onClick_ChangeMateria_Off", "wait 10");
				// Slot 1 shows in materiaValues0 and slot 2 in materiaValues1, so moving Fire to
				// slot 2 empties the first label.
				Assert.Equal("", Text("materiaValues0"));
				Assert.Equal("+10", Text("materiaValues1"));

				// The long press shows the socket's materia until it is let go.
				GameObject screen = GameObject.Find(MenuController.Menu_Custom_Weapon_ChangeMateria);
				// The press and release handlers are called directly by SendMessage.
				screen.SendMessage("onPress_Materia2");
				Assert.Contains("Fire Lv 1 +10", play.Run("wait 10"));
				screen.SendMessage("onRelease_Materia2");
				Assert.DoesNotContain("Fire Lv 1 +10", play.Run());

				// Slot 3 is locked, so the server refuses the materia and the label stays empty.
				Assert.Contains("エラーが発生しました", play.Run("tap onClick_MateriaSlot3", "tap Fire", "tap onClick_ChangeMateria_Off", "wait 10"));
				Assert.Equal("", Text("materiaValues2"));

				play.Run("tap okLabel", "tap onClick_Back", "wait 10");
				// Back on the detail, the client's weapon matches the server: slot 1 is empty and
				// slot 2 is filled.
				Assert.Equal("", gv.Instance.CustomSelectedWeapon.EquippedMateriaId1);
				Assert.NotEqual("", gv.Instance.CustomSelectedWeapon.EquippedMateriaId2);

				// Released, the socket is emptied on the server too.
				play.Run("tap onClick_EquipMateria", "wait 10", "tap onClick_MateriaSlot2", "tap onClick_ChangeMateria_Release", "wait 10", "tap onClick_Back", "wait 10");
				Assert.Equal("", gv.Instance.CustomSelectedWeapon.EquippedMateriaId2);
			}
		}

		[Fact]
		public void AProtectedWeaponKeepsItsSockets()
		{
			using (MenuPlay play = ToWeaponList())
			{
				// Marking the weapon as a favourite protects it, and a protected weapon's sockets
				// are refused any change, so equipping Fire fails.
				play.Run("tap Short Sword Lv 1", "tap onClick_Favorite", "wait 10", "tap onClick_EquipMateria", "wait 10");
				Assert.Contains("エラーが発生しました", play.Run("tap onClick_MateriaSlot1", "tap Fire", "tap onClick_ChangeMateria_Off", "wait 10"));
				Assert.Equal("", Text("materiaValues0"));
				Assert.Equal("", gv.Instance.CustomSelectedWeapon.EquippedMateriaId1);
			}
		}
	}
}
