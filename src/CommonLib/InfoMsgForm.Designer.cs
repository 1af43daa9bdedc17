using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
	public partial class InfoMsgForm
	{
		private Label Lab_Text;
		private CheckBox CheckBox_Hide;
		private Button Btn_Ok;

		private void InitializeComponent()
		{
			Lab_Text = new Label();
			CheckBox_Hide = new CheckBox();
			Btn_Ok = new Button();
			SuspendLayout();
			// 
			// Lab_Text
			// 
			Lab_Text.Location = new Point(12, 12);
			Lab_Text.Name = "Lab_Text";
			Lab_Text.Size = new Size(436, 100);
			// 
			// CheckBox_Hide
			// 
			CheckBox_Hide.AutoSize = true;
			CheckBox_Hide.Location = new Point(12, 124);
			CheckBox_Hide.Name = "CheckBox_Hide";
			CheckBox_Hide.Text = "Ne plus afficher ce message";
			// 
			// Btn_Ok
			// 
			Btn_Ok.DialogResult = DialogResult.OK;
			Btn_Ok.Location = new Point(368, 120);
			Btn_Ok.Name = "Btn_Ok";
			Btn_Ok.Size = new Size(80, 26);
			// 
			// InfoMsgForm
			// 
			AcceptButton = Btn_Ok;
			ClientSize = new Size(460, 158);
			Controls.Add(Lab_Text);
			Controls.Add(CheckBox_Hide);
			Controls.Add(Btn_Ok);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "InfoMsgForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
