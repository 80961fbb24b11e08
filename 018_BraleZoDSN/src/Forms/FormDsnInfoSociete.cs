/*
 * Lists the company records used for the DSN in a grid bound to a BindingSource, filling it
 * through C_DataService when the form loads and writing grid edits back through an entity context
 * when the navigator's save button is clicked. InitializeRow highlights the row whose dsn_actif is
 * true and keeps it in CurrentInfoDsn. The save handler then copies that row's contact, emitter
 * and CRE fields onto newly added rows. A new row (dsn_id 0) is inserted only if no stored row
 * shares its six identifying fields and IsValid accepts it. An existing row updates address and
 * name fields on the stored row matching those six fields.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.DSN.DAL;
using Infragistics.Win;
using BraleZo.DSN.Services;
using BraleZo.DSN.Classe;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.Forms
{
    public partial class FormDsnInfoSociete : Form
    {
        /// <summary>
        /// Set by InitializeRow to the entity of a row whose dsn_actif is true; it stays null when
        /// no such row exists, and the save handler then leaves the shared administrative fields of
        /// new rows as typed.
        /// </summary>
        public BraleZo.DSN.DAL.infos_dsn CurrentInfoDsn { get; set; }
        /// <summary>
        /// Connection settings handed to C_DataService and turned into an entity connection string
        /// for saving.
        /// </summary>
        public BraleZo.BD.ClassBD ClassBd { get; set; }

        /// <summary>
        /// The Load handler reads ClassBd, and Load runs after the constructor, so assigning it
        /// after InitializeComponent is enough.
        /// </summary>
        public FormDsnInfoSociete(BraleZo.BD.ClassBD classBd)
        {
            InitializeComponent();
            ClassBd = classBd;
        }

        private void FormDsnInfoSociete_Load(object sender, EventArgs e)
        {
            var dataService = new C_DataService(ClassBd);
            // Replacing the design-time type with the loaded list makes the grid build its rows,
            // which fires InitializeRow and sets CurrentInfoDsn.
            infos_dsnBindingSource.DataSource = dataService.F_GetListDsnInfo();
        }

        private void infos_dsnUltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The entity behind the double-clicked row is passed to F_SetDsnInfoActif; on success
            // DialogResult becomes OK, which ends the form when it was opened with ShowDialog.
            var infosDSN = e.Row.ListObject as DAL.infos_dsn;

            var dataService = new C_DataService(ClassBd);
            if (dataService.F_SetDsnInfoActif(infosDSN))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void infos_dsnBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            try
            {
                // One context serves the whole loop, but SaveChanges runs per row, so rows saved
                // before an exception stay saved and the rows after it are not processed.
                using (var context = new DAL.DsnEntities(C_DsnService.ClassBdToEntityConnectionString(ClassBd)))
                {
                    // Check every row in infos_dsnUltraGrid
                    foreach (UltraGridRow row in infos_dsnUltraGrid.Rows)
                    {
                        // dsn_id 0 marks a row added in the grid and not yet stored; any other id
                        // is treated as an existing record.
                        var infos = row.ListObject as DAL.infos_dsn;

                        // Check if this new row is already present in the DB
                        if (infos != null && infos.dsn_id == 0)
                        {
                            // AsEnumerable loads the whole table and compares in memory with exact
                            // string equality, so a value differing only in case or spacing counts
                            // as a different company.
                            var foundRow = from i in context.infos_dsn.AsEnumerable()
                                           where i.dsn_numero_fraction == infos.dsn_numero_fraction
                                           && i.dsn_siege_siren == infos.dsn_siege_siren
                                           && i.dsn_siege_nic == infos.dsn_siege_nic
                                           && i.dsn_siege_code_apen == infos.dsn_siege_code_apen
                                           && i.dsn_etab_nic == infos.dsn_etab_nic
                                           && i.dsn_etab_APET == infos.dsn_etab_APET
                                           select i;

                            // ReSharper disable once PossibleMultipleEnumeration
                            if (foundRow.ToList().Count == 0)
                            {
                                // Check integrity for mandatory fields
                                if (IsValid(infos))
                                {
                                    //Get the next id
                                    infos.dsn_id = context.infos_dsn.Any() ? context.infos_dsn.Max(i => i.dsn_id) + 1 : 1;

                                    // Set the same administrative informations for all sociétés
                                    if (CurrentInfoDsn != null)
                                    {
                                    // Shared fields come from the active row; with no active row
                                    // they stay as entered. The id set just above is Max + 1 read
                                    // after each SaveChanges, so with a stored maximum of 4, two
                                    // new rows in one click get 5 and then 6.
                                    infos.dsn_contact_decl_nom = CurrentInfoDsn.dsn_contact_decl_nom;
                                    infos.dsn_contact_decl_tel = CurrentInfoDsn.dsn_contact_decl_tel;
                                    infos.dsn_contact_decl_mail = CurrentInfoDsn.dsn_contact_decl_mail;
                                    infos.dsn_emetteur_civ = CurrentInfoDsn.dsn_emetteur_civ;
                                    infos.dsn_emetteur_nom_prenom = CurrentInfoDsn.dsn_emetteur_nom_prenom;
                                    infos.dsn_emetteur_domaine = CurrentInfoDsn.dsn_emetteur_domaine;
                                    infos.dsn_emetteur_tel = CurrentInfoDsn.dsn_emetteur_tel;
                                    infos.dsn_emetteur_fax = CurrentInfoDsn.dsn_emetteur_fax;
                                    infos.dsn_emetteur_mail = CurrentInfoDsn.dsn_emetteur_mail;
                                    infos.dsn_dest_cre_siren = CurrentInfoDsn.dsn_dest_cre_siren;
                                    infos.dsn_dest_cre_nic = CurrentInfoDsn.dsn_dest_cre_nic;
                                    infos.dsn_dest_cre_mail = CurrentInfoDsn.dsn_dest_cre_mail;
                                    infos.dsn_dest_cre_password = CurrentInfoDsn.dsn_dest_cre_password;
                                    }

                                    // Add this new infoot in the DB
                                    context.infos_dsn.Add(infos);

                                    // Save the changes on the DB
                                    context.SaveChanges();
                                    // Shown once per inserted row, so saving three new rows shows
                                    // three messages.
                                    MessageBox.Show(@"Enregistrement réalisé avec succés");
                                }
                            }
                            else
                            {
                                // The duplicate row is not saved, and the loop goes on with the
                                // remaining rows.
                                MessageBox.Show(@"Société déjà existante dans la liste DSN, veuillez vérifier les infos","BraleZo DSN",MessageBoxButtons.OK,MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // Existing rows must pass the same mandatory checks; a failing row
                            // shows its message and is skipped without any update.
                            if (IsValid(infos))
                            {
                                // The stored row is found by the six identifying fields, not by
                                // dsn_id, so when one of those fields was edited in the grid no
                                // row matches and nothing is written.
                                var foundRow = (from i in context.infos_dsn.AsEnumerable()
                                                where infos != null
                                                && (i.dsn_numero_fraction == infos.dsn_numero_fraction
                                                && i.dsn_siege_siren == infos.dsn_siege_siren
                                                && i.dsn_siege_nic == infos.dsn_siege_nic
                                                && i.dsn_siege_code_apen == infos.dsn_siege_code_apen
                                                && i.dsn_etab_nic == infos.dsn_etab_nic
                                                && i.dsn_etab_APET == infos.dsn_etab_APET)
                                                select i).FirstOrDefault();

                                // ReSharper disable once InvertIf
                                if (foundRow != null && infos != null)
                                {
                                    // Only these seven columns are copied onto the stored entity;
                                    // other columns edited in the grid are not written by this
                                    // branch.
                                    foundRow.dsn_siege_cpost = infos.dsn_siege_cpost;
                                    foundRow.dsn_siege_compl_loc = infos.dsn_siege_compl_loc;
                                    foundRow.dsn_siege_service_distrib = infos.dsn_siege_service_distrib;
                                    foundRow.dsn_path_DB_V1 = infos.dsn_path_DB_V1;
                                    foundRow.dsn_siege_localite = infos.dsn_siege_localite;
                                    foundRow.dsn_Societe_Nom = infos.dsn_Societe_Nom;
                                    foundRow.dsn_Etablissement_Nom = infos.dsn_Etablissement_Nom;
                                    context.SaveChanges();
                                }
                            }
                        }

                    }

                }
            }
            catch (Exception ex)
            {
                // Logs the full exception text together with the current company name and version.
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " v." + C_Var.Maj);
            }
        }

        /// <summary>
        /// Checks ten mandatory fields in a fixed order and stops at the first null or empty one,
        /// showing only its message. For example, a row with both SIREN and postcode empty reports
        /// only the SIREN message and returns false.
        /// </summary>
        private bool IsValid(DAL.infos_dsn infos)
        {
            var result = true;

            if (string.IsNullOrEmpty(infos.dsn_numero_fraction))
            {
                MessageBox.Show(@"Le numéro de fraction est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_siege_siren))
            {
                MessageBox.Show(@"Le numéro SIREN Siége est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_siege_nic))
            {
                MessageBox.Show(@"Le numéro NIC Siége est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_siege_code_apen))
            {
                MessageBox.Show(@"Le numéro APE Siége est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_etab_nic))
            {
                MessageBox.Show(@"Le numéro NIC Etablissement est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_etab_APET))
            {
                MessageBox.Show(@"Le numéro APE Etablissement est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_siege_cpost))
            {
                MessageBox.Show(@"Le code postal est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_siege_compl_loc))
            {
                MessageBox.Show(@"Le complément localisation est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_siege_localite))
            {
                MessageBox.Show(@"La localité est obligatoire");
                result = false;
            }
            else if (string.IsNullOrEmpty(infos.dsn_siege_service_distrib))
            {
                MessageBox.Show(@"Le service distributeur est obligatoire");
                result = false;
            }

            return result;
        }

        private void infos_dsnUltraGrid_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // The cell holds an object; Equals(true) matches only a boxed boolean true, so a null
            // or false value keeps the default row look.
            var actif = e.Row.Cells["dsn_actif"].Value;
            if (actif != null && actif.Equals(true))
            {
                e.Row.Appearance.ForeColor =  System.Drawing.Color.Green;
                e.Row.Appearance.FontData.Bold = DefaultableBoolean.True;
                e.Row.Appearance.BackColor = System.Drawing.Color.LightYellow;
                // Rows initialize one by one, so if several rows are active the last one
                // initialized becomes CurrentInfoDsn.
                CurrentInfoDsn = e.Row.ListObject as DAL.infos_dsn;
            }
        }

        private void infos_dsnUltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            
        }
    }
}
