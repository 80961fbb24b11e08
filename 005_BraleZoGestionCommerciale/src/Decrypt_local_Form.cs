namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Ruban "Décrypter bd" : décodage des données locales cachées du programme. Par règle du
    /// projet, aucun décodeur n'est écrit : la fenêtre porte son titre et n'agit pas.
    /// </summary>
    public class Decrypt_local_Form : divers.depannage.Form_depannage_vide
    {
        public Decrypt_local_Form()
            : base("Décrypter bd")
        {
        }
    }
}
