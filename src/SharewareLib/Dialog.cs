namespace SharewareLib
{
	public static class Dialog
	{
		/// <summary>Rappel de la version d'évaluation : logiciel, prix et limitation.</summary>
		public static void Message()
		{
			using (MessageForm f = new MessageForm()) f.ShowDialog();
		}

		/// <summary>Bon de commande par courrier (chèque ou mandat).</summary>
		public static void Order()
		{
			using (OrderForm f = new OrderForm()) f.ShowDialog();
		}

		/// <summary>Saisie de la clé de déblocage.</summary>
		public static void SerialKey()
		{
			using (SerialKeyForm f = new SerialKeyForm()) f.ShowDialog();
		}
	}
}
