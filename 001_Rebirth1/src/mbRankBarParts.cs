/*
 * Holds the objects of one rank bar row: rank, title, subtitle, value and two further scores.
 */
using UnityEngine;

public class mbRankBarParts : MonoBehaviour
{
	public GameObject m_rank;
	public GameObject m_title;
	public GameObject m_sub;
	public GameObject m_value;
	public GameObject m_score2;
	public GameObject m_score3;
}
