/*
 * Static materia handling: deleteMateria takes its cMateria by ref, so it can reassign the
 * caller's variable, and s_MateriaSerial is one shared counter starting at 0.
 */
using UnityEngine;
using Rebirth1.Duel;

namespace Rebirth1.GM
{
public class cItemDeal
{
	private static int	s_MateriaSerial = 0;
	
	public static void deleteMateria(ref cMateria materia)
	{
	}
}
}
