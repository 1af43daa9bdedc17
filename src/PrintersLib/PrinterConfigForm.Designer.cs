using System.Drawing;
using System.Windows.Forms;

namespace PrintersLib
{
	public partial class PrinterConfigForm
	{
		private Label Lab_Printer;
		private ComboBox Cb_Printer;
		private Button Btn_Ok, Btn_Cancel;

		private void InitializeComponent()
		{
			Lab_Printer = new Label();
			Cb_Printer = new ComboBox();
			Btn_Ok = new Button();
			Btn_Cancel = new Button();
			SuspendLayout();
			Lab_Printer.Location = new Point(12, 15);
			Lab_Printer.Size = new Size(100, 20);
			Lab_Printer.Text = "Imprimante :";
			Cb_Printer.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Printer.Location = new Point(120, 12);
			Cb_Printer.Name = "Cb_Printer";
			Cb_Printer.Size = new Size(270, 21);
			Btn_Ok.Location = new Point(224, 50);
			Btn_Ok.Name = "Btn_Ok";
			Btn_Ok.Size = new Size(80, 26);
			Btn_Ok.Text = "Ok";
			Btn_Ok.Click += new System.EventHandler(Btn_Ok_Click);
			Btn_Cancel.DialogResult = DialogResult.Cancel;
			Btn_Cancel.Location = new Point(310, 50);
			Btn_Cancel.Name = "Btn_Cancel";
			Btn_Cancel.Size = new Size(80, 26);
			Btn_Cancel.Text = "Annuler";
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;
			ClientSize = new Size(404, 88);
			Controls.AddRange(new Control[] { Lab_Printer, Cb_Printer, Btn_Ok, Btn_Cancel });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "PrinterConfigForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Configuration de l'imprimante";
			ResumeLayout(false);
		}
	}
}
