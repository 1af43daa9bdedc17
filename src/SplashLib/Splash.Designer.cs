using System.Drawing;
using System.Windows.Forms;

namespace SplashLib
{
	public partial class Splash
	{
		private Label Lab_Title;
		private Label Lab_Version;
		private Label Lab_Info;
		private Label Lab_Copyright;
		private ProgressBar ProgressBar_Gauge;

		private void InitializeComponent()
		{
			Lab_Title = new Label();
			Lab_Version = new Label();
			Lab_Info = new Label();
			Lab_Copyright = new Label();
			ProgressBar_Gauge = new ProgressBar();
			SuspendLayout();
			// 
			// Lab_Title
			// 
			Lab_Title.Font = new Font("Arial", 20F, FontStyle.Bold);
			Lab_Title.ForeColor = Color.SteelBlue;
			Lab_Title.Location = new Point(20, 30);
			Lab_Title.Name = "Lab_Title";
			Lab_Title.Size = new Size(400, 40);
			Lab_Title.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Lab_Version
			// 
			Lab_Version.Font = new Font("Arial", 9F);
			Lab_Version.Location = new Point(20, 75);
			Lab_Version.Name = "Lab_Version";
			Lab_Version.Size = new Size(400, 20);
			Lab_Version.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Lab_Info
			// 
			Lab_Info.Font = new Font("Arial", 8.25F);
			Lab_Info.ForeColor = Color.Gray;
			Lab_Info.Location = new Point(20, 140);
			Lab_Info.Name = "Lab_Info";
			Lab_Info.Size = new Size(400, 18);
			Lab_Info.Text = "Chargement en cours ...";
			// 
			// ProgressBar_Gauge
			// 
			ProgressBar_Gauge.Location = new Point(20, 160);
			ProgressBar_Gauge.Name = "ProgressBar_Gauge";
			ProgressBar_Gauge.Size = new Size(400, 14);
			// 
			// Lab_Copyright
			// 
			Lab_Copyright.Font = new Font("Arial", 7F);
			Lab_Copyright.ForeColor = Color.Gray;
			Lab_Copyright.Location = new Point(20, 185);
			Lab_Copyright.Name = "Lab_Copyright";
			Lab_Copyright.Size = new Size(400, 16);
			Lab_Copyright.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Splash
			// 
			BackColor = Color.White;
			ClientSize = new Size(440, 210);
			Controls.Add(Lab_Title);
			Controls.Add(Lab_Version);
			Controls.Add(Lab_Info);
			Controls.Add(ProgressBar_Gauge);
			Controls.Add(Lab_Copyright);
			FormBorderStyle = FormBorderStyle.None;
			ControlBox = false;
			Name = "Splash";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			TopMost = true;
			ResumeLayout(false);
		}
	}
}
