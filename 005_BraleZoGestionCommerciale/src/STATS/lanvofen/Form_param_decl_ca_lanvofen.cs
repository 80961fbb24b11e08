/*
 * Edits and loads the settings kept in the parametrage_declaration_ca_lanvofen table, of which
 * only the first row is ever read. On Load, Raz copies that row into the editors and then calls
 * Charger_params, which copies it again into public static fields that can be read without an
 * instance of the form. Saving, from the toolbar button or Ctrl+S, runs a single insert-or-update
 * statement built from the editors and always reloads the static fields afterwards. When the table
 * is empty, Charger_params warns the user and opens a new instance of this form so the settings
 * can be entered.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.STATS.lanvofen
{
    /// <summary>
    /// Table : parametrage_declaration_ca_lanvofen
	/// 
    /// 	CHAMP                         	| TYPE         | NULL | DEFAUT  | COMMENTAIRES
    /// 	pdce_taux_tabac_nb            	|Decimal  (5)  | X    | NULL    | 
    /// 	pdce_taux_carte_tel_presse    	|Decimal  (5)  | X    | NULL    | 
    /// 	pdce_taux_autres              	|Decimal  (5)  | X    | NULL    | 
    /// 	pdce_corner                   	|Char     (30) | X    | NULL    | 
    /// 	pdce_lubs                     	|Char     (30) | X    | NULL    | 
    /// 	pdce_gaz                      	|Char     (30) | X    | NULL    | 
    /// 	pdce_tabac                    	|Char     (30) | X    | NULL    | 
    /// 	pdce_tel_presse               	|Char     (30) | X    | NULL    | 
    /// 	pdce_lavage_exclu             	|Char     (30) | X    | NULL    | 
    /// 	pdce_taux_lavage              	|Decimal  (5)  | X    | NULL    | 
    /// 	pdce_taux_fdj                 	|Decimal  (5)  | X    | NULL    | 
    /// 	pdce_poste_com_fdj            	|Integer  (10) | X    | NULL    | 
    /// </summary>
    public partial class Form_param_decl_ca_lanvofen : Form
    {

        // VARIABLES

        public static decimal _to_tabac = 0, _to_tel_presse = 0 , _to_autre = 0, _to_lav = 0, _to_com_fdj = 0 ;
        public static string _fam_corner = "", _fam_lub = "", _fam_gaz = "", _fam_tabac = "", _fam_tel_presse = "", _fam_lav_exclue = "";
        public static int _poste_com_fdj = 0;

        /// <summary>
        /// Constructeur
        /// </summary>
        public Form_param_decl_ca_lanvofen()
        {
            // The designer code sets KeyPreview, so the form sees Ctrl+S before the focused editor
            // does; it also wires the Load and KeyDown handlers.
            this.InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// routine de raz
        /// </summary>
        private void Raz()
        {

            // Every error goes to ClassErreur; editors filled before the failing line keep their
            // new values, and those after it keep their old ones.
            try
            {
                BraleZo.BD.ClassBD clBD = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());
                clBD.Cmd.CommandText = "select * from parametrage_declaration_ca_lanvofen";
                DataTable dtt = new DataTable();
                clBD.DataAdapter.SelectCommand = clBD.Cmd;
                clBD.DataAdapter.Fill(dtt);
                // On an empty table the editors keep their designer defaults and Charger_params is
                // not called from here, so no warning or second form appears on Load.
                if (dtt.Rows.Count > 0)
                {
                    DataRow drr = dtt.Rows[0];

                    // A NULL in one of the three required rate columns makes Convert.ToDecimal
                    // throw, and the catch below reports it.
                    to_tabac_ultraMaskedEdit1.Value = Convert.ToDecimal(drr["pdce_taux_tabac_nb"]);
                    to_carte_presse_ultraMaskedEdit2.Value = Convert.ToDecimal(drr["pdce_taux_carte_tel_presse"]);
                    to_autre_ultraMaskedEdit3.Value = Convert.ToDecimal(drr["pdce_taux_autres"]);
                    fam_corner_ultraTextEditor3.Text = drr["pdce_corner"].ToString();
                    fam_lub_ultraTextEditor2.Text = drr["pdce_lubs"].ToString();
                    fam_gaz_ultraTextEditor4.Text = drr["pdce_gaz"].ToString();
                    fam_tabac_ultraTextEditor1.Text = drr["pdce_tabac"].ToString();
                    fam_tel_presse_ultraTextEditor1.Text = drr["pdce_tel_presse"].ToString();
                    fam_lav_exclue_ultraTextEditor1.Text = drr["pdce_lavage_exclu"].ToString();
                    // DBNull.ToString() gives an empty string, so a NULL column is skipped and the
                    // editor keeps whatever value it already had.
                    if (drr["pdce_taux_lavage"].ToString().Trim().Length > 0)
                    {
                        to_lavage_ultraMaskedEdit1.Value = Convert.ToDecimal(drr["pdce_taux_lavage"]);
                    }
                    if (drr["pdce_taux_fdj"].ToString().Trim().Length > 0)
                    {
                        to_fdj_ultraMaskedEdit1.Value = Convert.ToDecimal(drr["pdce_taux_fdj"]);
                    }
                    if (drr["pdce_poste_com_fdj"].ToString().Trim().Length > 0)
                    {
                        poste_comm_fdj_ultraTextEditor1.Text = drr["pdce_poste_com_fdj"].ToString().Trim();
                    }
                    // Runs its own query on the same table so the static fields match what the
                    // editors now show.
                    Charger_params();


                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.Appli_version);
            }
        }

        /// <summary>
        /// Static so it can run without a form. It overwrites the static fields from the first row,
        /// and only the three optional columns fall back to 0 when they are blank.
        /// </summary>
        public static void Charger_params()
        {
            try
            {
                BD.ClassBD clBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                clBD.Cmd.CommandText = "select * from parametrage_declaration_ca_lanvofen";
                DataTable dtt = new DataTable();
                clBD.DataAdapter.SelectCommand = clBD.Cmd;
                clBD.DataAdapter.Fill(dtt);
                if (dtt.Rows.Count > 0)
                {
                    DataRow drr = dtt.Rows[0];

                    // A NULL here throws and stops the copy partway: for example, if
                    // pdce_taux_autres is NULL, _to_tabac and _to_tel_presse are updated but all
                    // the family strings keep their previous values.
                    _to_tabac = Convert.ToDecimal(drr["pdce_taux_tabac_nb"]);
                    _to_tel_presse = Convert.ToDecimal(drr["pdce_taux_carte_tel_presse"]);
                    _to_autre = Convert.ToDecimal(drr["pdce_taux_autres"]);
                    // Each family field is a comma-separated list of family numbers, kept as one
                    // string and not split here; a NULL becomes "". It is not trimmed, so any
                    // padding from a Char column stays in the value.
                    _fam_corner = drr["pdce_corner"].ToString();
                    _fam_lub = drr["pdce_lubs"].ToString();
                    _fam_gaz = drr["pdce_gaz"].ToString();
                    _fam_tabac = drr["pdce_tabac"].ToString();
                    _fam_tel_presse = drr["pdce_tel_presse"].ToString();
                    _fam_lav_exclue = drr["pdce_lavage_exclu"].ToString();
                    // A blank optional column resets the static field to zero, its starting
                    // value.
                    if (drr["pdce_taux_lavage"].ToString().Trim().Length > 0)
                    {
                        _to_lav = Convert.ToDecimal(drr["pdce_taux_lavage"]);
                    }
                    else
                    {
                        _to_lav = 0;
                    }
                    if (drr["pdce_taux_fdj"].ToString().Trim().Length > 0)
                    {
                        _to_com_fdj = Convert.ToDecimal(drr["pdce_taux_fdj"]);
                    }
                    else
                    {
                        _to_com_fdj = 0;
                    }
                    if (drr["pdce_poste_com_fdj"].ToString().Trim().Length > 0)
                    {
                        _poste_com_fdj = Convert.ToInt32(drr["pdce_poste_com_fdj"]);
                    }
                    else
                    {
                        _poste_com_fdj = 0;
                    }

                }
                else
                {
                    // Reached only when the table has no rows. Show returns at once, so the caller
                    // continues with the static fields unchanged.
                    MessageBox.Show("Aucun parametre défini ! Vous devez commencer par le faire !");
                    Form_param_decl_ca_lanvofen f = new Form_param_decl_ca_lanvofen();
                    f.Show();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.Appli_version);
            }
        }

        /// <summary>
        /// Builds one T-SQL batch: insert if the table has no row, otherwise update. The update has
        /// no WHERE clause, so it writes every row, which is the single row that the insert branch
        /// creates.
        /// </summary>
        private void Enregistrer()
        {
            BD.ClassBD clBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // ExecuteNonQuery needs an open connection; the finally block closes it.
                clBD.Cmd.Connection.Open();
                clBD.Cmd.CommandText = "if not exists (select pdce_corner from parametrage_declaration_ca_lanvofen) "
                         + " insert into parametrage_declaration_ca_lanvofen "
                         + " (pdce_taux_tabac_nb,pdce_taux_carte_tel_presse,pdce_taux_autres,pdce_corner,pdce_lubs,pdce_gaz,pdce_tabac,pdce_tel_presse,pdce_lavage_exclu,pdce_taux_lavage,pdce_taux_fdj,pdce_poste_com_fdj) "
                         + " values (@pdce_taux_tabac_nb,@pdce_taux_carte_tel_presse,@pdce_taux_autres,@pdce_corner,@pdce_lubs,@pdce_gaz,@pdce_tabac,@pdce_tel_presse,@pdce_lavage_exclu,@pdce_taux_lavage,@pdce_taux_fdj,@pdce_poste_com_fdj) "

                         + " else "
                         + " update parametrage_declaration_ca_lanvofen set pdce_taux_tabac_nb=@pdce_taux_tabac_nb,pdce_taux_carte_tel_presse=@pdce_taux_carte_tel_presse, "
                         + " pdce_taux_autres=@pdce_taux_autres,pdce_corner=@pdce_corner,pdce_lubs=@pdce_lubs,pdce_gaz=@pdce_gaz,pdce_tabac=@pdce_tabac,pdce_tel_presse=@pdce_tel_presse "
                         + " , pdce_lavage_exclu=@pdce_lavage_exclu "

                         + " ,pdce_taux_lavage=@pdce_taux_lavage,pdce_taux_fdj=@pdce_taux_fdj,pdce_poste_com_fdj=@pdce_poste_com_fdj ";




                // The input masks limit what can be typed, e.g. {double:1.3} allows one integer
                // digit and three decimals for the tobacco rate, and {double:2.2} allows two and
                // two.
                clBD.AjouterParam("@pdce_taux_tabac_nb", Convert.ToDecimal(to_tabac_ultraMaskedEdit1.Value));
                clBD.AjouterParam("@pdce_taux_carte_tel_presse", Convert.ToDecimal(to_carte_presse_ultraMaskedEdit2.Value));
                clBD.AjouterParam("@pdce_taux_autres", Convert.ToDecimal(to_autre_ultraMaskedEdit3.Value));
                // The lists are trimmed before saving, so padding is not stored.
                clBD.AjouterParam("@pdce_corner", fam_corner_ultraTextEditor3.Text.Trim());
                clBD.AjouterParam("@pdce_lubs", fam_lub_ultraTextEditor2.Text.Trim());
                clBD.AjouterParam("@pdce_gaz", fam_gaz_ultraTextEditor4.Text.Trim());
                clBD.AjouterParam("@pdce_tabac", fam_tabac_ultraTextEditor1.Text.Trim());
                clBD.AjouterParam("@pdce_tel_presse", fam_tel_presse_ultraTextEditor1.Text.Trim());
                clBD.AjouterParam("@pdce_lavage_exclu", fam_lav_exclue_ultraTextEditor1.Text.Trim());
                // An empty optional editor is stored as NULL rather than zero. Loading then resets
                // the static field to zero.
                if (to_lavage_ultraMaskedEdit1.Text.Trim().Length > 0)
                {
                    clBD.AjouterParam("@pdce_taux_lavage", Convert.ToDecimal(to_lavage_ultraMaskedEdit1.Value));
                }
                else
                { 
                    clBD.AjouterParam("@pdce_taux_lavage", DBNull.Value); 
                }
                if (to_fdj_ultraMaskedEdit1.Text.Trim().Length > 0)
                {
                      // Parsed from Text with the current culture's number format, unlike the
                      // lavage rate, which is read from Value.
                      clBD.AjouterParam("@pdce_taux_fdj", Convert.ToDecimal(to_fdj_ultraMaskedEdit1.Text));
                }
                else
                {
                     clBD.AjouterParam("@pdce_taux_fdj", DBNull.Value);
                }
                if (poste_comm_fdj_ultraTextEditor1.Text.Trim().Length>0)
                {
                      // Text that is not a number throws FormatException here, before
                      // ExecuteNonQuery, so nothing is written and the catch reports the error.
                      clBD.AjouterParam("@pdce_poste_com_fdj", Convert.ToInt32(poste_comm_fdj_ultraTextEditor1.Text.Trim()));
                }
                else
                {
                      clBD.AjouterParam("@pdce_poste_com_fdj", DBNull.Value);
                }
                clBD.Cmd.ExecuteNonQuery();
                // Shown only when the statement ran without an exception.
                MessageBox.Show("Enregistrement effectué avec succès !");

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.Appli_version);
            }
            finally
            {
                // Runs even after a failed save, so the static fields always reflect the database
                // and not the editors; if the table is still empty, this reload opens another
                // parameter form.
                clBD.Cmd.Connection.Close();
                Charger_params();
            }

        }
        #region //Routines evenementielles
        /// <summary>
        /// Fills the editors from the stored row each time the form opens.
        /// </summary>
        private void Form_param_decl_ca_lanvofen_Load(object sender, EventArgs e)
        {
            Raz();
        }



        private void Form_param_decl_ca_lanvofen_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl+S is handled; Enregistrer catches its own errors, so this catch sees
                // only what happens outside it.
                if (e.Control == true && e.KeyCode == Keys.S)
                {
                   Enregistrer();


                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + BraleZo.GestionCommerciale.Class_var.Appli_version);
            }
        }




        /// <summary>
        /// Same save path as Ctrl+S.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
        #endregion routines evenementielles
    }
}
