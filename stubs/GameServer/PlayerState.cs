// Stand-in for the game's server: the one player's state, kept in memory from the first login on.
using System;
using System.Collections.Generic;

namespace GameServer
{
	// Every owned thing is a row of the same form the client's models bind (PascalCase keys).
	public class PlayerState
	{
		public Dictionary<string, object> User = new Dictionary<string, object>();
		public List<Dictionary<string, object>> Weapons = new List<Dictionary<string, object>>();
		public List<Dictionary<string, object>> Bikes = new List<Dictionary<string, object>>();
		public List<Dictionary<string, object>> Materias = new List<Dictionary<string, object>>();
		// Materials and player items, one row per kind with a Count.
		public List<Dictionary<string, object>> Items = new List<Dictionary<string, object>>();
		public List<Dictionary<string, object>> Costumes = new List<Dictionary<string, object>>();
		public List<Dictionary<string, object>> Icons = new List<Dictionary<string, object>>();
		public List<Dictionary<string, object>> Supporters = new List<Dictionary<string, object>>();
		public List<Dictionary<string, object>> Gifts = new List<Dictionary<string, object>>();
		public List<Dictionary<string, object>> ReceivedGifts = new List<Dictionary<string, object>>();
		public HashSet<string> UnlockWeapons = new HashSet<string>();
		public HashSet<string> UnlockBikes = new HashSet<string>();
		public List<string> Friends = new List<string>();
		public List<string> SentRequests = new List<string>();
		public List<string> ReceivedRequests = new List<string>();
		public HashSet<string> SerialCodes = new HashSet<string>();
		public HashSet<string> WeaponLibrary = new HashSet<string>();
		public HashSet<string> MateriaLibrary = new HashSet<string>();
		public HashSet<string> Achievements = new HashSet<string>();
		// Mission id -> PlayCount, ClearCount, ClearRank, Score.
		public Dictionary<string, Dictionary<string, object>> Missions = new Dictionary<string, Dictionary<string, object>>();
		// Event id -> the player's part in it (MissionClearedAt), from the start of its first mission.
		public Dictionary<string, Dictionary<string, object>> UserEvents = new Dictionary<string, Dictionary<string, object>>();
		public string CurrentMission;
		public string CurrentEventMission;
		public string CurrentSupporter;
		public bool Continued;
		// The roulette pocket EndMission drew, until AddReward takes it.
		public Dictionary<string, object> DrawnPocket;
		// The treasures of its item bonus, until AddReward takes them.
		public List<object> ItemBonus = new List<object>();
		public long EventPoint;
		// The fever gauge once a crystal has filled it (-1: the master's point).
		public long FeverPoint = -1;
		// Bridge transaction id -> shop id.
		public Dictionary<string, string> Transactions = new Dictionary<string, string>();
		public Random Random = new Random(1);
		private long m_Serial = 10000;

		public bool Created
		{
			get { return User.ContainsKey("Name"); }
		}

		public string NewId()
		{
			m_Serial++;
			return m_Serial.ToString();
		}
	}
}
