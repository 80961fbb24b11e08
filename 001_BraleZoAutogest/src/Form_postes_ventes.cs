/*
 * Lets the user view and change nine eight-digit account numbers for rental sales lines, which are
 * stored in the postes_loc table. The constructor builds the controls, and then Charger fills each
 * masked edit from the table. Saving starts from the toolbar button or from Ctrl+S. It runs
 * Verifier_tout, which checks each field through Verifier. It then runs Enregistrer, which in one
 * transaction adds any missing account to plan_comptable with a fixed label and writes the nine
 * values back to postes_loc before closing the form. Errors go to ClassErreur.Erreur along with
 * the current company name and program version.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
    public partial class Form_postes_ventes : Form
    {
        public Form_postes_ventes()
        {
            // InitializeComponent must run first because Charger writes into the masked edits it
            // creates. A load failure is only logged, and the form still opens.
            InitializeComponent();

            Charger();
        }

        /// <summary>
        /// Copies the nine columns of each postes_loc row into the matching edits. With several
        /// rows each one overwrites the previous, so the last row read is shown. With no rows the
        /// edits stay empty. A null column makes Convert.ToInt32 throw, which stops the copying at
        /// that field and is logged.
        /// </summary>
        private void Charger()
        {
            try
            {
                ClassBD cnn = new ClassBD(Class_var.Get_bd_type(),
                                          Class_var.Get_catalog(),
                                          Class_var.Get_serveur(),
                                          Class_var.Get_instance());

                cnn.Cmd.CommandText = " select * from postes_loc ";

                cnn.DataAdapter.SelectCommand = cnn.Cmd;


                DataTable Dtable = new DataTable();

                // DataAdapter.Fill opens the connection when it is closed and closes it again
                // afterwards, so no explicit Open is needed here.
                cnn.DataAdapter.Fill(Dtable);

                foreach (DataRow row in Dtable.Rows)
                {
                    loc_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_loc"]);
                    liv_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_liv"]);
                    ass2_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_ass2"]);
                    lav_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_lav"]);
                    carb_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_carb"]);
                    ret_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_retard"]);
                    domm_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_dommages"]);
                    franch_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_franchise"]);
                    kmsup_ultraMaskedEdit.Value = Convert.ToInt32(row["pl_kmsup"]);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Returns true only when the text's seventh character equals car_fin, its length is
        /// exactly 8 and it parses as an Int32. For example, "70600080" with car_fin "8" passes,
        /// while "70600090" shows the message. Each failed check shows a message, gives the field
        /// focus back and returns false.
        /// </summary>
        private bool Verifier(UltraMaskedEdit mask, string car_fin)
        {
            try
            {
                if (mask.Text.Trim() != "")
                {
                    // Index 6 is tested before the length. Text shorter than seven characters
                    // therefore makes Substring throw, and the catch logs it and returns false
                    // without showing the specific message.
                    if (mask.Text.Substring(6, 1) != car_fin)
                    {
                        MessageBox.Show("Vous devez entrer un poste dont l'avant dernier chiffre " +
                                        " se termine par " + car_fin + " !");
                        mask.Focus();
                        return false;
                    }
                    else if (mask.Text.Length != 8)
                    {
                        MessageBox.Show("Vous devez entrer un poste de 8 chiffres !");
                        mask.Focus();
                        return false;
                    }

                    // The parsed value is discarded; the call only makes text that is not a valid
                    // Int32 throw, which the catch turns into false.
                    Convert.ToInt32(mask.Text);
                }
                else
                {
                    MessageBox.Show("Vous devez entrer un poste !");
                    mask.Focus();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
        }

        /// <summary>
        /// The &amp;&amp; chain stops at the first failing field, so the user sees one message and
        /// focus lands on that field. Carburant must have 0 in its seventh character; the other
        /// eight fields must have 8.
        /// </summary>
        private bool Verifier_tout()
        {
            try
            {
                if (Verifier(loc_ultraMaskedEdit, "8")
                    && Verifier(ass2_ultraMaskedEdit, "8")
                    && Verifier(lav_ultraMaskedEdit, "8")
                    && Verifier(domm_ultraMaskedEdit, "8")
                    && Verifier(franch_ultraMaskedEdit, "8")
                    && Verifier(ret_ultraMaskedEdit, "8")
                    && Verifier(liv_ultraMaskedEdit, "8")
                    && Verifier(kmsup_ultraMaskedEdit, "8")
                    && Verifier(carb_ultraMaskedEdit, "0")
                    )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
        }

        private void Enregistrer()
        {
            // Nothing is written unless all nine fields pass validation.
            if (!Verifier_tout())
            {
                return;
            }

            // The connection object is created outside the try so that the finally block can close
            // it.
            ClassBD cnn = new ClassBD(Class_var.Get_bd_type(),
                                      Class_var.Get_catalog(),
                                      Class_var.Get_serveur(),
                                      Class_var.Get_instance());
            try
            {
                cnn.Cmd.Connection.Open();

                // The plan_comptable inserts and the postes_loc write share this transaction, so a
                // database error in any of them undoes all of them.
                cnn.Trans = cnn.Cmd.Connection.BeginTransaction();
                cnn.Cmd.Transaction = cnn.Trans;

                const string liste = "if not exists (select pl_loc from postes_loc) " +
                                     " insert into postes_loc (pl_loc,pl_liv,pl_ass2,pl_lav,pl_carb, " +
                                     " pl_retard,pl_dommages,pl_franchise,pl_kmsup ) " +
                                     " values (@pl_loc,@pl_liv,@pl_ass2,@pl_lav,@pl_carb, " +
                                     " @pl_retard,@pl_dommages,@pl_franchise ,@pl_kmsup) " +
                                     " else " +
                                     " update postes_loc set pl_loc=@pl_loc,pl_liv=@pl_liv,pl_ass2=@pl_ass2, " +
                                     " pl_lav=@pl_lav,pl_carb=@pl_carb,pl_kmsup=@pl_kmsup, " +
                                     " pl_retard=@pl_retard,pl_dommages=@pl_dommages,pl_franchise=@pl_franchise ";

                // Inserts the account only when its number is absent; an existing account keeps
                // its current label.
                const string plan = " if not exists (select pc_poste from plan_comptable where pc_poste=@poste) " +
                                    " insert into plan_comptable (pc_poste,pc_intitule) values (@poste,@intit) ";

                // Both parameters are added once. The following blocks reuse the same command,
                // change only the values and execute it again, for nine inserts in all.
                cnn.AjouterParam("@intit","LOCATIONS 8,5%");
                cnn.AjouterParam("@poste",Convert.ToInt32(loc_ultraMaskedEdit.Text));

                cnn.Cmd.CommandText = plan;
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.Parameters["@poste"].Value = Convert.ToInt32(lav_ultraMaskedEdit.Text);
                cnn.Cmd.Parameters["@intit"].Value = "LAVAGES 8,5%";
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.Parameters["@poste"].Value = Convert.ToInt32(liv_ultraMaskedEdit.Text);
                cnn.Cmd.Parameters["@intit"].Value = "LIVRAISONS 8,5%";
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.Parameters["@poste"].Value = Convert.ToInt32(ret_ultraMaskedEdit.Text);
                cnn.Cmd.Parameters["@intit"].Value = "RETARDS 8,5%";
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.Parameters["@poste"].Value = Convert.ToInt32(ass2_ultraMaskedEdit.Text);
                cnn.Cmd.Parameters["@intit"].Value = "ASSUR. 2e COND 8,5%";
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.Parameters["@poste"].Value = Convert.ToInt32(franch_ultraMaskedEdit.Text);
                cnn.Cmd.Parameters["@intit"].Value = "FRANCHISE 8,5%";
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.Parameters["@poste"].Value = Convert.ToInt32(domm_ultraMaskedEdit.Text);
                cnn.Cmd.Parameters["@intit"].Value = "DOMMAGES 8,5%";
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.Parameters["@poste"].Value = Convert.ToInt32(carb_ultraMaskedEdit.Text);
                cnn.Cmd.Parameters["@intit"].Value = "CARBURANTS EXO";
                cnn.Cmd.ExecuteNonQuery();

                cnn.Cmd.Parameters["@poste"].Value = Convert.ToInt32(kmsup_ultraMaskedEdit.Text);
                cnn.Cmd.Parameters["@intit"].Value = "KMSUP 8,5%";
                cnn.Cmd.ExecuteNonQuery();

                // Inserts a row when postes_loc is empty. Otherwise the update has no WHERE
                // clause, so every existing row receives the nine values.
                cnn.Cmd.CommandText = liste;

                cnn.AjouterParam("@pl_loc", Convert.ToInt32(loc_ultraMaskedEdit.Text));
                cnn.AjouterParam("@pl_liv", Convert.ToInt32(liv_ultraMaskedEdit.Text));
                cnn.AjouterParam("@pl_ass2", Convert.ToInt32(ass2_ultraMaskedEdit.Text));
                cnn.AjouterParam("@pl_lav", Convert.ToInt32(lav_ultraMaskedEdit.Text));
                cnn.AjouterParam("@pl_carb", Convert.ToInt32(carb_ultraMaskedEdit.Text));
                cnn.AjouterParam("@pl_retard", Convert.ToInt32(ret_ultraMaskedEdit.Text));
                cnn.AjouterParam("@pl_dommages", Convert.ToInt32(domm_ultraMaskedEdit.Text));
                cnn.AjouterParam("@pl_franchise", Convert.ToInt32(franch_ultraMaskedEdit.Text));
                cnn.AjouterParam("@pl_kmsup", Convert.ToInt32(kmsup_ultraMaskedEdit.Text));


                cnn.Cmd.ExecuteNonQuery();

                // After the commit the confirmation is shown and Dispose closes the form; the
                // finally block still runs afterwards and closes the connection.
                cnn.Trans.Commit();

                MessageBox.Show("Enregistrement réussi !");

                Dispose();
            }
            catch (DbException ex)
            {
                // Only database errors reach this Rollback. Any other exception falls to the next
                // catch and is logged without an explicit rollback.
                cnn.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
            finally
            {
                // Runs after success and after either failure, so the connection opened above is
                // closed on every path out of the try.
                cnn.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Closes the form without saving anything.
        /// </summary>
        private void annuler()
        {
            try
            {
                Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Attached to the MaskChanged event of ass2_ultraMaskedEdit in InitializeComponent; its
        /// body is empty.
        /// </summary>
        private void ultraMaskedEdit3_MaskChanged(object sender, MaskChangedEventArgs e)
        {
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Validation, the database work and closing the form all happen inside
                // Enregistrer; this catch only logs what escapes it.
                Enregistrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Because KeyPreview is true, the form sees keys before the focused edit. Enter is turned
        /// into Tab, which moves focus in TabIndex order: location, livraison, assurance, lavage,
        /// carburant, retard, dommages, franchise, km sup. Ctrl+S saves exactly as the toolbar
        /// button does.
        /// </summary>
        private void Form_postes_ventes_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
                else if (e.KeyCode == Keys.S &&
                         e.Control)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        /// <summary>
        /// Releases the designer components, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by the Windows Form Designer

        /// <summary>
        /// Each of the nine edits uses the mask "nnnnnnnn" in numeric mode, which allows up to
        /// eight digits; Verifier then requires exactly eight.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (Form_postes_ventes));
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();

            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.franch_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.domm_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ret_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.carb_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lav_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ass2_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.liv_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.loc_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.kmsup_ultraMaskedEdit = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(423, 25);
            this.toolStrip1.TabIndex = 52;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // enr_toolStripButton1
            // 
            this.enr_toolStripButton1.Image = ((System.Drawing.Image) (resources.GetObject("enr_toolStripButton1.Image")));
            this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton1.Name = "enr_toolStripButton1";
            this.enr_toolStripButton1.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance19.BackColor = System.Drawing.Color.White;
            appearance19.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance19.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance19;
            this.ultraGroupBox4.Controls.Add(this.kmsup_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox4.Controls.Add(this.franch_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox4.Controls.Add(this.domm_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.ret_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.carb_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.lav_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.ass2_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.liv_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.loc_ultraMaskedEdit);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 27);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(423, 399);
            this.ultraGroupBox4.TabIndex = 53;
            // 
            // franch_ultraMaskedEdit
            // 
            appearance20.TextHAlignAsString = "Center";
            this.franch_ultraMaskedEdit.Appearance = appearance20;
            this.franch_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.franch_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.franch_ultraMaskedEdit.Location = new System.Drawing.Point(262, 312);
            this.franch_ultraMaskedEdit.Name = "franch_ultraMaskedEdit";
            this.franch_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.franch_ultraMaskedEdit.TabIndex = 15;
            // 
            // ultraLabel8
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance27;
            this.ultraLabel8.Location = new System.Drawing.Point(108, 316);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(148, 23);
            this.ultraLabel8.TabIndex = 14;
            this.ultraLabel8.Text = "FRANCHISE :";
            // 
            // domm_ultraMaskedEdit
            // 
            appearance21.TextHAlignAsString = "Center";
            this.domm_ultraMaskedEdit.Appearance = appearance21;
            this.domm_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.domm_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.domm_ultraMaskedEdit.Location = new System.Drawing.Point(262, 270);
            this.domm_ultraMaskedEdit.Name = "domm_ultraMaskedEdit";
            this.domm_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.domm_ultraMaskedEdit.TabIndex = 13;
            // 
            // ret_ultraMaskedEdit
            // 
            appearance22.TextHAlignAsString = "Center";
            this.ret_ultraMaskedEdit.Appearance = appearance22;
            this.ret_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.ret_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.ret_ultraMaskedEdit.Location = new System.Drawing.Point(262, 228);
            this.ret_ultraMaskedEdit.Name = "ret_ultraMaskedEdit";
            this.ret_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.ret_ultraMaskedEdit.TabIndex = 12;
            // 
            // carb_ultraMaskedEdit
            // 
            appearance24.TextHAlignAsString = "Center";
            this.carb_ultraMaskedEdit.Appearance = appearance24;
            this.carb_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.carb_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.carb_ultraMaskedEdit.Location = new System.Drawing.Point(262, 186);
            this.carb_ultraMaskedEdit.Name = "carb_ultraMaskedEdit";
            this.carb_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.carb_ultraMaskedEdit.TabIndex = 11;
            // 
            // lav_ultraMaskedEdit
            // 
            appearance25.TextHAlignAsString = "Center";
            this.lav_ultraMaskedEdit.Appearance = appearance25;
            this.lav_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.lav_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.lav_ultraMaskedEdit.Location = new System.Drawing.Point(262, 144);
            this.lav_ultraMaskedEdit.Name = "lav_ultraMaskedEdit";
            this.lav_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.lav_ultraMaskedEdit.TabIndex = 10;
            // 
            // ass2_ultraMaskedEdit
            // 
            appearance42.TextHAlignAsString = "Center";
            this.ass2_ultraMaskedEdit.Appearance = appearance42;
            this.ass2_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.ass2_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.ass2_ultraMaskedEdit.Location = new System.Drawing.Point(262, 102);
            this.ass2_ultraMaskedEdit.Name = "ass2_ultraMaskedEdit";
            this.ass2_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.ass2_ultraMaskedEdit.TabIndex = 9;
            this.ass2_ultraMaskedEdit.MaskChanged += new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit.MaskChangedEventHandler(this.ultraMaskedEdit3_MaskChanged);
            // 
            // liv_ultraMaskedEdit
            // 
            appearance43.TextHAlignAsString = "Center";
            this.liv_ultraMaskedEdit.Appearance = appearance43;
            this.liv_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.liv_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.liv_ultraMaskedEdit.Location = new System.Drawing.Point(262, 60);
            this.liv_ultraMaskedEdit.Name = "liv_ultraMaskedEdit";
            this.liv_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.liv_ultraMaskedEdit.TabIndex = 8;
            // 
            // loc_ultraMaskedEdit
            // 
            appearance44.TextHAlignAsString = "Center";
            this.loc_ultraMaskedEdit.Appearance = appearance44;
            this.loc_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.loc_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.loc_ultraMaskedEdit.Location = new System.Drawing.Point(262, 18);
            this.loc_ultraMaskedEdit.Name = "loc_ultraMaskedEdit";
            this.loc_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.loc_ultraMaskedEdit.TabIndex = 7;
            // 
            // ultraLabel7
            // 
            appearance46.BackColor = System.Drawing.Color.Transparent;
            appearance46.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance46;
            this.ultraLabel7.Location = new System.Drawing.Point(108, 274);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(148, 23);
            this.ultraLabel7.TabIndex = 6;
            this.ultraLabel7.Text = "DOMMAGES :";
            // 
            // ultraLabel6
            // 
            appearance47.BackColor = System.Drawing.Color.Transparent;
            appearance47.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance47;
            this.ultraLabel6.Location = new System.Drawing.Point(134, 232);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "RETARD :";
            // 
            // ultraLabel5
            // 
            appearance48.BackColor = System.Drawing.Color.Transparent;
            appearance48.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance48;
            this.ultraLabel5.Location = new System.Drawing.Point(134, 64);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "LIVRAISON :";
            // 
            // ultraLabel4
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance23;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 106);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(240, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "ASSURANCE 2e COND :";
            // 
            // ultraLabel3
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance15;
            this.ultraLabel3.Location = new System.Drawing.Point(134, 148);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "LAVAGE :";
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.Location = new System.Drawing.Point(115, 190);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(141, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "CARBURANT :";
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.Location = new System.Drawing.Point(134, 22);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(122, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "LOCATION :";
            // 
            // kmsup_ultraMaskedEdit
            // 
            appearance1.TextHAlignAsString = "Center";
            this.kmsup_ultraMaskedEdit.Appearance = appearance1;
            this.kmsup_ultraMaskedEdit.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Numeric;
            this.kmsup_ultraMaskedEdit.InputMask = "nnnnnnnn";
            this.kmsup_ultraMaskedEdit.Location = new System.Drawing.Point(262, 353);
            this.kmsup_ultraMaskedEdit.Name = "kmsup_ultraMaskedEdit";
            this.kmsup_ultraMaskedEdit.Size = new System.Drawing.Size(109, 29);
            this.kmsup_ultraMaskedEdit.TabIndex = 17;
            // 
            // ultraLabel9
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance2;
            this.ultraLabel9.Location = new System.Drawing.Point(108, 357);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(148, 23);
            this.ultraLabel9.TabIndex = 16;
            this.ultraLabel9.Text = "KM SUP :";
            // 
            // Form_postes_ventes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (164)))), ((int) (((byte) (203)))), ((int) (((byte) (255)))));
            this.ClientSize = new System.Drawing.Size(427, 428);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.KeyPreview = true;
            this.Name = "Form_postes_ventes";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "DEFINITION DES POSTES DE VENTES";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_postes_ventes_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
