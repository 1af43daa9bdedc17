using System;
using System.Windows.Forms;

namespace CommonLib
{
	/// <summary>A propos : logiciel, version, copyright et site web (AppLib.SoftwareDesc).</summary>
	public partial class AboutBoxForm : Form
	{
		public AboutBoxForm()
		{
			InitializeComponent();
			Text = "A propos de " + AppLib.SoftwareDesc.SoftName;
			Lab_Name.Text = AppLib.SoftwareDesc.SoftName;
			Lab_Version.Text = "Version " + AppLib.SoftwareDesc.GetShortVersionString() + " (" + AppLib.SoftwareDesc.Version + ")";
			Lab_Copyright.Text = AppLib.SoftwareDesc.GetCopyrightString();
			Link_WebSite.Text = AppLib.SoftwareDesc.WebSite;
			Btn_Ok.Text = Dialog.BtnText;
			// Initial focus goes to OK rather than to the link.
			ActiveControl = Btn_Ok;
		}

		private void Link_WebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			ProcessExe.Web(AppLib.SoftwareDesc.WebSite);
		}
	}
}
