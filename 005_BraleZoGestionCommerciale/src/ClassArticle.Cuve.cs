using System;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    public partial class ClassArticle
    {
        /// <summary>
        /// "O" quand une cuve de ce carburant a ses ventes contrôlées par le registre
        /// (cuve.cuv_controle_vente), sinon "N" ; lu dans la base à chaque appel.
        /// </summary>
        public string cuve_controle_vente
        {
            get
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {
                    bd.Cmd.Connection.Open();
                    bd.Cmd.CommandText = "select count(1) from cuve where cuv_carburant=@art and cuv_controle_vente='O'";
                    bd.AjouterParam("@art", art_id);
                    return Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0 ? "O" : "N";
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                    return "N";
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }
    }
}
