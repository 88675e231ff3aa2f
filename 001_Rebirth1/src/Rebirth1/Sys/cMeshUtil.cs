using UnityEngine;

namespace Rebirth1.Sys
{
public static class cMeshUtil {

	/// <summary>
	/// メッシュのColorを設定
	/// </summary>
	/// <param name="mesh">対象のMesh</param>
	/// <param name="color">変更するColor</param>
	public static void SetColor(Mesh mesh, Color color) 
	{
	}

	/// <summary>
	/// メッシュのαを設定
	/// </summary>
	/// <param name="mesh">対象のMesh</param>
	/// <param name="alpha">変更するαValue</param>
	public static void SetAlpha(Mesh mesh, float alpha) 
	{
	}
}
}
