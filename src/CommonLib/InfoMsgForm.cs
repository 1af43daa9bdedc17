using System;
using System.Windows.Forms;

namespace CommonLib
{
	/// <summary>Message d'information avec la case « Ne plus afficher ce message ».</summary>
	public partial class InfoMsgForm : Form
	{
		public InfoMsgForm(string ATitle, string AText)
		{
			InitializeComponent();
			Text = ATitle;
			Lab_Text.Text = AText;
			Btn_Ok.Text = Dialog.BtnText;
		}

		public bool HideNextTime { get { return CheckBox_Hide.Checked; } }
	}
}
