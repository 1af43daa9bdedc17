using System.Drawing;
using System.Windows.Forms;

namespace SharewareLib
{
	public partial class SerialKeyForm
	{
		private Label Lab_Key;
		private TextBox Ed_Key;
		private Button Btn_Ok;
		private Button Btn_Cancel;

		private void InitializeComponent()
		{
			Lab_Key = new Label();
			Ed_Key = new TextBox();
			Btn_Ok = new Button();
			Btn_Cancel = new Button();
			SuspendLayout();
			// 
			// Lab_Key
			// 
			Lab_Key.Location = new Point(15, 15);
			Lab_Key.Name = "Lab_Key";
			Lab_Key.Size = new Size(380, 20);
			Lab_Key.Text = "Saisissez la clé de déblocage que vous avez reçue :";
			// 
			// Ed_Key
			// 
			Ed_Key.CharacterCasing = CharacterCasing.Upper;
			Ed_Key.Font = new Font("Courier New", 11F);
			Ed_Key.Location = new Point(15, 40);
			Ed_Key.Name = "Ed_Key";
			Ed_Key.Size = new Size(380, 24);
			// 
			// Btn_Ok
			// 
			Btn_Ok.Location = new Point(229, 78);
			Btn_Ok.Name = "Btn_Ok";
			Btn_Ok.Size = new Size(80, 26);
			Btn_Ok.Text = "Valider";
			Btn_Ok.Click += new System.EventHandler(Btn_Ok_Click);
			// 
			// Btn_Cancel
			// 
			Btn_Cancel.DialogResult = DialogResult.Cancel;
			Btn_Cancel.Location = new Point(315, 78);
			Btn_Cancel.Name = "Btn_Cancel";
			Btn_Cancel.Size = new Size(80, 26);
			Btn_Cancel.Text = "Annuler";
			// 
			// SerialKeyForm
			// 
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;
			ClientSize = new Size(410, 116);
			Controls.Add(Lab_Key);
			Controls.Add(Ed_Key);
			Controls.Add(Btn_Ok);
			Controls.Add(Btn_Cancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "SerialKeyForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
