using System.Drawing;
using System.Windows.Forms;

namespace CommonLib.Messages
{
	public partial class Wait
	{
		private Label Lab_Message;

		private void InitializeComponent()
		{
			Lab_Message = new Label();
			SuspendLayout();
			// 
			// Lab_Message
			// 
			Lab_Message.Dock = DockStyle.Fill;
			Lab_Message.Font = new Font("Arial", 10F);
			Lab_Message.Name = "Lab_Message";
			Lab_Message.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Wait
			// 
			BackColor = Color.White;
			ClientSize = new Size(300, 70);
			ControlBox = false;
			Controls.Add(Lab_Message);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Name = "Wait";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Veuillez patienter";
			ResumeLayout(false);
		}
	}
}
