namespace PeldeNex.Inventaires
{
	public partial class fMain
	{
		/// <summary>
		/// Contrôle de l'exécution : relit et vérifie la clé (jhgdxskukuhlygv), avant les
		/// contrôles des timers Timer_CheckVersion et Timer_Test qui en lisent le résultat.
		/// </summary>
		private void CheckExecution()
		{
			jhgdxskukuhlygv();
		}
	}
}
