/*
 * Fills SharewareLib.Data with the product's price, name, short version and registration site. It
 * also sets a limit of 20 ITEM records per file, shown to the user with the given text, and the
 * csk characters. The serial key is loaded last.
 */
using System;

namespace PeldeNex.Inventaires {
	public class Shareware {
		
		public static void Init() {
			SharewareLib.Data.Price = AppLib.SoftwareDesc.GetPriceWithCurrencySymbol();
			SharewareLib.Data.SoftwareName = AppLib.SoftwareDesc.SoftName;
			SharewareLib.Data.SoftwareVersion = AppLib.SoftwareDesc.GetShortVersionString();
			SharewareLib.Data.RegistrationUrl = AppLib.SoftwareDesc.WebSite;

			// There is one limitation entry, so the array size must match the number of entries
			// filled below.
			SharewareLib.Data.Limitation = new SharewareLib.LimitationStruct[1];
			SharewareLib.Data.Limitation[0].MaxRecord = 20;
			SharewareLib.Data.Limitation[0].TableName = "ITEM";
			SharewareLib.Data.Limitation[0].Text = "biens par dossier";

			// Serial check key: placeholder values, set the real key characters here.
			SharewareLib.Data.csk[0] = Convert.ToChar(0);
			SharewareLib.Data.csk[1] = Convert.ToChar(0);
			SharewareLib.Data.csk[2] = Convert.ToChar(0);
			SharewareLib.Data.csk[3] = Convert.ToChar(0);
			SharewareLib.Data.csk[4] = Convert.ToChar(0);
			SharewareLib.Data.csk[5] = Convert.ToChar(0);
			SharewareLib.Data.csk[6] = Convert.ToChar(0);
			SharewareLib.Data.csk[7] = Convert.ToChar(0);
			SharewareLib.Data.csk[8] = Convert.ToChar(0);
			SharewareLib.Data.csk[9] = Convert.ToChar(0);
			SharewareLib.Data.csk[10] = Convert.ToChar(0);
			SharewareLib.Data.csk[11] = Convert.ToChar(0);
			SharewareLib.Data.csk[12] = Convert.ToChar(0);
			SharewareLib.Data.csk[13] = Convert.ToChar(0);
			SharewareLib.Data.csk[14] = Convert.ToChar(0);
			SharewareLib.Data.csk[15] = Convert.ToChar(0);
			SharewareLib.Data.csk[16] = Convert.ToChar(0);

			// Runs after every other SharewareLib.Data field above has been set.
			SharewareLib.Data.SerialKey = SharewareLib.Key.Load();
		}
	}
}
