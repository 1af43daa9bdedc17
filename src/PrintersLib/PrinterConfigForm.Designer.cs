using System.Drawing;
using System.Windows.Forms;

namespace PrintersLib
{
	public partial class PrinterConfigForm
	{
		private Label Lab_Printer, Lab_Paper, Lab_Margins;
		private ComboBox Cb_Printer, Cb_Paper;
		private RadioButton Radio_Portrait, Radio_Landscape;
		private NumericUpDown Ed_MarginLeft, Ed_MarginTop, Ed_MarginRight, Ed_MarginBottom;
		private Button Btn_Ok, Btn_Cancel;

		private static NumericUpDown NewMargin(string AName, int AX)
		{
			NumericUpDown n = new NumericUpDown();
			n.Maximum = 100;
			n.Location = new Point(AX, 100);
			n.Name = AName;
			n.Size = new Size(60, 20);
			return n;
		}

		private void InitializeComponent()
		{
			Lab_Printer = new Label();
			Lab_Paper = new Label();
			Lab_Margins = new Label();
			Cb_Printer = new ComboBox();
			Cb_Paper = new ComboBox();
			Radio_Portrait = new RadioButton();
			Radio_Landscape = new RadioButton();
			Ed_MarginLeft = NewMargin("Ed_MarginLeft", 120);
			Ed_MarginTop = NewMargin("Ed_MarginTop", 190);
			Ed_MarginRight = NewMargin("Ed_MarginRight", 260);
			Ed_MarginBottom = NewMargin("Ed_MarginBottom", 330);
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
			Lab_Paper.Location = new Point(12, 45);
			Lab_Paper.Size = new Size(100, 20);
			Lab_Paper.Text = "Papier :";
			Cb_Paper.DropDownStyle = ComboBoxStyle.DropDownList;
			Cb_Paper.Location = new Point(120, 42);
			Cb_Paper.Name = "Cb_Paper";
			Cb_Paper.Size = new Size(120, 21);
			Radio_Portrait.Location = new Point(120, 70);
			Radio_Portrait.Name = "Radio_Portrait";
			Radio_Portrait.Size = new Size(80, 22);
			Radio_Portrait.Text = "Portrait";
			Radio_Landscape.Location = new Point(210, 70);
			Radio_Landscape.Name = "Radio_Landscape";
			Radio_Landscape.Size = new Size(90, 22);
			Radio_Landscape.Text = "Paysage";
			Lab_Margins.Location = new Point(12, 102);
			Lab_Margins.Size = new Size(105, 32);
			Lab_Margins.Text = "Marges (mm) : G, H, D, B";
			Btn_Ok.Location = new Point(224, 140);
			Btn_Ok.Name = "Btn_Ok";
			Btn_Ok.Size = new Size(80, 26);
			Btn_Ok.Text = "Ok";
			Btn_Ok.Click += new System.EventHandler(Btn_Ok_Click);
			Btn_Cancel.DialogResult = DialogResult.Cancel;
			Btn_Cancel.Location = new Point(310, 140);
			Btn_Cancel.Name = "Btn_Cancel";
			Btn_Cancel.Size = new Size(80, 26);
			Btn_Cancel.Text = "Annuler";
			AcceptButton = Btn_Ok;
			CancelButton = Btn_Cancel;
			ClientSize = new Size(404, 178);
			Controls.AddRange(new Control[] { Lab_Printer, Cb_Printer, Lab_Paper, Cb_Paper, Radio_Portrait, Radio_Landscape,
				Lab_Margins, Ed_MarginLeft, Ed_MarginTop, Ed_MarginRight, Ed_MarginBottom, Btn_Ok, Btn_Cancel });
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
