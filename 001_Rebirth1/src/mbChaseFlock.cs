/*
 * Holds the motion values that SetForce replaces as a whole set: X and Z speeds and accelerations,
 * a Z distance and a rotation.
 */
using UnityEngine;

/// <summary>
/// 旋回フロック: 力を与えて動かす
/// </summary>
public class mbChaseFlock : MonoBehaviour
{
	public enum Direction
	{
		NONE = 0,
		LEFT,
		RIGHT,
		REVERSE,
	}

	private Vector2 m_Speed;
	private Vector2 m_Accel;
	private float m_DistanceZ;
	private float m_Rot;

	public void SetForce(float speedX, float accelX, float speedZ, float accelZ, float distanceZ, float rot)
	{
		// Z goes into the vector's y component.
		m_Speed = new Vector2(speedX, speedZ);
		m_Accel = new Vector2(accelX, accelZ);
		m_DistanceZ = distanceZ;
		m_Rot = rot;
	}
}
