/*
 * Adds two private DateTime fields, limitedTime and getTime, to ReceivedGift.
 */
using System;

namespace Rebirth1.Model
{
	public partial class ReceivedGift
	{
		private DateTime limitedTime;
		private DateTime getTime;
	}
}
