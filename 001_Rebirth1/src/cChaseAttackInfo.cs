/**
 * @file cChaseAttackInfo.cs
 * @brief チェイス攻撃情報
 */

using UnityEngine;
using Rebirth1.GM;
using Rebirth1.Duel;

/** 
 * @brief チェイス攻撃情報
 */
public class cChaseAttackInfo : MonoBehaviour {
    /// <summary>
    /// A normal wall uses 0.3 and a super wall uses 1.2, so a super wall weighs four times as much.
    /// </summary>
    public const float WALL_ATTACK_HOSEI = 0.3f;
    public const float SUPER_WALL_ATTACK_HOSEI = 1.2f;
    private const float REFLECTION_BULLET_HOSEI = 3f;
    private const int LV_CORRECTION = 12;
    private const float YURAGI = 0.01f;

    public cChaseStageParam.eStageParamKind m_Kind;
    public int m_Level;
    public int m_Speed;
    public eMateriaAction m_MateriaAction;
    public eMateriaAction m_MateriaAction2;
    public GameEnum.Element m_Element;
    public long m_Attack;
    public bool m_NoHit;
    public bool m_Allaize;
    public float m_SpeedDeceleration;
    public eMateria m_ID;
    /// <summary>
    /// ATTACK deals m_Value; BREAK deals the target's whole HP.
    /// </summary>
    public enum eType {
        ATTACK,
        BREAK,
    }
    public eType m_AttackType;
    public long m_Value;
    public bool isPierce;
    public int m_SubIdx;
    /// <summary>
    /// Static, so every attack info shares one map object.
    /// </summary>
    public static GameObject m_MakeMap;

    /// <summary>
    /// Stays null until something fills it, and is shared by all instances.
    /// </summary>
    private static float[] NUM_CORRECTION = null;

    public void Import(cChaseAttackInfo cai) {
    }

    void Start() {
    }

    void Update() {
    }

    /// <summary>
    /// NORMAL is 0 and NO_EFFECT is 5; adding a member in the middle shifts the later values.
    /// </summary>
    public enum eEffectType {
        NORMAL = 0,
        WEAK = 1,
        WEAK2 = 2,
        RESIST = 3,
        ABSORB = 4,
        NO_EFFECT = 5,
    }
}
