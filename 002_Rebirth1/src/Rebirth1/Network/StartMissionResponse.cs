using System;
using System.Collections.Generic;

using Rebirth1.Manager;
using Rebirth1.Model;

namespace Rebirth1.Network
{
    /// <summary>
    /// ミッション開始のレスポンス
    /// </summary>
    public class StartMissionResponse : ResponseBase
    {
        /// <summary>
        /// ステージ
        /// </summary>
        public class Stage
        {
            private Boss _bossData;

            /// <summary>
            /// Each stage builds its boss from the BOSS object inside that stage's own dictionary.
            /// </summary>
            public Stage(Dictionary<string,object> response)
            {
                _bossData = new Boss(Commonlib.getResponseParamName<Dictionary<string,object>>(response, JsonKey.BOSS));
            }

            /// <summary>
            /// ボスモデル
            /// </summary>
            public Boss BossData
            {
                get { return _bossData; }
                set
                {
                    _bossData = value;
                }
            }
        }

        /// <summary>
        /// マテリアスキル
        /// </summary>
        public class Materia
        {
            private long _mId;
            private long _attack;
            private long _rate;

            public Materia(Dictionary<string,object> response)
            {
                // Each value is unboxed to long, so it must arrive as a boxed long; a missing key
                // throws KeyNotFoundException, and any other numeric type throws
                // InvalidCastException.
                _mId = (long)response[JsonKey.USER_MATERIA_ID];
                _attack = (long)response[JsonKey.ACTUAL_ATTACK_POINT];
                _rate = (long)response[JsonKey.ACTUAL_RATE];
            }

            /// <summary>
            /// マテリアアイテムId
            /// </summary>
            public long MateriaId
            {
                set
                {
                    _mId = value;
                }
            }
            /// <summary>
            /// マテリアスキルの計算値
            /// </summary>
            public long Attack
            {
                set
                {
                    _attack = value;
                }
            }

            /// <summary>
            /// マテリアスキル発動確率の計算値
            /// </summary>
            public long SkillRate
            {
                set
                {
                    _rate = value;
                }
            }
        }

        /// <summary>
        /// 武器スキル
        /// </summary>
        public class WeaponSkill
        {
            private long _type;
            private long _value;

            public WeaponSkill(Dictionary<string,object> response)
            {
                // Same unboxing rule as Materia: both values must be boxed longs.
                _type = (long)response[JsonKey.SKILL_TYPE];
                _value = (long)response[JsonKey.ACTUAL_SKILL_VALUE];
            }

            /// <summary>
            /// スキルタイプ
            /// </summary>
            public long SkillType
            {
                set
                {
                    _type = value;
                }
            }
            /// <summary>
            /// スキルの計算値
            /// </summary>
            public long SkillValue
            {
                set
                {
                    _value = value;
                }
            }
        }

        /// <summary>
        /// 達成条件
        /// </summary>
        public class Condition
        {
            private string _targetId;
            private long _needValue;
            private GameEnum.MissionConditionType _type;
            
            public Condition(Dictionary<string,object> dic)
            {
                // Values go through ToString, so numbers and strings both work; a target id of 12
                // becomes "12".
                _targetId = dic[JsonKey.TARGET_ID].ToString();
                // Parsed as an int even though it is stored in a long: "3000000000" throws
                // OverflowException, and non-numeric text throws FormatException.
                _needValue = Convert.ToInt32(dic[JsonKey.NEED_VALUE].ToString());
                // Any int is accepted; a number not defined in MissionConditionType is stored as
                // that number.
                _type = (GameEnum.MissionConditionType)Convert.ToInt32(dic[JsonKey.CLEAR_MISSION_TYPE].ToString());
            }
            
            public string TargetId
            {
                set
                {
                    _targetId = value;
                }
            }

            public long NeedValue
            {
                set
                {
                    _needValue = value;
                }
            }

            public GameEnum.MissionConditionType Type
            {
                set
                {
                    _type = value;
                }
            }
        }

        private List<Stage> _stages;
        private List<Condition> _conditions;
        private List<Enemy> _enemies;
        private List<Boss> _bosses;
        private List<Gimmick> _gimmicks;
        private List<WeaponSkill> _wSkills;

        public StartMissionResponse()
        {
        }

        public List<Stage> Stages
        {
            set
            {
                _stages = value;
            }
        }

        public List<Condition> Conditions
        {
            set
            {
                _conditions = value;
            }
        }

        public List<Enemy> Enemies
        {
            set
            {
                _enemies = value;
            }
        }

        public List<Boss> Bosses
        {
            set
            {
                _bosses = value;
            }
        }
        
        public List<Gimmick> Gimmicks
        {
            set
            {
                _gimmicks = value;
            }
        }

        public List<WeaponSkill> WeaponSkills
        {
            set
            {
                _wSkills = value;
            }
        }

        /// <summary>
        /// Turns the DATA list into progress models plus a parallel elapseList, one entry each and
        /// in the same order. Every item must be a Dictionary&lt;string, object&gt;, or the cast
        /// throws InvalidCastException.
        /// </summary>
        void createMissionProgressModels(List<object> data)
        {
            // List化。
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            foreach (object item in data)
            {
                list.Add((Dictionary<string, object>)item);
            }

            // Status用のリストを作る
            List<MissionProgressStatus.MissionProgressModel> missionProgressModels = new List<MissionProgressStatus.MissionProgressModel>();

            // 見た目を切り替えるためのリスト
            List<bool> elapseList = new List<bool>();

            foreach(Dictionary<string, object> dic in list)
            {
                // Each entry is logged before it is parsed, so an entry that fails a cast has
                // already been logged.
                DebugLog.Log(Json.Serialize(dic));
                MissionProgressStatus.MissionProgressModel model = new MissionProgressStatus.MissionProgressModel();
                model.missionType = (long)dic["missionType"];
                // Clear-type conditions get false and every other type gets true, at the same
                // index as the model.
                if (model.missionType == (long)MissionProgressStatus.MissionConditionType.Clear)
                {
                    elapseList.Add(false);
                }
                else
                {
                    elapseList.Add(true);
                }
                
                // targetId must be a string, and missionType and conditionValue must be boxed
                // longs; unlike Condition, no ToString conversion is done.
                model.missionTargetId = (string)dic["targetId"];
                model.needValue = (long)dic["conditionValue"];
                missionProgressModels.Add(model);
            }

            // Both lists are replaced together so their indices stay aligned.
            MissionProgressStatus.missionProgressModels = missionProgressModels;
            MissionProgressStatus.elapseList = elapseList;
        }
        
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // Progress models are built first, so a bad DATA entry throws before any MissionStatus
            // field is changed.
            createMissionProgressModels(Commonlib.getResponseParamName<List<object>>((Dictionary<string, object>)response[JsonKey.RESULT], JsonKey.DATA));
            MissionStatus.missionData.Stages = _stages;
            MissionProgressStatus.sMissionName = Commonlib.getResponseParamName<Dictionary<string,object>>(response[JsonKey.RESULT] as Dictionary<string, object>, JsonKey.MISSION)[JsonKey.SHORT_MANE].ToString();
            // STATUS is unboxed to long and then narrowed to int; an out-of-range value wraps in
            // the default unchecked context instead of throwing.
            MissionProgressStatus.sMissionStatus = (int)(long)Commonlib.getResponseParamName((Dictionary<string, object>)response[JsonKey.RESULT], JsonKey.STATUS);
            MissionStatus.missionData.MissionId = (long)(Commonlib.getResponseParamName<Dictionary<string,object>>(response[JsonKey.RESULT] as Dictionary<string, object>, JsonKey.MISSION)[JsonKey.ID]);
            MissionStatus.missionData.Costumes =  CostumeStatus.createCostumeData((List<object>)Commonlib.getResponseParamName<Dictionary<string,object>>((Dictionary<string, object>)response[JsonKey.RESULT], JsonKey.CURRENT_COSTUME)[JsonKey.COSTUME_LIST]);
            // Weapon and Bike are built from the response before their lists are assigned;
            // building a new Equip after the lists are assigned would drop them.
            MissionStatus.missionData.Weapon = new WeaponStatus.Equip(Commonlib.getResponseParamName<Dictionary<string,object>>((Dictionary<string, object>)response[JsonKey.RESULT], JsonKey.CURRENT_WEAPON));
            MissionStatus.missionData.Weapon.WeaponMaterias = _gimmicks;
            MissionStatus.missionData.Weapon.WeaponSkills = _wSkills;
            MissionStatus.missionData.Bike = new BikeStatus.Equip(Commonlib.getResponseParamName<Dictionary<string,object>>((Dictionary<string, object>)response[JsonKey.RESULT], JsonKey.CURRENT_BIKE));
            MissionStatus.missionData.Bike.BikeMaterias = _enemies;
            MissionStatus.missionData.Bike.BikeSkills = _bosses;

            complete(null);
        }
    }
}
