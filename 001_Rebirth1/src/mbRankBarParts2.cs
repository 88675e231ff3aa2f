/*
 * Rank bar row that adds a second value object to the inherited ones.
 */
using UnityEngine;

public class mbRankBarParts2 : mbRankBarParts
{
	public GameObject m_value2;
}
