using UnityEngine;

public class cChaseGoalEnemy{

    public int enemyId;
    public int goalCount;
    public int defeatedCount;

    /// <summary>
    /// The defeated count always starts at zero, and the count given is stored as is, with no
    /// check.
    /// </summary>
    public cChaseGoalEnemy(int enemy, int count)
    {
        this.enemyId = enemy;
        this.goalCount = count;
        this.defeatedCount = 0;
    }

}
