/*
 * Gives each TableAdapter a fixed SQL select, set by its subclass constructor. Fill runs that
 * select into the table it is given, and the form code calls Fill to load or reload a grid. Each
 * call builds its own ClassBD from the current Class_var settings. No connection object is kept
 * between calls.
 */
using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.Autogest.DataSet1TableAdapters
{
    /// <summary>
    /// Base commune des TableAdapters de DataSet1 : la connexion est celle de la base d'Autogest
    /// (Class_var), la requête de remplissage lit la table du schéma livré.
    /// </summary>
    public class ClassTableAdapter : System.ComponentModel.Component
    {
        /// <summary>
        /// The select text is fixed when the adapter is created and is not changed afterwards.
        /// </summary>
        private readonly string requete;

        public bool ClearBeforeFill { get; set; }

        protected ClassTableAdapter(string requete)
        {
            this.requete = requete;
            // ClearBeforeFill defaults to true, so a repeated Fill replaces the table's rows by
            // default.
            ClearBeforeFill = true;
        }

        public virtual int Fill(DataTable dataTable)
        {
            // Without this clear, DataAdapter.Fill adds the new rows to those already present.
            // These tables define no primary key, so existing rows are not matched and a second
            // load would duplicate every row.
            if (ClearBeforeFill)
                dataTable.Clear();
            // The bd_type, catalog, server and instance settings are read again on each call, so a
            // Fill always targets the database Class_var currently names.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            bd.DataAdapter.SelectCommand = bd.Cmd;
            // Returns the count reported by DataAdapter.Fill, that is, the number of rows added to
            // the table by this call.
            return bd.DataAdapter.Fill(dataTable);
        }
    }

    public partial class mode_reglementTableAdapter : ClassTableAdapter { public mode_reglementTableAdapter() : base("select * from mode_reglement order by mr_ordre, mr_id") { } }
    public partial class raison_locTableAdapter : ClassTableAdapter { public raison_locTableAdapter() : base("select * from raison_loc order by rais_id") { } }
    public partial class LIEU_livraisonTableAdapter : ClassTableAdapter { public LIEU_livraisonTableAdapter() : base("select * from lieu_livraison") { } }
    public partial class CATEGORIE_locTableAdapter : ClassTableAdapter { public CATEGORIE_locTableAdapter() : base("select * from categorie_loc") { } }
    public partial class VEHICULE_locTableAdapter : ClassTableAdapter { public VEHICULE_locTableAdapter() : base("select * from vehicule_loc") { } }
    /// <summary>
    /// Réservations avec le client (personne) : la liste de Form_resa_grid.
    /// </summary>
    public partial class reserv_loc_gridTableAdapter : ClassTableAdapter { public reserv_loc_gridTableAdapter() : base("select reservation_loc.*, personne.* from reservation_loc left join personne on personne.pers_id = reservation_loc.rl_client order by reservation_loc.rl_num_reserv desc") { } }
}
