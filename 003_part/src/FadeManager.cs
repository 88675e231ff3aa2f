/*
 * Fades the material of this object's Renderer from opaque to transparent. StartFadeIn sets alpha
 * to 1, then each Update lowers it by that frame's share of fadeTime until it reaches 0.
 */
using UnityEngine;

public class FadeManager : MonoBehaviour
{
    public float fadeTime = 1.0f;   //フェードにかける秒数

    private float alpha = 0f;       //フェード用マテリアルのα値
    private bool isFadeIn = false;  //フェードイン中

    // 黒から透明へのフェードを始める
    public void StartFadeIn()
    {
        alpha = 1f;
        isFadeIn = true;
        SetAlpha();
    }

    // Update is called once per frame
    void Update()
    {
        if (isFadeIn)
        {
            // With fadeTime 1.0 at 60 frames per second, alpha drops by about 0.0167 per frame and
            // reaches 0 after roughly 60 frames. The clamp below then stops the fade at exactly 0.
            alpha -= Time.deltaTime / fadeTime;
            if (alpha <= 0f)
            {
                alpha = 0f;
                isFadeIn = false;
            }
            SetAlpha();
        }
    }

    void SetAlpha()
    {
        Material material = GetComponent<Renderer>().material;
        Color color = material.color;
        color.a = alpha;
        material.color = color;
    }
}
