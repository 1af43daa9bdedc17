using System;
using System.Windows.Forms;

namespace SharewareLib
{
	/// <summary>Rappel affiché pendant l'évaluation : logiciel, version, prix et limitation.</summary>
	public partial class MessageForm : Form
	{
		public MessageForm()
		{
			InitializeComponent();
			Text = Data.SoftwareName + " - Version d'évaluation";
			Lab_Title.Text = Data.SoftwareName + " " + Data.SoftwareVersion;
			Lab_Text.Text = "Vous utilisez la version d'évaluation gratuite, limitée à " + Data.LimitationText() + ".\r\n\r\n" +
				"Passez à la version Premium pour " + Data.Price + " et supprimez cette limitation.";
		}

		private void Btn_OnLine_Click(object sender, EventArgs e)
		{
			OnLine.Registration();
		}

		private void Btn_Order_Click(object sender, EventArgs e)
		{
			Dialog.Order();
		}
	}
}
