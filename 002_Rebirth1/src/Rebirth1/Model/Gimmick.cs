using System;
using System.Collections;
using System.Collections.Generic;

namespace Rebirth1.Model
{
		public class Gimmick : ModelBase
		{	
				/// <summary>
				/// Number of parameter slots for a gimmick. The Param setter stores whatever array
				/// it is given, of any length, without checking against this.
				/// </summary>
				public const int Param_Count = 3;

				private string id;
				private string missionId;
				private long type;
				private long[] param;
				private string entryId;
				private long unitStart;
				private long unitEnd;
				private long group;
				private long lane;
				private long place;
				private long delay;
				private long behavior;
				private long argument;
				private bool refFlag;
				private bool refExFlag;
				private bool onFlag;
				private long priority;

				public Gimmick()
				{
				}

				public string Id {
					set {
						this.id = value;
					}
				}

				public string MissionId {
					set {
						this.missionId = value;
					}
				}

				public long Type {
					set {
						this.type = value;
					}
				}

				/// <summary>
				/// Keeps the array reference, not a copy. Changes the caller makes to it afterwards
				/// are seen here too.
				/// </summary>
				public long[] Param {
					set {
						this.param = value;
					}
				}

				public string EntryId {
					set {
						this.entryId = value;
					}
				}

				/// <summary>
				/// UnitStart and UnitEnd are set separately, and nothing here keeps start at or
				/// below end.
				/// </summary>
				public long UnitStart {
					set {
					this.unitStart = value;
					}
				}

				public long UnitEnd {
					set {
					this.unitEnd = value;
					}
				}

				public long Group {
					set {
						this.group = value;
					}
				}

				public long Lane {
					set {
						this.lane = value;
					}
				}

				public long Place {
					set {
						this.place = value;
					}
				}

				public long Delay {
					set {
						this.delay = value;
					}
				}

				public long Behavior {
					set {
						this.behavior = value;
					}
				}

				public long Argument {
					set {
						this.argument = value;
					}
				}

				public bool RefFlag {
					set {
						this.refFlag = value;
					}
				}

				public bool RefExFlag {
					set {
						this.refExFlag = value;
					}
				}

				public bool OnFlag {
					set {
						this.onFlag = value;
					}
				}

				public long Priority {
					set {
						this.priority = value;
					}
				}
		
				protected override void setSchema(List<UnityLibs.Schema> param)
				{
				}

				public override void deserialize(Hashtable param)
				{
				}
			}
}
