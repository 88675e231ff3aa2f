/*
 * Writes gift rows through the table updater into a fresh SQLite database, then reads them back as
 * Gift models, once in full and once filtered by id.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Rebirth1.Model;
using Rebirth1.Network;
using UnityEngine;
using UnityLibs;
using Xunit;

namespace Rebirth1.Tests.Database
{
	// Job 54: the server's tables go through RequestHelper.updateTables and the committers into
	// SQLite, and Database reads them back as models.
	[Collection("Player loop")]
	public class LocalDatabaseTests
	{
		/// <summary>
		/// A full gift row keyed by id; the dates are text in the row and come back as DateTime on
		/// the model.
		/// </summary>
		static Dictionary<string, object> Gift(string id, string name, long count)
		{
			return new Dictionary<string, object> {
				{ "id", id }, { "itemId", "i-" + id }, { "name", name }, { "rarity", 1L }, { "count", count },
				{ "itemType", 0L }, { "message", "" }, { "limitedTime", "2026-12-31 00:00:00" },
				{ "getTime", "2026-12-01 12:00:00" }, { "isReceived", false }, { "assetName", "icon_" + id }
			};
		}

		static void Write(params Dictionary<string, object>[] rows)
		{
			bool done = false;
			// done must already be true when updateTables returns, so the write has to complete
			// within the call.
			RequestHelper.updateTables(new Dictionary<string, object> { { "Gift", rows.Cast<object>().ToList() } }, () => done = true);
			Assert.True(done);
		}

		[Fact]
		public void TablesAreWrittenReplacedByIdAndReadBack()
		{
			Player.Reset();
			// A new temporary directory as the data path keeps each run off earlier database
			// files; the Database object is made only after the path is set.
			Application.persistentDataPath = Directory.CreateTempSubdirectory("rebirth1-db").FullName;
			new GameObject("Database").AddComponent<global::Database>();

			Write(Gift("g1", "Potion", 3), Gift("g2", "Ether", 1));
			// Writing g1 again replaces its row: two ids remain and g1's count is 5.
			Write(Gift("g1", "Potion", 5));

			List<Gift> gifts = null;
			global::Database.Instance.getList<Gift>(list => gifts = list);
			Assert.Equal(new[] { "g1", "g2" }, gifts.Select(g => g.Id).OrderBy(id => id));
			Gift potion = gifts.Single(g => g.Id == "g1");
			Assert.Equal(5, potion.Count);
			Assert.Equal(new System.DateTime(2026, 12, 31), potion.LimitedTime);

			global::Database.Instance.getList<Gift>(list => gifts = list, new[] { new Column("id", "g2") });
			Assert.Equal("Ether", gifts.Single().Name);
			global::Database.Instance.disConnect();
		}
	}
}
