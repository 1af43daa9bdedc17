/*
 * Shows a borderless drop-down window listing statuses and returns the chosen one. The caller sets
 * Id, VisibleItem and ShowNone before showing it; on load these configure and size the list.
 * Selecting a row, releasing the mouse on the list, or leaving the list all go through
 * Btn_Ok_Click, which copies the chosen Id back and sets DialogResult to OK.
 */
using System;
using System.Windows.Forms;

namespace PeldeNex.Inventaires
{
    public partial class ComboBoxStatusList : Form
    {
        private const int CS_DROPSHADOW = 0x20000;
        public int Id = -1;
        public int VisibleItem = 5;
        public bool ShowNone = false;

        private string Title = "";

        private bool Loading = true;

        public ComboBoxStatusList()
        {
            InitializeComponent();
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }
        
        private void List_Load(object sender, EventArgs e)
        {
            // Keeps the original caption so ControlsState can append the row count without
            // stacking counts, e.g. "Liste des fournisseurs (3)".
            Title = Text;

            StatusListCtrl.ShowNone = ShowNone;
            StatusListCtrl.CreateDataSet();
            StatusListCtrl.RefreshList(Id);
            // With RowsHeight 26 and VisibleItem 5, the list is 130 pixels high and the window
            // 128.
            StatusListCtrl.Height = StatusListCtrl.RowsHeight * VisibleItem;
            Height = StatusListCtrl.Height - 2;
            // The position is checked against the real list height when the window is kept
            // inside the working area.
            Location = CommonLib.WinForm.ReplaceInWorkingArea(Location, Size);

            Loading = false;
            ControlsState();

            StatusListCtrl.SelectData += StatusListCtrl_SelectData;
        }

        private void ControlsState()
        {
            int i = StatusListCtrl.GetRowCount();
            Text = Title + " (" + i + ")";
        }
    

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
        

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            ((Control) sender).Focus();
            // The list's Id is taken only when a row is selected (not -1) or when ShowNone allows
            // -1 as a choice; otherwise Id keeps the caller's value.
            if (StatusListCtrl.Id != -1 || ShowNone) Id = StatusListCtrl.Id;
            DialogResult = DialogResult.OK;
        }

        private void StatusListCtrl_SelectionChanged(object sender, EventArgs e)
        {
            
        }

        private void StatusListCtrl_RefreshGrid(object sender, EventArgs e)
        {
            ControlsState();
        }

        private void StatusListCtrl_SelectData(object sender, EventArgs e)
        {
            Btn_Ok_Click(sender, new EventArgs());
        }

        private void StatusListCtrl_MouseUp(object sender, MouseEventArgs e)
        {
            Btn_Ok_Click(sender, new EventArgs());
        }

        private void StatusListCtrl_Leave(object sender, EventArgs e)
        {
            Btn_Ok_Click(sender, new EventArgs());
        }

        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                // The shadow is added only when the window is borderless, as the designer sets it.
                if(FormBorderStyle==FormBorderStyle.None) cp.ClassStyle |= CS_DROPSHADOW;
            
                return cp;
            }
        }
    }
}
