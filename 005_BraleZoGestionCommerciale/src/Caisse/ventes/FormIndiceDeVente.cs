namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Indices de vente de la caisse (de la sous-caisse quand elle est donnée) : nombre de
    /// tickets, chiffre d'affaires TTC, panier moyen et articles par ticket.
    /// </summary>
    public class FormIndiceDeVente : Form_liste_choix
    {
        public FormIndiceDeVente(int caisse, int sous_caisse)
        {
            Text = "INDICES DE VENTE";
            titre_label.Text = "INDICES DE VENTE - CAISSE " + caisse;
            ok_button.Visible = false;
            annuler_button.Text = "Fermer";
            Charger("select count(distinct v_ticket) as \"Tickets\", coalesce(sum(v_ht+v_tva),0) as \"CA TTC\", " +
                    "case when count(distinct v_ticket)=0 then 0 else round(coalesce(sum(v_ht+v_tva),0)/count(distinct v_ticket),2) end as \"Panier moyen\", " +
                    "case when count(distinct v_ticket)=0 then 0 else round(coalesce(sum(v_qte),0)/count(distinct v_ticket),2) end as \"Articles par ticket\" " +
                    "from vente where v_caisse=@caisse and (@sous_caisse<=0 or v_sous_caisse=@sous_caisse)",
                    "@caisse", caisse, "@sous_caisse", sous_caisse);
        }
    }
}
