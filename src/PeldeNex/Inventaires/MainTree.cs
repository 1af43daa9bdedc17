/*
 * Builds the item tree's ORDER BY list from the stored setting, prefixing every bracketed column
 * with [ITEM].
 */
using System;
using CommonLib;
using DataBaseLib;

namespace PeldeNex.Inventaires {
	public class MainTree {
		public static string GetOrderFields() {
			return DataBaseLib.BDObject.GetStringValue(AppLib.AppData.Id_File, "Item", "TreeOrder", "[Code], [Title]").Replace("[", "[ITEM].[");
		}
	}
}
