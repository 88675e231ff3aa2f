/*
 * Holds one fighter's battle state, with m_isPlayer telling the player side from the enemy: HP and
 * its maximum, weak and strong element flags, slot, energy, item box, a limit break gauge with its
 * add rate and time, attack, defense, a reserved limit damage, model parameters and materia
 * actions. The (hp, isPlayer) constructor and init take an int HP, while setHp and initHp take a
 * long. initHp and setHpDown take a float array, which the fighter keeps in m_hpDown with
 * m_hpDownIdx as its index.
 */
using UnityEngine;

using Rebirth1.GM;
using Rebirth1.Duel;

namespace Rebirth1.GM
{
public class cBattlePlayerParam {
	public const int ITEM_BOX_MAX = 4;
    /// <summary>
    /// ENERGY_SLOT_BORDER is the constant 360, while m_EnergySlotBorder below is a separate static
    /// int, shared by all fighters and 0 until assigned.
    /// </summary>
    public const int ENERGY_SLOT_BORDER = 360;
	
	private bool			m_isPlayer;
	
	
	private string			m_name;
	private long			m_hp;
	private long			m_hpMax;
	private Rebirth1.Sys.eElementFlag 	m_weakPoint;
	private Rebirth1.Sys.eElementFlag	m_strongPoint;
	private int				m_slot;
	private int				m_energy;
	private int				m_itemBox;
	private float			m_limitBreak;
	private float			m_limitBreakAdd;
	private float			m_limitBreakTime;
	/// <summary>
	/// Attack, defense, HP and the reserved limit damage are long, so values above the int range
	/// fit.
	/// </summary>
	private long			m_Attack;
	private long			m_Defense;
	
	
	private long			m_limitDamageReserve;
	
	private float[]			m_hpDown;
	private int				m_hpDownIdx;
	private bool			m_isDown;
	
	//	以下、モデルパラメータ
	private Rebirth1.Duel.cDuelPrefabUnion       m_ModelParam;

	private cMateriaAction[]	m_materiaAction;
	
	static int				m_EnergySlotBorder;
	
    public cBattlePlayerParam(int hp, bool isPlayer) {
		init(hp, isPlayer);
	}
	public cBattlePlayerParam() {
    }
	
    private void init(int hp, bool isPlayer)
    {
		m_isPlayer = isPlayer;
		m_hpMax = hp;
		m_hp = hp;
    }
    
    public void stageStart()
    {
    }
    
    public void Revive()
    {
    }
    private void reviveHp()
    {
    }
    public string name {
set {
}
	}
    public long hp {
get { return m_hp; }
set {
m_hp = value;
}
	}
    public long hpMax {
get { return m_hpMax; }
set {
m_hpMax = value;
}
	}

    public Rebirth1.Sys.eElementFlag weakPoint {
set {
}
	}

    public Rebirth1.Sys.eElementFlag strongPoint {
set {
}
	}

    public int slot {
set {
}
	}

    public int energy {
set {
}
	}

    /// <summary>
    /// addLimitBreak takes a deltaTime and addLimitBreakRate takes a rate, so the gauge has two
    /// separate entry points.
    /// </summary>
    public void addLimitBreak(float deltaTime)
    {
    }
    
    public void addLimitBreakRate( float rate )
    {
    }
	
	public float limitBreak {
set {
}
	}
	
	public float limitBreakTime {
set {
}
	}
	
    public long attack {
get { return m_Attack; }
set {
m_Attack = value;
}
	}

    public long defense {
get { return m_Defense; }
set {
m_Defense = value;
}
	}	
	
	public long limitDamageReserve {
set {
}
	}
    
    public int itemBox {
set {
}
	}
	
	public Rebirth1.Duel.cDuelPrefabUnion ModelParam {
set {
}
	}
    
    public void setHp(long value)
    {
		m_hp = System.Math.Max(0, System.Math.Min(value, m_hpMax));
	}
    
	public void setHpDown(float[] div)
	{
	}
    
    public void initHp(long hp, float[] div)
    {
    }
	
    public void setupMateriaAction()
    {
    }
}
}
