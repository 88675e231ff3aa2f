/*
 * Adds private antiEnemyId start and end DateTime fields to Weapon.
 */
using System;

namespace Rebirth1.Model
{
		public partial class Weapon
		{
				private DateTime antiEnemyIdStartDate;
				private DateTime antiEnemyIdEndDate;
		}
}
