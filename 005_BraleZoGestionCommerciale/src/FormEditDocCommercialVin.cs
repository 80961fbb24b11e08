using System;
using System.Data;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Éditeur des documents commerciaux (devis, bons de commande, factures) des sociétés de vin :
    /// c'est l'éditeur des sociétés habitat (FormEditDocCommercialHabitat), qui lit les mêmes
    /// tables. Il s'ouvre par l'id du document ou, quand par_num_fac est vrai, par le numéro
    /// d'une facture (fv_fac_num), comme la liste des factures et BL le lui donne.
    /// </summary>
    public class FormEditDocCommercialVin : FormEditDocCommercialHabitat
    {
        public FormEditDocCommercialVin(int id, string type, bool par_num_fac)
            : base(par_num_fac && type == "F" ? IdFacture(id) : id, type)
        {
        }

        /// <summary>
        /// L'id (fv_id) de la facture de numéro num_fac ; 0 si elle n'existe pas.
        /// </summary>
        private static int IdFacture(int num_fac)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = " select fv_id from facture_vente where fv_fac_num=@num ";
                bd.AjouterParam("@num", num_fac);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0) return Convert.ToInt32(dt.Rows[0]["fv_id"]);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            return 0;
        }
    }
}
