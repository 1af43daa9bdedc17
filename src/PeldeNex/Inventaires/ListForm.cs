namespace PeldeNex.Inventaires
{
    /// <summary>
    /// Mode d'ouverture d'une fenêtre de liste : gestion (bouton Fermer, double-clic = modifier)
    /// ou sélection (Ok/Annuler, double-clic = choisir).
    /// </summary>
    public static class ListForm
    {
        public enum Type
        {
            List,
            Selection
        }
    }
}
