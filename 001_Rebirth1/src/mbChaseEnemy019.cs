using UnityEngine;
using System.Xml.Serialization;
using Rebirth1.Chase;

/// <summary>
/// Its fields are separate from the identical set in mbChaseEnemy018. Each prefab stores its own
/// values.
/// </summary>
public class mbChaseEnemy019 : MonoBehaviour {
    /// <summary>
    /// The right and left names are separate strings. Each side is set on its own.
    /// </summary>
    public string STATE_DEATH_RIGHT;
    public string STATE_DEATH_LEFT;
    public string STATE_DAMAGE_RIGHT;
    public string STATE_DAMAGE_LEFT;
    public string STATE_ATTACK001_RIGHT;
    public string STATE_ATTACK001_LEFT;
    public string STATE_ATTACK002_RIGHT;
    public string STATE_ATTACK002_LEFT;
    public string STATE_RIGHT_ROTATION;
    public string STATE_RIGHT_ROTATION_SW;
    public string STATE_LEFT_ROTATION;
    public string STATE_LEFT_ROTATION_SW;
    
    public float WALL_ATTACK_RADIUS;
    public float WALL_ATTACK_LIMIT;
    public float LOCKOFF_POS_Z;
    
    public float ATK01_POS_Z0;
    public float ATK01_POS_ZA;
    public float ATK01_POS_Z1;
    public float ATK01_POS_Y;
    public float ATK01_POS_ZE;
    public float ATK01_MOVE_SPD1;
    public float ATK01_MOVE_SPD2;
    public float ATK01_MOVE_SPD3;
    /// <summary>
    /// These are strings, not timings like the floats around them, so they are entered as text in
    /// the Inspector.
    /// </summary>
    public string ATK01_TURN_L_END;
    public string ATK01_TURN_R_END;
    public float ATK01_WAIT2;
    public float ATK01_DECELERATION;
    
    public float ATK02_DECELERATION;
    public float ATK02_WAIT2;
    public float ATK02_POS_Y;
    public float ATK02_POS_Z0;
    public float ATK02_POS_ZA;
    public float ATK02_POS_Z1;
    public float ATK02_POS_ZE;
    public float ATK02_MOVE_SPD1;
    public float ATK02_MOVE_SPD2;
    public float ATK02_MOVE_SPD3;
    public float DEAD_MOVE_SPD;
    public string ATK02_TURN_L_END;
    public string ATK02_TURN_R_END;
    
    public float ATK03_POS_Z0;
    public float ATK03_MOVE_SPD1;
    public float ATK03_MOVE_SPD2;
    public float ATK03_POS_ZA;
    public float ATK03_MOVE_SPDX;
    
    public float ATK04_POS_Z0;
    
    public float POS_Z_LIMIT;

	/// <summary>
	/// Unity runs Start once before the first Update, only while the component is enabled.
	/// </summary>
	void Start () {
	}

	void Update () {
	}
}
