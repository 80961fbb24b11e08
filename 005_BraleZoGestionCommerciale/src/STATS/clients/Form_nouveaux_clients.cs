namespace BraleZo.GestionCommerciale.clients.credit
{
    /// <summary>
    /// Liste des nouveaux clients : les clients en compte créés sur la période
    /// (Form_liste_nvo_clients_periode).
    /// </summary>
    public class Form_nouveaux_clients : Form_liste_nvo_clients_periode
    {
    }
}
