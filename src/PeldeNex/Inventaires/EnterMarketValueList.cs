using System;
using System.Windows.Forms;

namespace PeldeNex.Inventaires {
    public partial class EnterMarketValueList : Form {
        /// <summary>
        /// Set this before the form loads, because List_Load copies it into both controls only
        /// once.
        /// </summary>
        public int Id_Item = -1;

        private string Title = "";
        private bool Loading = true;

        public EnterMarketValueList() {
            InitializeComponent();

            // Redimensionner les contrôles en fonction des réglages d'affichage Interface graphique / Affichage
            GfxLib.Screen.Scale.Factor.Controls.Set(this.Controls, components);
        }

        private void List_Load(object sender, EventArgs e) {
            // Keep the designer title so the row count suffix is rebuilt from it instead of being
            // appended again on every refresh.
            Title = Text;

            MarketValueChartEvolutionCtrl.ItemId = Id_Item;
            MarketValueListCtrl.CreateDataSet();
            MarketValueListCtrl.ItemId = Id_Item;
            MarketValueListCtrl.RefreshList(-1);

            // Remettre la fenêtre à la dimension et position mémorisées
            CommonLib.WinForm.WindowStateForNetBookDisplayFormat(this);

            Loading = false;
            ControlsState();
        }

        private void ControlsState() {
            int RowCount = MarketValueListCtrl.GetRowCount();
            // Zero rows shows the bare title; three rows gives "Historique des valeurs marchandes
            // (3)".
            Text = Title + (RowCount > 0 ? " (" + RowCount.ToString() + ")" : "");
        }

        private void Btn_Close_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Evènement appelé à chaque clic sur la ligne en cours
        /// </summary>
        private void MarketValueListCtrl_SelectionChanged(object sender, Components.MarketValueListCtrl.ListEventArgs e) {
            if (!Loading) {
            }
        }

        private void MarketValueListCtrl_RefreshGrid(object sender, Components.MarketValueListCtrl.ListEventArgs e) {
            // Each list refresh updates both the title count and the chart.
            ControlsState();
            // Rafraichir le graphique
            MarketValueChartEvolutionCtrl.RefreshChart();
        }

        private void Btn_Print_MouseClick(object sender, MouseEventArgs e) {
            // Menu à partir la souris
            CommonLib.WinForm.ShowMenu(0, -49, this, Menu_Report, e, PointToClient(Control.MousePosition).X, PointToClient(Control.MousePosition).Y);
        }
    }
}
