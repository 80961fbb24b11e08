using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Contrats en retard : contrats non clos dont la fin de location est passée. Au démarrage
    /// (toujours = false) la fenêtre se ferme d'elle-même quand il n'y en a aucun ; depuis le menu
    /// (toujours = true) elle s'ouvre dans tous les cas.
    /// </summary>
    public partial class FormListeRetard : Form
    {
        public FormListeRetard(bool toujours)
        {
            InitializeComponent();
            int nb = Charger();
            if (!toujours && nb <= 0)
            {
                this.Dispose();
            }
        }

        /// <summary>
        /// Lit les contrats en retard ; rend leur nombre, -1 en cas d'erreur.
        /// </summary>
        private int Charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "select rl_contrat, rl_num_reserv, pers_nom, pers_prenom, pers_tel, pers_gsm, rl_vehicule, rl_debut_loc, rl_fin_loc " +
                    " from reservation_loc left join personne on pers_id = rl_client " +
                    " where rl_contrat > 0 and (rl_clos is null or rl_clos <> 'O') and rl_fin_loc < @maintenant order by rl_fin_loc";
                bd.AjouterParam("@maintenant", DateTime.Now);
                DataTable tbl = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tbl);
                retards_ultraGrid.DataSource = tbl;
                return tbl.Rows.Count;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return -1;
            }
        }
    }
}
