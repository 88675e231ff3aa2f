using System.Collections.Generic;

using Rebirth1.Model;
using Rebirth1.Manager;
using Rebirth1.Util;

namespace Rebirth1.Network
{
    /// <summary>
    /// 合成プレビューのレスポンス
    /// </summary>
    public class PreCompositionResponse : ResponseBase
    {
        /// <summary>
        /// 事前合成武器結果値
        /// </summary>
        public class PreWeaponValue
        {
            /// <summary>
            /// Every property below is set-only; success stores the whole object in
            /// UICommon.PreCompositionResult.
            /// </summary>
            private long _level;
            private long _limitLevel;
            /// <summary>
            /// _power backs AttackPower and _interval backs AttackingSpeed, so the field and
            /// property names differ.
            /// </summary>
            private long _power;
            private long _interval;
            private long _wSkillValue1;
            private long _wSkillValue2;
            private long _wSkillValue3;
            private long _materiaPerformance1;
            private long _materiaPerformance2;
            private long _materiaPerformance3;
            private long _materiaPerformance4;
            private bool _isMatRel1;
            private bool _isMatRel2;
            private bool _isMatRel3;
            private bool _isMatRel4;
            private string[] _equippedMateriaIds = new string[4];

            public PreWeaponValue()
            {
                
            }
            
            /// <summary>
            /// 合成後武器レベル
            /// </summary>
            public long Level
            {
                get
                {
                    return _level;
                }
                set
                {
                    _level = value;
                }
            }

            /// <summary>
            /// 合成武器リミットレベル
            /// </summary>
            public long LimitLevel
            {
                set
                {
                    _limitLevel = value;
                }
            }

            /// <summary>
            /// 武器攻撃力
            /// </summary>
            public long AttackPower
            {
                get
                {
                    return _power;
                }
                set
                {
                    _power = value;
                }
            }

            /// <summary>
            /// 武器攻撃間隔
            /// </summary>
            public long AttackingSpeed
            {
                get
                {
                    return _interval;
                }
                set
                {
                    _interval = value;
                }
            }

            /// <summary>
            /// 武器スキル情報
            /// </summary>
            public long WeaponSkillValue1
            {
                get
                {
                    return _wSkillValue1;
                }
                set
                {
                    _wSkillValue1 = value;
                }
            }
            
            /// <summary>
            /// 武器スキル情報
            /// </summary>
            public long WeaponSkillValue2
            {
                get
                {
                    return _wSkillValue2;
                }
                set
                {
                    _wSkillValue2 = value;
                }
            }
            
            /// <summary>
            /// 武器スキル情報
            /// </summary>
            public long WeaponSkillValue3
            {
                get
                {
                    return _wSkillValue3;
                }
                set
                {
                    _wSkillValue3 = value;
                }
            }

            /// <summary>
            /// マテリア性能
            /// </summary>
            public long MateriaPerformance1
            {
                get
                {
                    return _materiaPerformance1;
                }
                set
                {
                    _materiaPerformance1 = value;
                }
            }
            
            /// <summary>
            /// マテリア性能
            /// </summary>
            public long MateriaPerformance2
            {
                get
                {
                    return _materiaPerformance2;
                }
                set
                {
                    _materiaPerformance2 = value;
                }
            }
            
            /// <summary>
            /// マテリア性能
            /// </summary>
            public long MateriaPerformance3
            {
                get
                {
                    return _materiaPerformance3;
                }
                set
                {
                    _materiaPerformance3 = value;
                }
            }
            
            /// <summary>
            /// マテリア性能
            /// </summary>
            public long MateriaPerformance4
            {
                get
                {
                    return _materiaPerformance4;
                }
                set
                {
                    _materiaPerformance4 = value;
                }
            }

            /// <summary>
            /// マテリア解放フラグ
            /// </summary>
            public bool IsMateriaRelease1
            {
                get
                {
                    return _isMatRel1;
                }
                set
                {
                    _isMatRel1 = value;
                }
            }
            
            /// <summary>
            /// マテリア解放フラグ
            /// </summary>
            public bool IsMateriaRelease2
            {
                get
                {
                    return _isMatRel2;
                }
                set
                {
                    _isMatRel2 = value;
                }
            }
            
            /// <summary>
            /// マテリア解放フラグ
            /// </summary>
            public bool IsMateriaRelease3
            {
                get
                {
                    return _isMatRel3;
                }
                set
                {
                    _isMatRel3 = value;
                }
            }
            
            /// <summary>
            /// マテリア解放フラグ
            /// </summary>
            public bool IsMateriaRelease4
            {
                get
                {
                    return _isMatRel4;
                }
                set
                {
                    _isMatRel4 = value;
                }
            }

            /// <summary>
            /// 合成後の各ソケットのマテリアのID (空は "")
            /// </summary>
            public string EquippedMateriaId1 { get { return _equippedMateriaIds[0]; } set { _equippedMateriaIds[0] = value; } }
            public string EquippedMateriaId2 { get { return _equippedMateriaIds[1]; } set { _equippedMateriaIds[1] = value; } }
            public string EquippedMateriaId3 { get { return _equippedMateriaIds[2]; } set { _equippedMateriaIds[2] = value; } }
            public string EquippedMateriaId4 { get { return _equippedMateriaIds[3]; } set { _equippedMateriaIds[3] = value; } }
        }

        /// <summary>
        /// 事前合成マテリア結果値
        /// </summary>
        public class PreMateriaValue : Model.IMateriaSkill
        {
            /// <summary>
            /// Members without the Evolve prefix describe the fused materia, and Evolve members
            /// describe its evolved form. Name and EffectDescription are numbers, while
            /// EvolveEffectDescription and EvolveAssetBundleName are strings.
            /// </summary>
            private long _name;
            private long _level;
            private long _limitLevel;
            private long _exp;
            private long _nextExp;
            private GameEnum.MateriaType _type;
            private GameEnum.MateriaEffectType _effectType;
            private long _effectDescription;
            private long _effectValue;
            private long _recoveryTime;
            private long _evolveName;
            private long _evolveLevel;
            private long _evolveLimitLevel;
            private long _evolveExp;
            private long _evolveNextExp;
            private long _evolveRarity;
            private GameEnum.MateriaEffectType _evolveEffectType;
            private long _evolveEffectValue;
            private long _evolveRecoveryTime;
            private string _evolveEffectDescription;
            private string _evolveAssetBundleName;

            public PreMateriaValue()
            {
            }

            /// <summary>
            /// 名前
            /// </summary>
            public long Name
            {
                set
                {
                    _name = value;
                }
            }

            /// <summary>
            /// レベル
            /// </summary>
            public long Level
            {
                get
                {
                    return _level;
                }
                set
                {
                    _level = value;
                }
            }

            /// <summary>
            /// リミットレベル
            /// </summary>
            public long LimitLevel
            {
                set
                {
                    _limitLevel = value;
                }
            }

            /// <summary>
            /// 経験値
            /// </summary>
            public long Experience
            {
                get
                {
                    return _exp;
                }
                set
                {
                    _exp = value;
                }
            }

            /// <summary>
            /// 次のレベルに必要な経験値
            /// </summary>
            public long NextExperience
            {
                set
                {
                    _nextExp = value;
                }
            }

            /// <summary>
            /// マテリアの種類
            /// </summary>
            public GameEnum.MateriaType MateriaType
            {
                set
                {
                    _type = value;
                }
            }

            /// <summary>
            /// 効果タイプ
            /// </summary>
            public GameEnum.MateriaEffectType EffectType
            {
                set
                {
                    _effectType = value;
                }
            }

            /// <summary>
            /// 効果説明文
            /// </summary>
            public long EffectDescription
            {
                set
                {
                    _effectDescription = value;
                }
            }

            /// <summary>
            /// 効果値
            /// </summary>
            public long EffectValue
            {
                set
                {
                    _effectValue = value;
                }
            }

            /// <summary>
            /// リバイブ
            /// </summary>
            public long RecoveryTime
            {
                set
                {
                    _recoveryTime = value;
                }
            }

            /// <summary>
            /// 進化名前
            /// </summary>
            public long EvolveName
            {
                set
                {
                    _evolveName = value;
                }
            }

            /// <summary>
            /// 進化レベル
            /// </summary>
            public long EvolveLevel
            {
                set
                {
                    _evolveLevel = value;
                }
            }

            /// <summary>
            /// 進化リミットレベル
            /// </summary>
            public long EvolveLimitLevel
            {
                set
                {
                    _evolveLimitLevel = value;
                }
            }

            /// <summary>
            /// 進化経験値
            /// </summary>
            public long EvolveExperience
            {
                set
                {
                    _evolveExp = value;
                }
            }

            /// <summary>
            /// 進化次のレベルまでの経験値
            /// </summary>
            public long EvolveNextExperience
            {
                set
                {
                    _evolveNextExp = value;
                }
            }

            /// <summary>
            /// 進化レアリティ
            /// </summary>
            public long EvolveRarity
            {
                set
                {
                    _evolveRarity = value;
                }
            }

            /// <summary>
            /// 進化効果タイプ
            /// </summary>
            public GameEnum.MateriaEffectType EvolveEffectType
            {
                set
                {
                    _evolveEffectType = value;
                }
            }

            /// <summary>
            /// 進化効果値
            /// </summary>
            public long EvolveEffectValue
            {
                set
                {
                    _evolveEffectValue = value;
                }
            }

            /// <summary>
            /// 進化リバイブ
            /// </summary>
            public long EvolveRecoveryTime
            {
                set
                {
                    _evolveRecoveryTime = value;
                }
            }

            /// <summary>
            /// 進化効果説明文
            /// </summary>
            public string EvolveEffectDescription
            {
                set
                {
                    _evolveEffectDescription = value;
                }
            }

            /// <summary>
            /// 進化アセットバンドルネーム
            /// </summary>
            public string EvolveAssetBundleName
            {
                set
                {
                    _evolveAssetBundleName = value;
                }
            }
        }
        
        /// <summary>
        /// 事前合成バイク結果値
        /// </summary>
        public class PreBikeValue
        {
            /// <summary>
            /// These short field names back the properties below: _lv backs Level, _limLv
            /// LimitLevel, _hp HitPoint, _sc Handling, _acc Acceleration and _def Defence.
            /// </summary>
            private long _lv;
            private long _limLv;
            private long _hp;
            private long _sc;
            private long _acc;
            private long _def;

            public PreBikeValue()
            {
                
            }
            
            /// <summary>
            /// 合成後バイクレベル
            /// </summary>
            public long Level
            {
                set
                {
                    _lv = value;
                }
            }

            /// <summary>
            /// 合成バイクリミットレベル
            /// </summary>
            public long LimitLevel
            {
                set
                {
                    _limLv = value;
                }
            }

            /// <summary>
            /// バイクの耐久力
            /// </summary>
            public long HitPoint
            {
                set
                {
                    _hp = value;
                }
            }

            /// <summary>
            /// バイクの運動性能
            /// </summary>
            public long Handling
            {
                set
                {
                    _sc = value;
                }
            }

            /// <summary>
            /// 加速度
            /// </summary>
            public long Acceleration
            {
                set
                {
                    _acc = value;
                }
            }

            /// <summary>
            /// 防御力
            /// </summary>
            public long Defence
            {
                set
                {
                    _def = value;
                }
            }
        }

        /// <summary>
        /// Any of the three results may be left null; success copies only the ones that were set.
        /// </summary>
        private PreWeaponValue _preWeaponResult;
        private PreMateriaValue _preMateriaResult;
        private PreBikeValue _preBikeResult;

        /// <summary>
        /// Left at 0 when it is never set, and copied into the preview on every success.
        /// </summary>
        private int _greatSuccessProb;

        /// <summary>
        /// 成功率(%)と消費ギル
        /// </summary>
        private int _successRate;
        private long _usePrice;
        
        public PreCompositionResponse()
        {
        }
        
        public PreWeaponValue PreWeaponResult
        {
            get
            {
                return _preWeaponResult;
            }
            set
            {
                _preWeaponResult = value;
            }
        }

        public PreMateriaValue PreMateriaResult
        {
            set
            {
                _preMateriaResult = value;
            }
        }
        
        public PreBikeValue PreBikeResult
        {
            set
            {
                _preBikeResult = value;
            }
        }
        
        public int GreatSuccessProb
        {
            get
            {
                return _greatSuccessProb;
            }
            set
            {
                _greatSuccessProb = value;
            }
        }

        public int SuccessRate
        {
            set
            {
                _successRate = value;
            }
        }

        public long UsePrice
        {
            set
            {
                _usePrice = value;
            }
        }

        /// <summary>
        /// The preview's own figures (success rate, price) as the screens read them.
        /// </summary>
        public PreCompositionResponse getData()
        {
            return this;
        }

        public int getSuccessRate()
        {
            return _successRate;
        }

        public long getUsePrice()
        {
            return _usePrice;
        }

        /// <summary>
        /// 合成で使う素材 (強化素材, 限界突破・進化に要る同じ種類の1つ)
        /// </summary>
        public List<Bike.CompositionMaterial> materials { get; set; }

        /// <summary>
        /// 進化後のマテリア
        /// </summary>
        public Materia result { get; set; }

        /// <summary>
        /// 費用が足りるか
        /// </summary>
        public bool is_enough_crystal { get; set; }

        /// <summary>
        /// FEVEREVENT情報作成
        /// </summary>
        /// <param name="feverInfo">FEVEREVENT情報</param>
        private void createFeverInfoData(Dictionary<string, object> feverInfo)
        {
            FeverCampaign feverCampaign = new FeverCampaign(feverInfo);
            FeverManager.Instance.createServerRecvData(feverCampaign);
        }

        /// <summary>
        /// Refills the shared preview in UICommon from this response, rebuilds the fever list, then
        /// reports success.
        /// </summary>
        public override void success(HttpRequestCompleteCallback complete, DefaultHttpRequest.DefaultField field, Dictionary<string, object> response)
        {
            // Clear comes first so each part is written by this response; a kind whose result is
            // null stays as Clear left it.
            UICommon.PreCompositionResult.Clear();
            // Copied even when no weapon, materia or bike result was given.
            UICommon.PreCompositionResult.GreatSuccessProb = _greatSuccessProb;
            
            if(_preWeaponResult != null)
            {
                // Each stored result has its great-success flag set to false; the flag is not
                // touched for kinds missing from this response.
                UICommon.PreCompositionResult.PreWeaponResult = _preWeaponResult;
                UICommon.PreCompositionResult.IsGrweatSuccessWeapon = false;
            }
            
            if(_preMateriaResult != null)
            {
                UICommon.PreCompositionResult.PreMateriaResult = _preMateriaResult;
                UICommon.PreCompositionResult.IsGrweatSuccessMateria = false;
            }

            if(_preBikeResult != null)
            {
                UICommon.PreCompositionResult.PreBikeResult = _preBikeResult;
                UICommon.PreCompositionResult.IsGrweatSuccessBike = false;
            }
            
            //FEVERLISTを作成
            Dictionary<string, object> feverInfo = Commonlib.getResponseParamName<Dictionary<string, object>>(response, JsonKey.FEVER_INFO);
            // Fever data is taken from the top-level FEVER_INFO key, after the preview is filled.
            createFeverInfoData(feverInfo);
            
            // A null argument tells the caller the request succeeded.
            complete(null);
        }
    }
}
