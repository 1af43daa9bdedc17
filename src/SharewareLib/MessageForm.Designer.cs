using System.Drawing;
using System.Windows.Forms;

namespace SharewareLib
{
	public partial class MessageForm
	{
		private Label Lab_Title;
		private Label Lab_Text;
		private Button Btn_OnLine;
		private Button Btn_Order;
		private Button Btn_Continue;

		private void InitializeComponent()
		{
			Lab_Title = new Label();
			Lab_Text = new Label();
			Btn_OnLine = new Button();
			Btn_Order = new Button();
			Btn_Continue = new Button();
			SuspendLayout();
			// 
			// Lab_Title
			// 
			Lab_Title.Font = new Font("Arial", 14F, FontStyle.Bold);
			Lab_Title.ForeColor = Color.SteelBlue;
			Lab_Title.Location = new Point(15, 15);
			Lab_Title.Name = "Lab_Title";
			Lab_Title.Size = new Size(450, 28);
			// 
			// Lab_Text
			// 
			Lab_Text.Font = new Font("Arial", 9.75F);
			Lab_Text.Location = new Point(15, 55);
			Lab_Text.Name = "Lab_Text";
			Lab_Text.Size = new Size(470, 80);
			// 
			// Btn_OnLine
			// 
			Btn_OnLine.Location = new Point(15, 145);
			Btn_OnLine.Name = "Btn_OnLine";
			Btn_OnLine.Size = new Size(180, 28);
			Btn_OnLine.Text = "Passer à la version Premium";
			Btn_OnLine.Click += new System.EventHandler(Btn_OnLine_Click);
			// 
			// Btn_Order
			// 
			Btn_Order.Location = new Point(200, 145);
			Btn_Order.Name = "Btn_Order";
			Btn_Order.Size = new Size(130, 28);
			Btn_Order.Text = "Bon de commande";
			Btn_Order.Click += new System.EventHandler(Btn_Order_Click);
			// 
			// Btn_Continue
			// 
			Btn_Continue.DialogResult = DialogResult.OK;
			Btn_Continue.Location = new Point(335, 145);
			Btn_Continue.Name = "Btn_Continue";
			Btn_Continue.Size = new Size(150, 28);
			Btn_Continue.Text = "Continuer l'évaluation";
			// 
			// MessageForm
			// 
			AcceptButton = Btn_Continue;
			CancelButton = Btn_Continue;
			BackColor = Color.White;
			ClientSize = new Size(500, 188);
			Controls.Add(Lab_Title);
			Controls.Add(Lab_Text);
			Controls.Add(Btn_OnLine);
			Controls.Add(Btn_Order);
			Controls.Add(Btn_Continue);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "MessageForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			ResumeLayout(false);
		}
	}
}
