using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
	public partial class AboutBoxForm
	{
		private Label Lab_Name;
		private Label Lab_Version;
		private Label Lab_Copyright;
		private LinkLabel Link_WebSite;
		private Button Btn_Ok;

		private void InitializeComponent()
		{
			Lab_Name = new Label();
			Lab_Version = new Label();
			Lab_Copyright = new Label();
			Link_WebSite = new LinkLabel();
			Btn_Ok = new Button();
			SuspendLayout();
			// 
			// Lab_Name
			// 
			Lab_Name.Font = new Font("Arial", 14F, FontStyle.Bold);
			Lab_Name.ForeColor = Color.SteelBlue;
			Lab_Name.Location = new Point(12, 15);
			Lab_Name.Name = "Lab_Name";
			Lab_Name.Size = new Size(376, 28);
			// 
			// Lab_Version
			// 
			Lab_Version.Location = new Point(12, 50);
			Lab_Version.Name = "Lab_Version";
			Lab_Version.Size = new Size(376, 20);
			// 
			// Lab_Copyright
			// 
			Lab_Copyright.Location = new Point(12, 75);
			Lab_Copyright.Name = "Lab_Copyright";
			Lab_Copyright.Size = new Size(376, 20);
			// 
			// Link_WebSite
			// 
			Link_WebSite.Location = new Point(12, 100);
			Link_WebSite.Name = "Link_WebSite";
			Link_WebSite.Size = new Size(376, 20);
			Link_WebSite.LinkClicked += new LinkLabelLinkClickedEventHandler(Link_WebSite_LinkClicked);
			// 
			// Btn_Ok
			// 
			Btn_Ok.DialogResult = DialogResult.OK;
			Btn_Ok.Location = new Point(308, 130);
			Btn_Ok.Name = "Btn_Ok";
			Btn_Ok.Size = new Size(80, 26);
			// 
			// AboutBoxForm
			// 
			AcceptButton = Btn_Ok;
			ClientSize = new Size(400, 168);
			Controls.Add(Lab_Name);
			Controls.Add(Lab_Version);
			Controls.Add(Lab_Copyright);
			Controls.Add(Link_WebSite);
			Controls.Add(Btn_Ok);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AboutBoxForm";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
		}
	}
}
