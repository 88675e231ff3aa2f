namespace Rebirth1
{
    //以下はiOS環境でのUnityの「Strip Unused Code」を防ぐためにコンポーネントを宣言しているだけのファイルです
    public class CodeStripGuard
    {
        /// <summary>
        /// Fields are never read; they exist so these types stay referenced.
        /// </summary>
        UnityEngine.RuntimeAnimatorController runtimeAnimatorController;
        UnityEngine.AnimatorOverrideController animatorOverrideController;
        UnityEngine.PhysicMaterial physicMaterial;
    }
}
