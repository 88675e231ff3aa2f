// Stand-in for the game's server: the master rows it serves, read from master.json beside the executable.
using System;
using System.Collections.Generic;
using System.IO;

namespace GameServer
{
	public class MasterData
	{
		private readonly Dictionary<string, object> m_Root;

		public MasterData(Dictionary<string, object> root)
		{
			m_Root = root;
		}

		public static MasterData Load()
		{
			string path = Path.Combine(Path.GetDirectoryName(typeof(MasterData).Assembly.Location), "master.json");
			return new MasterData((Dictionary<string, object>)Json.Deserialize(File.ReadAllText(path)));
		}

		public Dictionary<string, object> Section(string name)
		{
			return (Dictionary<string, object>)m_Root[name];
		}

		public List<Dictionary<string, object>> Table(string name)
		{
			return Rows(m_Root[name]);
		}

		// The row of a table whose key column holds the id; null when there is none.
		public Dictionary<string, object> Row(string table, string key, object id)
		{
			foreach (Dictionary<string, object> row in Table(table))
			{
				if (Convert.ToString(row[key]) == Convert.ToString(id))
				{
					return row;
				}
			}
			return null;
		}

		public static List<Dictionary<string, object>> Rows(object list)
		{
			List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
			foreach (object row in (List<object>)list)
			{
				rows.Add((Dictionary<string, object>)row);
			}
			return rows;
		}
	}
}
