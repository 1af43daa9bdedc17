using System;
using System.Windows.Forms;

namespace SharewareLib
{
	/// <summary>Saisie de la clé de déblocage : la clé tapée est soumise au contrôle de licence (SLib.sk).</summary>
	public partial class SerialKeyForm : Form
	{
		public SerialKeyForm()
		{
			InitializeComponent();
			Text = "Saisie de la clé de déblocage - " + Data.SoftwareName;
		}

		private void Btn_Ok_Click(object sender, EventArgs e)
		{
			string key = Ed_Key.Text.Trim();
			if (key == "")
			{
				MessageBox.Show("Veuillez saisir votre clé de déblocage.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (!SLib.sk.Check(key, true))
			{
				MessageBox.Show("La clé de déblocage saisie n'est pas valide.\r\n\r\nVérifiez votre saisie (majuscules, chiffres et tirets compris).", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				Ed_Key.SelectAll();
				Ed_Key.Focus();
				return;
			}
			RegistryLib.Value.Write(AppLib.AppData.SoftwareRegKey + "\\Registration", "Key", key);
			Data.SerialKey = key;
			DialogResult = DialogResult.OK;
		}
	}
}
