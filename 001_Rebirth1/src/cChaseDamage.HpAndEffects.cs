/*
 * Adds HP and effect helpers to the chase damage component: a fade coroutine that moves m_FadeRate
 * toward 0 or 1, a head position that falls back to this transform, HP reduction by a stage
 * parameter and healing on the sibling cChaseHP, and a static factory that spawns and sets up an
 * effect object.
 */
using System.Collections;
using UnityEngine;

public partial class cChaseDamage : MonoBehaviour {

    //頭の位置 (ジャンプの高さを測る)
    public Transform m_Head;

    //広がる速さ
    private Vector3 m_Extand;

    //フェード率を direction (0:戻る, 0以外:フェード) へ time 秒で変える
    private IEnumerator AlphaCoroutine(Color color, float time, int direction) {
        m_IsFading = true;
        // The fade starts from the current rate, so a fade begun mid-way continues from there
        // instead of jumping.
        float from = m_FadeRate;
        float to = direction != 0 ? 1.0f : 0.0f;
        float t = 0.0f;
        while (t < time) {
            t += Time.deltaTime;
            // Example: from 0 to 1 over 0.5 s, after 0.25 s the rate is 0.5; Lerp clamps t / time
            // at 1 in the last frame.
            m_FadeRate = Mathf.Lerp(from, to, t / time);
            yield return null;
        }
        m_FadeRate = to;
        m_IsFading = false;
    }

    public Vector3 headPosition() {
        return m_Head != null ? m_Head.position : transform.position;
    }

    //このダメージ管理が付いているバイク
    public GameObject bike() {
        return gameObject;
    }

    //kind のステージパラメータ × scale だけHPを減らす
    public void reducePlayerHP(cChaseStageParam.eStageParamKind kind, float scale) {
        cChaseHP hp = GetComponent<cChaseHP>();
        // Does nothing when there is no cChaseHP or no stage parameters.
        if (hp == null || cMakeMap.m_StageParam == null || cMakeMap.m_StageParam.m_Data == null) return;
        foreach (cChaseStageParam param in cMakeMap.m_StageParam.m_Data) {
            if (param.m_Kind == kind) {
                // Only the first parameter of the matching kind is used, truncated to int and
                // floored at 0 HP; e.g. value 30 at scale 1.5 takes 45.
                hp.m_HP = System.Math.Max(0, hp.m_HP - (int)(param.m_Value * scale));
                break;
            }
        }
    }

    public void healHP(long val) {
        cChaseHP hp = GetComponent<cChaseHP>();
        if (hp == null) return;
        // The sum is done in long and capped at m_MaxHP before narrowing back to int.
        hp.m_HP = (int)System.Math.Min((long)hp.m_MaxHP, hp.m_HP + val);
    }

    //エフェクトを出す (parent に付ける時は位置・回転・大きさはローカル)
    public static Component entry(GameObject parent, GameObject org, float x, float y, float z,
        float rx, float ry, float rz, float sx, float sy, float sz, bool attach, bool loop, int layer) {
        // Without an original, an empty object named DamageEffect is made.
        GameObject obj = org != null ? (GameObject)Instantiate(org) : new GameObject("DamageEffect");
        if (parent != null && attach) {
            obj.transform.parent = parent.transform;
        }
        // Without a parent these local values are also the world values.
        obj.transform.localPosition = new Vector3(x, y, z);
        obj.transform.localRotation = Quaternion.Euler(rx, ry, rz);
        obj.transform.localScale = new Vector3(sx, sy, sz);
        obj.layer = layer;
        cChaseDamage effect = obj.GetComponent<cChaseDamage>();
        // A cChaseDamage is added when the prefab lacks one, and that component is returned.
        if (effect == null) {
            effect = obj.AddComponent<cChaseDamage>();
        }
        return effect;
    }

    public void setExtand(float x, float y, float z) {
        m_Extand = new Vector3(x, y, z);
    }
}
