using Rebirth1.Shop;
using UnityEngine;
using Xunit;

namespace Rebirth1.Tests.Shop
{
	// Job 47: the crystal shop tester opens the one shop, which makes a button for each legal
	// notice; a second tester reuses it, and deleteInstance closes it.
	[Collection("Player loop")]
	public class CrystalShopTests
	{
		[Fact]
		public void TheTesterOpensOneShopWithTheLegalNoticeButtons()
		{
			Player.Reset();
			mbCrystalShop.deleteInstance();
			new GameObject("Tester").AddComponent<mbCrystalShopTester>();
			Player.RunFrames(2);
			new GameObject("Tester2").AddComponent<mbCrystalShopTester>();
			Player.RunFrames(2);

			Assert.Single(Object.FindObjectsOfType<mbCrystalShop>());
			Assert.NotNull(GameObject.Find("LawAboutSettlement"));
			Assert.NotNull(GameObject.Find("LawAboutTrading"));

			mbCrystalShop.deleteInstance();
			Player.RunFrames(1);
			Assert.Empty(Object.FindObjectsOfType<mbCrystalShop>());
		}
	}
}
