namespace BraleZo.GestionCommerciale.sav
{
    /// <summary>
    /// Fiche technique d'une fiche SAV de gros électroménager : même fiche que le petit
    /// électroménager, sous son titre. Le second argument des appelants vaut toujours 0.
    /// </summary>
    public class Form_edit_fiche_tech_gros_electro : Form_edit_fiche_tech_petit_electro
    {
        public Form_edit_fiche_tech_gros_electro(int fs_id, int centavant)
            : base(fs_id)
        {
            this.Text = "FICHE TECHNIQUE SAV GROS ELECTROMENAGER N° " + fs_id;
            titre_label.Text = this.Text;
        }
    }
}
