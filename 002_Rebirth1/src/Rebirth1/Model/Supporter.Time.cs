/*
 * Adds private sortie and talk times and recovery spans to Supporter.
 */
using System;

namespace Rebirth1.Model
{
	public partial class Supporter
	{
		private DateTime sortieTime;
		private TimeSpan sortieRecoverySpan;
		private DateTime talkTime;
		private TimeSpan talkRecoverySpan;
	}
}
