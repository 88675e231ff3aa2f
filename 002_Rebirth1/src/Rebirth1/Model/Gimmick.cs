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
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "id"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "missionId"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "type"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_String, "entryId"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "unitStart"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "unitEnd"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "group"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "lane"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "place"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "delay"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "behavior"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "argument"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "refFlag"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "refExFlag"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "onFlag"));
					param.Add(new UnityLibs.Schema(UnityLibs.Schema.Type_Int, "priority"));
					param.Add(new UnityLibs.PrimaryKey("missionId", "entryId"));
				}

				public override void deserialize(Hashtable param)
				{
					Id = Convert.ToString(param["id"]);
					MissionId = Convert.ToString(param["missionId"]);
					Type = Convert.ToInt64(param["type"]);
					Param = toList(param["param"], o => Convert.ToInt64(o)).ToArray();
					EntryId = Convert.ToString(param["entryId"]);
					UnitStart = Convert.ToInt64(param["unitStart"]);
					UnitEnd = Convert.ToInt64(param["unitEnd"]);
					Group = Convert.ToInt64(param["group"]);
					Lane = Convert.ToInt64(param["lane"]);
					Place = Convert.ToInt64(param["place"]);
					Delay = Convert.ToInt64(param["delay"]);
					Behavior = Convert.ToInt64(param["behavior"]);
					Argument = Convert.ToInt64(param["argument"]);
					RefFlag = Convert.ToBoolean(param["refFlag"]);
					RefExFlag = Convert.ToBoolean(param["refExFlag"]);
					OnFlag = Convert.ToBoolean(param["onFlag"]);
					Priority = Convert.ToInt64(param["priority"]);
				}

				public override List<UnityLibs.Column> serialize()
				{
					return new List<UnityLibs.Column> {
						new UnityLibs.Column("id", this.id),
						new UnityLibs.Column("missionId", this.missionId),
						new UnityLibs.Column("type", this.type),
						new UnityLibs.Column("entryId", this.entryId),
						new UnityLibs.Column("unitStart", this.unitStart),
						new UnityLibs.Column("unitEnd", this.unitEnd),
						new UnityLibs.Column("group", this.group),
						new UnityLibs.Column("lane", this.lane),
						new UnityLibs.Column("place", this.place),
						new UnityLibs.Column("delay", this.delay),
						new UnityLibs.Column("behavior", this.behavior),
						new UnityLibs.Column("argument", this.argument),
						new UnityLibs.Column("refFlag", this.refFlag),
						new UnityLibs.Column("refExFlag", this.refExFlag),
						new UnityLibs.Column("onFlag", this.onFlag),
						new UnityLibs.Column("priority", this.priority)
					};
				}

				public override string TableName { get { return "Gimmick"; } }
			}
}
