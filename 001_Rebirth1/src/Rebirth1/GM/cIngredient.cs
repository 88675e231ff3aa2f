/*
 * One ingredient, held as an eIngredient id and a serial number; m_TempSerial is static, so one
 * counter is shared by all ingredients.
 */
using UnityEngine;

namespace Rebirth1.GM
{
public class cIngredient
{
	private static int	m_TempSerial = 0;
	
	private	eIngredient		m_ID;
	private int				m_SerialNumber;
	
	public void initialize(eIngredient id)
	{
	}
}
}
