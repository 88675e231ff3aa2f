using System.Collections.Generic;

namespace Rebirth1.Network
{
	/// <summary>
	/// Get ranking response.
	/// </summary>
	public class GetRankingResponse : ResponseBase
	{
		/// <summary>
		/// Ranking class that can store.
		/// </summary>
		public class Ranking
		{
			/// <summary>
			/// Every Ranking field is a string, including RankingNo, RankingValue and Level. Sorted
			/// as text, "10" comes before "9", so parse before ordering by number.
			/// </summary>
			string eventId;
			public string EventId {
				set {
					this.eventId = value;
				}
			}
			string eventType;
			public string EventType {
				set {
					this.eventType = value;
				}
			}
			string rankingNo;
			public string RankingNo {
				get { return this.rankingNo; }
				set {
					this.rankingNo = value;
				}
			}
			string rankingValue;
			public string RankingValue {
				get { return this.rankingValue; }
				set {
					this.rankingValue = value;
				}
			}
			string userId;
			public string UserId {
				set {
					this.userId = value;
				}
			}
			string name;
			public string Name {
				get { return this.name; }
				set {
					this.name = value;
				}
			}
			string level;
			public string Level {
				get { return this.level; }
				set {
					this.level = value;
				}
			}
			string iconId;
			public string IconId {
				set {
					this.iconId = value;
				}
			}
		}

		List<Ranking> rankingList;
		public List<Ranking> RankingList {
			get { return this.rankingList; }
			set {
				this.rankingList = value;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GetRankingResponse"/> class.
		/// </summary>
		public GetRankingResponse(){}
		
		/// <summary>
		/// Response has been returned normally.
		/// </summary>
		public override void success (
			HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
		{
			complete(null);
		}
	}
}
