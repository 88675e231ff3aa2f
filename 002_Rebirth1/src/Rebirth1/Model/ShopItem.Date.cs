/*
 * Adds private startDate and endDate DateTime fields to ShopItem.
 */
using System;

namespace Rebirth1.Model
{
	public partial class ShopItem
	{
		private DateTime startDate;
		private DateTime endDate;
	}
}
