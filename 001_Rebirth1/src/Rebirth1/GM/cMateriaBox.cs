/*
 * Fixed-capacity materia store: a cMateria array with BOX_MAX_SIZE at 1024, the ints m_Number and
 * s_BoxSize, a public NewSign flag and an array of gotten flags.
 */
using UnityEngine;

namespace Rebirth1.GM
{
public class cMateriaBox
{
	public	const	int		BOX_MAX_SIZE = 1024;
	
	private	int				m_Number;
	private int				s_BoxSize;
	private cMateria[]		m_Box;

	public	bool			NewSign;
	private bool[]			m_Gottens;

    public cMateriaBox()
    {
    }
}
}
