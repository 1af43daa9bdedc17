using System.Windows.Forms;

namespace SharewareLib
{
	/// <summary>Bon de commande par courrier : logiciel, version et prix, règlement par chèque ou mandat.</summary>
	public partial class OrderForm : Form
	{
		public OrderForm()
		{
			InitializeComponent();
			Text = "Bon de commande - " + Data.SoftwareName;
			Lab_Product.Text = Data.SoftwareName + " " + Data.SoftwareVersion + " - Version Premium (licence 1 poste)";
			Lab_Price.Text = "Prix : " + Data.Price;
			Lab_Text.Text = "Règlement par chèque ou mandat.\r\n\r\nImprimez ou recopiez ce bon, indiquez vos nom, adresse et adresse e-mail, " +
				"et envoyez-le avec votre règlement. Vous recevrez votre clé de déblocage, à saisir par le menu « Enregistrement Premium > Saisie de la clé de déblocage ».";
		}
	}
}
