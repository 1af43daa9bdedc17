using System.Windows.Forms;

namespace CommonLib.Messages
{
	/// <summary>Fenêtre « Veuillez patienter » non modale, affichée dès sa création.</summary>
	public partial class Wait : Form
	{
		public Wait(string AMessage, Form AParent)
		{
			InitializeComponent();
			Lab_Message.Text = AMessage;
			if (AParent != null) { Owner = AParent; StartPosition = FormStartPosition.CenterScreen; }
			Show();
			Refresh();
		}
	}
}
