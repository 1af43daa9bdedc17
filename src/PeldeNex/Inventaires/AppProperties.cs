/*
 * Shows the properties dialog and, when the user confirms it, applies the per-file settings to
 * shared UI state: the currency symbol used by reports and the grid background brush. Get reads
 * from the same per-file store whether the query and chart forms open maximized.
 */
namespace PeldeNex.Inventaires {
	public class AppProperties {
		/// <summary>
		/// Returns true only when the dialog closes with OK. The dialog is disposed in both cases.
		/// </summary>
		public static bool EditDlg ( int APageIndex ) {
            bool lVal = false;

            EnterProperties oDlg = new EnterProperties ( APageIndex );
            if ( oDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK ) {
                Set();
                lVal = true;
            }
            oDlg.Dispose();
            return lVal;
        }
		
        public static void Set() {
            // An Id_File of -1 is treated as no open file, so the symbol is cleared rather than
            // read. Otherwise the culture's currency symbol is the fallback.
            if ( AppLib.AppData.Id_File != -1 )
            	CommonLib.Culture.CurrencySymbolString = DataBaseLib.BDObject.GetStringValue ( AppLib.AppData.Id_File, "Properties", "CurrencySymbol", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol );
			else
				CommonLib.Culture.CurrencySymbolString = "";

			// Gradient is chosen when the setting is absent, because true is passed as the
			// fallback.
			if ( DataBaseLib.BDObject.GetBoolValue ( AppLib.AppData.Id_File, "Interface", "DataGridGradientBackGround", true ) )
				CustomGrid.Draw.BrushMode = CustomGrid.Draw.Brush.Gradient;
			else
				CustomGrid.Draw.BrushMode = CustomGrid.Draw.Brush.Solid;
        }
        
		public class Get {
			public static bool FormQueryMaximized() {
				return DataBaseLib.BDObject.GetBoolValue ( AppLib.AppData.Id_File, "Form", "QueryMaximized", false );
			}
			public static bool FormChartMaximized() {
				return DataBaseLib.BDObject.GetBoolValue ( AppLib.AppData.Id_File, "Form", "ChartMaximized", false );
			}
		}
	}
}
