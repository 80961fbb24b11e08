/*
 * Dialog for a driver delivery planning that works in two modes, chosen by the constructor.
 * Without a planning id it only collects a driver, a helper and a date, checks them in valider and
 * hands them back through public fields with DialogResult.OK. With a planning id, Load runs raz,
 * which fills both pick lists and then calls charger_planning. That method shows the toolbar and
 * grid, reads the livraison_meuble header, and loads the invoices of that planning with their
 * article lines. Enregistrer then rewrites the header and the livraison_fac rows from the visible
 * grid rows in one transaction, while Imprimer and Excel output the grid as shown.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using BraleZo.ComptaPaye;
using System.Drawing;

namespace BraleZo.GestionCommerciale.depot
{
    public partial class Form_planning_livraison_chauffeur : Form
    {
        /// <summary>
        /// Set by valider only in create mode, for the code that showed the form to read once it
        /// closes with OK. Enregistrer declares locals with the same names and leaves these fields
        /// untouched.
        /// </summary>
        public int _chauf_id,_man_id;
        public DateTime _date_liv;
        /// <summary>
        /// Zero, the default from the parameterless constructor, means create mode. A positive
        /// value is the livraison_meuble id to edit; it makes charger_planning show the grid and
        /// makes valider save instead of returning.
        /// </summary>
        private int _planning_id;
        #region contructeurs
        public Form_planning_livraison_chauffeur()
        {
            InitializeComponent();
            // appliquer la couleur au formulaire
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// The id is only read once Load runs, so storing it after InitializeComponent is early
        /// enough.
        /// </summary>
        public Form_planning_livraison_chauffeur(int planning_id)
        {
            InitializeComponent();
            // appliquer la couleur au formulaire
            Utilisateur.Class_var.Appliquer_couleur(this);
            this._planning_id = planning_id;
        }
        #endregion

        #region fonctions
        /// <summary>
        /// Both adapters clear before filling, so a second call reloads the lists instead of
        /// appending to them. The lists must be filled before charger_planning runs, because
        /// setting SelectedValue there only finds a driver or helper already present in the bound
        /// table. In edit mode, charger_planning replaces the empty selections made here.
        /// </summary>
        private void raz()
        {
            try
            {
                manoeuvreTableAdapter.Fill(dataSet_meuble.manoeuvre);
                chauffeurTableAdapter.Fill(dataSet_meuble.chauffeur);
                man_comboBox1.SelectedItem = null;
                chauf_comboBox1.SelectedItem = null;
                this.ActiveControl = this.chauf_comboBox1;
                charger_planning();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
            }
        }
        private void valider()
        {
            try
            {
                if (chauf_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un chauffeur !");
                    chauf_comboBox1.Focus();
                    return;
                }
                if (man_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un manoeuvre !");
                    man_comboBox1.Focus();
                    return;
                }
                // The comparison keeps the editor's time of day, so any moment today passes and
                // anything before today's midnight fails. The date part alone is kept when the
                // value is stored.
                if (date_ultraDateTimeEditor1.DateTime < DateTime.Today)
                {
                    MessageBox.Show("La date doit être supérieure ou égale à celle d'ajourd'hui !");
                    date_ultraDateTimeEditor1.Focus();
                    return;
                }
                // In create mode nothing is written to the database: the choices go to the public
                // fields, and setting DialogResult closes a form shown modally. In edit mode the
                // same three checks guard the save.
                if(_planning_id==0)
                {
                    _chauf_id = Convert.ToInt32(chauf_comboBox1.SelectedValue);
                    _man_id = Convert.ToInt32(man_comboBox1.SelectedValue);
                    _date_liv = date_ultraDateTimeEditor1.DateTime.Date;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
            }
        }
        private void charger_planning()
        {
            try
            {
                if(_planning_id>0)
                {
                    toolStrip1.Visible = true;
                    ultraGroupBox2.Visible = true;
                    Height = 700;
                    WindowState = FormWindowState.Maximized;
                    this.Text = "MODIFICATION/EDITION PLANNING N° " + _planning_id.ToString();
                    BD.ClassBD cnx = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    cnx.AjouterParam("@id", _planning_id);
                    cnx.Cmd.CommandText = "select * from livraison_meuble where lm_id=@id";
                    DataTable DT = new DataTable();
                    cnx.DataAdapter.SelectCommand = cnx.Cmd;
                    cnx.DataAdapter.Fill(DT);
                    chauf_comboBox1.SelectedValue = DT.Rows[0]["lm_chauffeur"];
                    man_comboBox1.SelectedValue = DT.Rows[0]["lm_manoeuvre"];
                    date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(DT.Rows[0]["lm_date"]);
                    cnx.Cmd.CommandText = "select * from livraison_fac where lf_livraison=@id";
                    cnx.DataAdapter.SelectCommand = cnx.Cmd;
                    DataTable DT2 = new DataTable();
                    cnx.DataAdapter.Fill(DT2);
                    // Invoices and their article lines are filled for the same planning. The
                    // grid's child band shows the lines under each invoice through the dataset
                    // relation, and ExpandAll opens every level.
                    fac_a_livrerTableAdapter.FillBy_liv(dataSet1.fac_a_livrer,_planning_id);
                    vente_stock_facTableAdapter.FillBy_liv(dataSet1.vente_stock_fac, _planning_id);
                    ultraGrid.Rows.ExpandAll(true);
                    foreach(UltraGridRow ligne in ultraGrid.Rows)
                    {
                        // The delivery order is not part of fac_a_livrer, so each row looks up its
                        // invoice number in the livraison_fac rows. For invoice 1024 the filter is
                        // lf_fac_num=1024, and the first match's lf_ordre becomes N°. An invoice
                        // with no match makes the index throw, which stops the loop and is logged.
                        ligne.Cells["num"].Value = DT2.Select("lf_fac_num=" + ligne.Cells["fv_fac_num"].Value.ToString())[0]["lf_ordre"];
                        // reste is the grid formula [TTC] - [regle]. With TTC 150 and regle 100 it
                        // gives 50, so the row gets a red-to-white gradient, while a settled or
                        // null balance keeps the default look.
                        if(ligne.Cells["reste"].Value!=DBNull.Value && Convert.ToDecimal(ligne.Cells["reste"].Value)>0)
                        {
                            ligne.Appearance.BackColor = Color.Red;
                            ligne.Appearance.BackColor2 = Color.White;
                            ligne.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
            }
        }
        /// <summary>
        /// Acts only when the active grid row is also selected; with no active row the property
        /// access throws and the outer catch logs it. After confirmation it opens a transaction,
        /// records the current user through ChargerUtilCour and commits. The finally block closes
        /// the connection whatever happened.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                if(ultraGrid.ActiveRow.Selected)
                {
                    int _numero = Convert.ToInt32(ultraGrid.ActiveRow.Cells["lm_id"].Value);
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer le planning n° " + _numero.ToString(), "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        BD.ClassBD cnx = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        try
                        {
                            cnx.Cmd.Connection.Open();
                            cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
                            cnx.Cmd.Transaction = cnx.Trans;
                            BD.ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
                            cnx.Trans.Commit();
                            cnx.Cmd.Connection.Close();
                            MessageBox.Show("Planning de livraison supprimé avec succès!");
                        }
                        catch (System.Data.Common.DbException exc)
                        {
                            // on annule les requettes sql de la transaction :
                            if (cnx.Trans != null)
                                cnx.Trans.Rollback();
                            cnx.Cmd.Connection.Close();
                            RecupErreur.ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier

                        }
                            catch (Exception ex)
                        {
                            RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
                        }
                        finally
                        {
                            cnx.Cmd.Connection.Close();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne à supprimer!");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
            }
        }
        /// <summary>
        /// UpdateData first pushes any cell still being edited into the bound rows. Every row not
        /// hidden by a filter must then have a N° value, or nothing is saved. Called from the
        /// toolbar or Ctrl+S, it runs without valider's checks on driver, helper and date.
        /// </summary>
        private void Enregistrer()
        {
            try
            {
                if(MessageBox.Show("Êtes vous sur de vouloir enregistrer les lignes apparentes ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    ultraGrid.UpdateData();
                    foreach (UltraGridRow lignes in ultraGrid.Rows)
                    {
                        if (!lignes.IsFilteredOut)
                        {
                            if (lignes.Cells["num"].Value==null ||   lignes.Cells["num"].Value == DBNull.Value ) // num
                            {
                                MessageBox.Show("Vous devez renseigner l'ordre de livraison dans la colonne N° !");
                                return ;
                            }
                        }
                    }
                    // vars
                    int _chauf_id = Convert.ToInt32(chauf_comboBox1.SelectedValue);
                    int _man_id = Convert.ToInt32( man_comboBox1.SelectedValue);
                    DateTime _date_liv = date_ultraDateTimeEditor1.DateTime.Date;
                    BD.ClassBD cnx = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        cnx.Cmd.Connection.Open();
                        cnx.Trans = cnx.Cmd.Connection.BeginTransaction();
                        cnx.Cmd.Transaction = cnx.Trans;
                        BD.ClassBD.ChargerUtilCour(cnx, Utilisateur.Class_user._id);
                        // The header keeps its id; only its driver, helper and date are
                        // overwritten with the current selections.
                        int _lm_id = _planning_id;
                        cnx.AjouterParam("@lm_id", _lm_id);
                        cnx.AjouterParam("@lm_chauffeur", _chauf_id);
                        cnx.AjouterParam("@lm_manoeuvre", _man_id);
                        cnx.AjouterParam("@lm_date", _date_liv );
                        cnx.Cmd.CommandText = "update livraison_meuble set   lm_chauffeur=@lm_chauffeur,lm_manoeuvre=@lm_manoeuvre,lm_date=@lm_date  where lm_id=@lm_id";
                        cnx.Cmd.ExecuteNonQuery();
                        // parametres livraison_fac :
                        cnx.AjouterParam("@lf_fac_num", DBNull.Value);
                        cnx.AjouterParam("@lf_livreur", DBNull.Value); // plus utilisé
                        cnx.AjouterParam("@lf_date_debut", DBNull.Value); // plus utilisé
                        cnx.AjouterParam("@lf_date_fin", DBNull.Value); // plus utilisé
                        cnx.AjouterParam("@lf_code_liv", DBNull.Value); // plus utilisé
                        cnx.AjouterParam("@lf_livraison", _lm_id);
                        cnx.AjouterParam("@lf_ordre", DBNull.Value);
                        // All livraison_fac rows of the planning are deleted and then inserted
                        // again from the visible rows. Saving twice therefore gives the same rows,
                        // and a changed order replaces the old one instead of adding a duplicate.
                        // An invoice hidden by a filter at save time drops out of the planning.
                        cnx.Cmd.CommandText = "delete from livraison_fac where lf_livraison=@lf_livraison ";
                        cnx.Cmd.ExecuteNonQuery();
                        // on re rempli : 
                        cnx.Cmd.CommandText = " insert into livraison_fac  (lf_fac_num, lf_code_liv,lf_livraison,lf_ordre)  values  (@lf_fac_num, @lf_code_liv,@lf_livraison,@lf_ordre) ";
                        // Every parameter was added once above; the loop only changes @lf_fac_num
                        // and @lf_ordre, and lf_code_liv stays null. The stored order comes from
                        // the N° cell, not from the grid order, so sorting the grid changes
                        // nothing stored.
                        foreach (UltraGridRow lignes in ultraGrid.Rows)
                        {
                            if (!lignes.IsFilteredOut)
                            {
                                cnx.Cmd.Parameters["@lf_fac_num"].Value = lignes.Cells["fv_fac_num"].Value;
                                cnx.Cmd.Parameters["@lf_ordre"].Value = lignes.Cells["num"].Value;
                                cnx.Cmd.ExecuteNonQuery();
                            }
                        }
                        cnx.Trans.Commit();
                        cnx.Cmd.Connection.Close();
                        MessageBox.Show("Planning de livraison enregistré avec succès!");
                    }
                    catch (System.Data.Common.DbException exc)
                    {
                        // on annule les requettes sql de la transaction :
                        if (cnx.Trans != null)
                            cnx.Trans.Rollback();
                        // On a database error the header update, the delete and any inserts are
                        // rolled back together, so the planning keeps its earlier rows. The
                        // finally block closes the connection again.
                        cnx.Cmd.Connection.Close();
                        RecupErreur.ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier

                    }
                    catch (Exception ex)
                    {
                        RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
                    }
                    finally
                    {
                        cnx.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
            }
        }
        /// <summary>
        /// Prints only when the grid has rows. PageSettings margins are in hundredths of an inch,
        /// so 40 is 0.4 inch, and the designer fits the width to one landscape page.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if(ultraGrid.Rows.Count!=0)
                {
                    // marges
                    int _marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Landscape = true;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = _marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = _marge;

                    //texte :
                    ultraGridPrintDocument1.DocumentName = "PLANNING LIVRAISON N° "+ _planning_id.ToString()+ " du "+ date_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName ;
                    // The leading line breaks push the edit date and the driver and helper names
                    // below the centred title line.
                    ultraGridPrintDocument1.Header.TextRight ="\n\nédité le "+ DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\nCHAUFFEUR : " + chauf_comboBox1.Text +  "\nMANOEUVRE : " + man_comboBox1.Text;

                    // enfin on imprime :

                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
            }
        }
        private void Excel()
        {
            try
            {

                // Each slash of the short date becomes an underscore, because a slash cannot
                // appear in a file name; the user can still change the proposed name in the
                // dialog.
                saveFileDialog1.FileName = "PLANNING LIVRAISON N° " + _planning_id.ToString() + " du " + date_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Computed cells such as reste are written as plain values rather than as
                    // Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
            }
        }
        #endregion

        #region events
        /// <summary>
        /// Loading happens here rather than in the constructor, so _planning_id is already set when
        /// charger_planning reads it.
        /// </summary>
        private void Form_planning_livraison_chauffeur_Load(object sender, EventArgs e)
        {
            raz();
        }
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }
        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Ctrl+P, Ctrl+X and Ctrl+S run the same methods as the toolbar buttons whose labels name
        /// these keys. The handler does not check whether the toolbar is visible, so the keys are
        /// also handled in create mode.
        /// </summary>
        private void Form_planning_livraison_chauffeur_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if(e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Version.System.ToString()); // type null sinon pour fichier
            }
        }
        #endregion
    }
}
