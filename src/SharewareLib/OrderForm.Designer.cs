using System.Drawing;
using System.Windows.Forms;

namespace SharewareLib
{
	public partial class OrderForm
	{
		private Label Lab_Product;
		private Label Lab_Price;
		private Label Lab_Text;
		private Button Btn_Close;

		private void InitializeComponent()
		{
			Lab_Product = new Label();
			Lab_Price = new Label();
			Lab_Text = new Label();
			Btn_Close = new Button();
			SuspendLayout();
			// 
			// Lab_Product
			// 
			Lab_Product.Font = new Font("Arial", 10F, FontStyle.Bold);
			Lab_Product.Location = new Point(15, 15);
			Lab_Product.Name = "Lab_Product";
			Lab_Product.Size = new Size(450, 22);
			// 
			// Lab_Price
			// 
			Lab_Price.Font = new Font("Arial", 12F, FontStyle.Bold);
			Lab_Price.ForeColor = Color.SteelBlue;
			Lab_Price.Location = new Point(15, 42);
			Lab_Price.Name = "Lab_Price";
			Lab_Price.Size = new Size(450, 24);
			// 
			// Lab_Text
			// 
			Lab_Text.Location = new Point(15, 75);
			Lab_Text.Name = "Lab_Text";
			Lab_Text.Size = new Size(450, 90);
			// 
			// Btn_Close
			// 
			Btn_Close.DialogResult = DialogResult.Cancel;
			Btn_Close.Location = new Point(385, 170);
			Btn_Close.Name = "Btn_Close";
			Btn_Close.Size = new Size(80, 26);
			Btn_Close.Text = "Fermer";
			// 
			// OrderForm
			// 
			CancelButton = Btn_Close;
			ClientSize = new Size(480, 208);
			Controls.Add(Lab_Product);
			Controls.Add(Lab_Price);
			Controls.Add(Lab_Text);
			Controls.Add(Btn_Close);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "OrderForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
		}
	}
}
