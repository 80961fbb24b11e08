/*
 * Shows the staff in a grid and lets the user change each employee's category, hidden flag and
 * night-premium percentage in the Firebird "employe" table. The grid is filled from the shared
 * Main_form.ds "agents" table. It shows either current staff only (charger_data) or everyone
 * (chercher_tous_les_employes), and tous_les_employes records which view is on screen. A mouse
 * press on a row records its index and employee number, and the context menu actions then use
 * them. Each write runs in its own transaction on the parent's fbConnection1, then calls
 * Main_form.Chercher_employe_firebird and rebuilds the grid. The form must be an MDI child of a
 * Main_form, because several methods cast MdiParent to it.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BraleZo.PlanningGestatioSql
{
	public class Form_classement_personnel : Form
    {
        private IContainer components;

        private GroupBox groupBox1;
        private GroupBox groupbox_emp;
        private DataGridView dataGridView1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem changerDeCatégorieToolStripMenuItem;
        private ToolStripMenuItem ajouterUnEmployéToolStripMenuItem;
        private ToolStripMenuItem modifierLaFicheDeLemployéToolStripMenuItem;
        private ToolStripMenuItem voirTousLesEmployésToolStripMenuItem;
        /// <summary>
        /// Grid row last pressed, -1 until a row is pressed. contextMenuStrip1_Opening hides the
        /// row-specific items while it is -1, and changer_cat_OnClick reads the employee number
        /// from this row.
        /// </summary>
        private int num_ligne_a_changer = -1;
        /// <summary>
        /// Employee number of that same row, passed to the edit form; 0 until a row is pressed.
        /// </summary>
        private int num_emp_a_changer = 0;
        /// <summary>
        /// True while the grid shows every employee, including those who left; only
        /// voirTousLesEmployésToolStripMenuItem_Click changes it.
        /// </summary>
        private bool tous_les_employes = false;

        /// <summary>
        /// Help text passed to Main_form.Aider from the File &gt; Aide item.
        /// </summary>
        private string st_aide = " Cliquez droit sur l'employé pour modifier sa catégorie";
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton_fichier;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem_quit;
        private ToolStripMenuItem toolStripMenuItem_aide;
        private DataGridViewTextBoxColumn Column_emp;
        private DataGridViewTextBoxColumn Column_num_emp;
        private DataGridViewTextBoxColumn Column_code_cat;
        private DataGridViewTextBoxColumn Column_categor;
        private DataGridViewCheckBoxColumn Column_invisible;
        private ToolStripButton majotoolStripButton1;
        private DataGridViewTextBoxColumn majo_nuit;

        public Form_classement_personnel()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();	
		}
		/// <summary>
		/// Méthode utilisée pour la mise à jour de la grille
		/// </summary>
		private void charger_data()
        {
            try
            {
                // Clearing first makes every call replace the whole grid, so callers can run it
                // again after any write.
                this.dataGridView1.Rows.Clear();
                // Keeps employees whose date_sortie is null or later than today, sorted by
                // category name, then surname, then first name. Today's date is put into the
                // filter as a short date string.
                foreach (DataRow drl in Main_form.ds.Tables["agents"].Select("date_sortie is null or date_sortie>'" + DateTime.Today.ToShortDateString() + 
									"'", "nom_cat,nom,prenom"))
                {                    
                    dataGridView1.Rows.Add();
                    // Employee numbers above 999 get blue text: 1000 is blue, 999 is not.
                    if (Convert.ToInt16(drl["num_emp"]) > 999)
                    {
                        dataGridView1.Rows[dataGridView1.RowCount - 1].DefaultCellStyle.ForeColor = Color.MediumBlue;
                    }
                    dataGridView1[Column_emp.Index, dataGridView1.RowCount - 1].Value = drl["nom"].ToString()+" "+drl["prenom"].ToString();
                    dataGridView1[Column_num_emp.Index, dataGridView1.RowCount - 1].Value = drl["num_emp"];
                    dataGridView1[Column_categor.Index, dataGridView1.RowCount - 1].Value = drl["nom_cat"].ToString();
                    dataGridView1[Column_code_cat.Index, dataGridView1.RowCount - 1].Value = drl["categorie"];
                    // New rows start with no value in the hidden box, so anything other than "O"
                    // leaves it unticked.
                    if (drl["invisible"].ToString() == "O")
                    {
                        dataGridView1[Column_invisible.Index, dataGridView1.RowCount - 1].Value = true;
                    }
                    dataGridView1[majo_nuit.Index, dataGridView1.RowCount - 1].Value = drl["majo_nuit"];
                }
            }
            catch (Exception ex_cat)
            {
                MessageBox.Show(ex_cat.ToString());
            }
        }
        /// <summary>
        /// Méthode pour charger les catégories
        /// </summary>
        private void charger_cat()
        {
            // Loads every category ordered by name and adds one submenu item per category under
            // "Changer de catégorie". Each item's Name holds code_cat, which changer_cat_OnClick
            // reads as the new category code. This runs only from Load, so a category added later
            // appears only after the form is reopened.
            FbDataAdapter adapte_cat=new FbDataAdapter("select code_cat,nom_cat from categorie order by nom_cat ",((Main_form)this.MdiParent).fbConnection1);
            DataTable dt_cat=new DataTable();
            try
            {
                adapte_cat.Fill(dt_cat);
                foreach (DataRow drl in dt_cat.Rows)
				{
					ToolStripMenuItem tp=new ToolStripMenuItem(
						drl["nom_cat"].ToString(),
						null,new EventHandler(changer_cat_OnClick),
						drl["code_cat"].ToString());
					changerDeCatégorieToolStripMenuItem.DropDownItems.Add(tp);
				}
            }
            catch (Exception ex)
            {
				// Failures here go to Main_form.Envoyer_erreur instead of a message box.
				Main_form.Envoyer_erreur(ex.ToString());
            }
        }
        /// <summary>
        /// Méthode pour chercher tous les employés enregistrés
        /// </summary>
        private void chercher_tous_les_employes()
        {
            // Fills the same columns as charger_data, but over every row of the agents table in
            // stored order, with no date filter.
            try
            {
                this.dataGridView1.Rows.Clear();
                foreach (DataRow drl in Main_form.ds.Tables["agents"].Rows)
                {
                    dataGridView1.Rows.Add();
                    if (Convert.ToInt16(drl["num_emp"]) > 999)
                    {
                        dataGridView1.Rows[dataGridView1.RowCount - 1].DefaultCellStyle.ForeColor = Color.MidnightBlue;
                    }
                    // An empty date_sortie short-circuits the test, so Convert.ToDateTime only
                    // sees filled values. Rows whose leaving date is before today get a grey
                    // background.
                    if (drl["date_sortie"].ToString() != "" && Convert.ToDateTime(drl["date_sortie"]) < DateTime.Today)
                    {
                        dataGridView1.Rows[dataGridView1.RowCount - 1].DefaultCellStyle.BackColor = Color.Gainsboro;
                    }
                    // Unlike charger_data, the hidden box is set to false explicitly when
                    // invisible is not "O".
                    if (drl["invisible"].ToString() == "O")
                    {
                        dataGridView1[Column_invisible.Index, dataGridView1.RowCount - 1].Value = true;
                    }
                    else
                    {
                        dataGridView1[Column_invisible.Index, dataGridView1.RowCount - 1].Value = false;
                    }
    
                    
                    dataGridView1[Column_emp.Index, dataGridView1.RowCount - 1].Value = drl["nom"].ToString()+" "+drl["prenom"].ToString();
                    dataGridView1[Column_num_emp.Index, dataGridView1.RowCount - 1].Value = drl["num_emp"];
                    dataGridView1[Column_categor.Index, dataGridView1.RowCount - 1].Value = drl["nom_cat"].ToString();
                    dataGridView1[Column_code_cat.Index, dataGridView1.RowCount - 1].Value = drl["categorie"];
                    dataGridView1[majo_nuit.Index, dataGridView1.RowCount - 1].Value = drl["majo_nuit"];
                }
            }
            catch (Exception ex_cat)
            {
                MessageBox.Show(ex_cat.ToString());
            }
        }
        
        /// <summary>
        /// In light mode the background images are removed. The grid is then filled and the
        /// category submenu is built.
        /// </summary>
        private void Form_classement_personnel_Load(object sender, EventArgs e)
        {
            if (Main_form.light)
            {
                BackgroundImage = null;
                toolStrip1.BackgroundImage = null;
            }
            this.set_col();
            this.charger_data();
            this.charger_cat();
        }

        private void set_col()
        {
            
        }

        /// <summary>
        /// Moves the employee on row num_ligne_a_changer to the category whose code is the clicked
        /// item's Name. The refresh calls run only after a successful commit. On error the
        /// transaction is rolled back and the grid is not rebuilt. The connection is opened before
        /// the try block and closed in finally.
        /// </summary>
        private void changer_cat_OnClick(object sender, System.EventArgs e)
        {
            FbCommand cd_chan=new FbCommand("update employe set categorie=@cat where num_emp=@emp",((Main_form)this.MdiParent).fbConnection1);
            cd_chan.Parameters.Add("@cat", ((ToolStripMenuItem) sender).Name);
            // The employee number is read from the grid row, not from num_emp_a_changer.
            cd_chan.Parameters.Add("@emp", this.dataGridView1[Column_num_emp.Index,num_ligne_a_changer].Value);
            cd_chan.Connection.Open();
            FbTransaction tr_cat=cd_chan.Connection.BeginTransaction();
            cd_chan.Transaction=tr_cat;
            try
            {
                cd_chan.ExecuteNonQuery();
				tr_cat.Commit();
                Main_form.Chercher_employe_firebird();
                charger_data();
            }
            catch (Exception ex)
            {
				tr_cat.Rollback();
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                cd_chan.Connection.Close();
            }
        }

        /// <summary>
        /// Fires for any mouse button, so a right-click records the row before the context menu
        /// opens. Clicks on the header (RowIndex -1) keep the previous choice. For example,
        /// pressing row 3 moves the current cell to column 0 of row 3, sets num_ligne_a_changer to
        /// 3 and sets num_emp_a_changer to that row's ID.
        /// </summary>
        private void dataGridView1_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex>=0)
            {
                 dataGridView1.CurrentCell=dataGridView1[0,e.RowIndex];
                num_ligne_a_changer = e.RowIndex;
                num_emp_a_changer = Convert.ToInt16(dataGridView1[Column_num_emp.Index,e.RowIndex].Value);
            }
        }

        private void ajouterUnEmployéToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.ajouter_employe();           
        }

        /// <summary>
        /// Used by both the add and the edit actions. The grid is rebuilt only when the employee
        /// form closed with OK.
        /// </summary>
        private void fne_Disposed(object sender, System.EventArgs e)
        {
            if (((Form_nvo_employe) sender).DialogResult == DialogResult.OK)
            {
                this.charger_data();
            }
        }

        /// <summary>
        /// The row-specific items appear only after a row has been pressed. The add and show-all
        /// items are never hidden here.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (num_ligne_a_changer >= 0)
                {                
                    this.modifierLaFicheDeLemployéToolStripMenuItem.Visible = true;
                    this.changerDeCatégorieToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.modifierLaFicheDeLemployéToolStripMenuItem.Visible = false;
                    this.changerDeCatégorieToolStripMenuItem.Visible = false;
                }
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the employee form without blocking, in edit mode (false), with the recorded
        /// number. fne_Disposed refreshes the grid afterwards.
        /// </summary>
        private void modifierLaFicheDeLemployéToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Form_nvo_employe fne=new Form_nvo_employe(false,this.MdiParent,num_emp_a_changer);
            fne.Disposed+=new EventHandler(this.fne_Disposed);
            fne.Show();
        }

        /// <summary>
        /// Switches between the two views and changes the menu text to offer the other view.
        /// </summary>
        private void voirTousLesEmployésToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            
            if (!tous_les_employes)
            {
                this.chercher_tous_les_employes();
                tous_les_employes = true;
                voirTousLesEmployésToolStripMenuItem.Text = "Voir seulement les employés travaillant actuellement";
            }
            else
            {
                this.charger_data();
                tous_les_employes = false;
                this.voirTousLesEmployésToolStripMenuItem.Text = "Voir tous les employés ayant travaillé";
            }
        }

        private void toolStripMenuItem_quit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripMenuItem_aide_Click(object sender, EventArgs e)
        {
            Main_form.Aider(st_aide,"CLASSEMENT DU PERSONNEL",this.MdiParent);
        }

        /// <summary>
        /// Same employee form in add mode (true) with number 0.
        /// </summary>
        private void ajouter_employe()
        {
            Form_nvo_employe fne = new Form_nvo_employe(true, this.MdiParent, 0);
            fne.Disposed += new EventHandler(this.fne_Disposed);
            fne.Show();
        }

        /// <summary>
        /// Acts only on clicks in the hidden checkbox column of a data row. The command is created
        /// with empty text, and the real statement is set just before it runs.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != Column_invisible.Index)
                return;
            string text012 = "";
            FbCommand commande_employe_invisible = new FbCommand(text012, ((Main_form)this.MdiParent).fbConnection1);
            commande_employe_invisible.Connection.Open();

            // The cell's current value picks the write: null or False stores 'O', True stores 'N',
            // so each click flips the stored flag. The grid is then reloaded.
            if (dataGridView1[e.ColumnIndex, e.RowIndex].Value == null || dataGridView1[e.ColumnIndex, e.RowIndex].Value.ToString() == "False")
            {
                
                    text012 = "update employe set invisible='O' where num_emp=@emp";
               
            }
            else
            {
                   text012 = "update employe set invisible='N' where num_emp=@emp";
            }
            commande_employe_invisible.Parameters.Add("@emp", dataGridView1[Column_num_emp.Index, e.RowIndex].Value);
            FbTransaction tr = commande_employe_invisible.Connection.BeginTransaction();
            commande_employe_invisible.Transaction = tr;
            try
            {
                commande_employe_invisible.CommandText = text012;
                commande_employe_invisible.ExecuteNonQuery();
				tr.Commit();
                Main_form.Chercher_employe_firebird();
                this.charger_data();
            }
            catch (Exception ex)
            {
				tr.Rollback();
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                commande_employe_invisible.Connection.Close();
            }
        }

        /// <summary>
        /// Selects the cell under the pointer, ignoring header positions (index -1).
        /// </summary>
        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
                dataGridView1[e.ColumnIndex, e.RowIndex].Selected = true;
        }

        /// <summary>
        /// Saves the night-premium column for every row now in the grid, all in one transaction, so
        /// a single failing row rolls back every update. Null cells convert to 0, while a DBNull or
        /// non-numeric entry throws and ends in the catch. Only the view on screen is written, so
        /// in current-staff mode former employees keep their stored value. Example: rows holding 10
        /// and 25 run two updates, then commit, show a message and refresh.
        /// </summary>
        private void majotoolStripButton1_Click(object sender, EventArgs e)
        {
            string text012 = "update employe set majo_nuit=@majo where num_emp=@emp";
            FbCommand commande_employe_invisible = new FbCommand(text012, ((Main_form)this.MdiParent).fbConnection1);
            commande_employe_invisible.Connection.Open();
            FbTransaction tr = commande_employe_invisible.Connection.BeginTransaction();
            commande_employe_invisible.Transaction = tr;
            try
            {
                commande_employe_invisible.CommandText = text012;
                // The starting value 10 is overwritten for each row before the statement runs.
                commande_employe_invisible.Parameters.Add("@majo", (object)10);
                commande_employe_invisible.Parameters.Add("@emp", FbDbType.Array);
                foreach (DataGridViewRow dgvr in dataGridView1.Rows)
                {
                    commande_employe_invisible.Parameters["@majo"].Value = Convert.ToInt16(dgvr.Cells[majo_nuit.Index].Value);
                    commande_employe_invisible.Parameters["@emp"].Value = Convert.ToInt16(dgvr.Cells[Column_num_emp.Index].Value);
                    commande_employe_invisible.ExecuteNonQuery();
                }
                
                tr.Commit();
                MessageBox.Show("Enregistrement ok");
                Main_form.Chercher_employe_firebird();
                this.charger_data();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                commande_employe_invisible.Connection.Close();
            }
        }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout. majo_nuit is the only grid column not marked ReadOnly, so it
        /// is the one the user edits. The category code column is hidden. The context menu is
        /// attached to the grid, and the grid's mouse and click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_classement_personnel));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupbox_emp = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changerDeCatégorieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ajouterUnEmployéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modifierLaFicheDeLemployéToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voirTousLesEmployésToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton_fichier = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_aide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_quit = new System.Windows.Forms.ToolStripMenuItem();
            this.majotoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.Column_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_num_emp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_code_cat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_categor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.majo_nuit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_invisible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupbox_emp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 40);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Catégories";
            this.groupBox1.Visible = false;
            // 
            // groupbox_emp
            // 
            this.groupbox_emp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupbox_emp.BackColor = System.Drawing.Color.Transparent;
            this.groupbox_emp.Controls.Add(this.dataGridView1);
            this.groupbox_emp.Location = new System.Drawing.Point(12, 58);
            this.groupbox_emp.Name = "groupbox_emp";
            this.groupbox_emp.Size = new System.Drawing.Size(719, 592);
            this.groupbox_emp.TabIndex = 1;
            this.groupbox_emp.TabStop = false;
            this.groupbox_emp.Text = "LISTE DES EMPLOYES";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_emp,
            this.Column_num_emp,
            this.Column_code_cat,
            this.Column_categor,
            this.majo_nuit,
            this.Column_invisible});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Location = new System.Drawing.Point(3, 22);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView1.Size = new System.Drawing.Size(710, 567);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
            this.dataGridView1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseEnter);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changerDeCatégorieToolStripMenuItem,
            this.ajouterUnEmployéToolStripMenuItem,
            this.modifierLaFicheDeLemployéToolStripMenuItem,
            this.voirTousLesEmployésToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(342, 100);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // changerDeCatégorieToolStripMenuItem
            // 
            this.changerDeCatégorieToolStripMenuItem.Name = "changerDeCatégorieToolStripMenuItem";
            this.changerDeCatégorieToolStripMenuItem.Size = new System.Drawing.Size(341, 24);
            this.changerDeCatégorieToolStripMenuItem.Text = "Changer de catégorie";
            // 
            // ajouterUnEmployéToolStripMenuItem
            // 
            this.ajouterUnEmployéToolStripMenuItem.Name = "ajouterUnEmployéToolStripMenuItem";
            this.ajouterUnEmployéToolStripMenuItem.Size = new System.Drawing.Size(341, 24);
            this.ajouterUnEmployéToolStripMenuItem.Text = "Ajouter un employé";
            this.ajouterUnEmployéToolStripMenuItem.Click += new System.EventHandler(this.ajouterUnEmployéToolStripMenuItem_Click);
            // 
            // modifierLaFicheDeLemployéToolStripMenuItem
            // 
            this.modifierLaFicheDeLemployéToolStripMenuItem.Name = "modifierLaFicheDeLemployéToolStripMenuItem";
            this.modifierLaFicheDeLemployéToolStripMenuItem.Size = new System.Drawing.Size(341, 24);
            this.modifierLaFicheDeLemployéToolStripMenuItem.Text = "Voir/Modifier la fiche de l'employé";
            this.modifierLaFicheDeLemployéToolStripMenuItem.Click += new System.EventHandler(this.modifierLaFicheDeLemployéToolStripMenuItem_Click);
            // 
            // voirTousLesEmployésToolStripMenuItem
            // 
            this.voirTousLesEmployésToolStripMenuItem.Name = "voirTousLesEmployésToolStripMenuItem";
            this.voirTousLesEmployésToolStripMenuItem.Size = new System.Drawing.Size(341, 24);
            this.voirTousLesEmployésToolStripMenuItem.Text = "Voir tous les employés ayant travaillé";
            this.voirTousLesEmployésToolStripMenuItem.Click += new System.EventHandler(this.voirTousLesEmployésToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton_fichier,
            this.majotoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(742, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripDropDownButton_fichier
            // 
            this.toolStripDropDownButton_fichier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton_fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_aide,
            this.toolStripSeparator1,
            this.toolStripMenuItem_quit});
            this.toolStripDropDownButton_fichier.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_fichier.Image")));
            this.toolStripDropDownButton_fichier.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_fichier.Name = "toolStripDropDownButton_fichier";
            this.toolStripDropDownButton_fichier.Size = new System.Drawing.Size(55, 22);
            this.toolStripDropDownButton_fichier.Text = "Fichier";
            // 
            // toolStripMenuItem_aide
            // 
            this.toolStripMenuItem_aide.Name = "toolStripMenuItem_aide";
            this.toolStripMenuItem_aide.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_aide.Text = "Aide";
            this.toolStripMenuItem_aide.Click += new System.EventHandler(this.toolStripMenuItem_aide_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItem_quit
            // 
            this.toolStripMenuItem_quit.Name = "toolStripMenuItem_quit";
            this.toolStripMenuItem_quit.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_quit.Text = "Quitter";
            this.toolStripMenuItem_quit.Click += new System.EventHandler(this.toolStripMenuItem_quit_Click);
            // 
            // majotoolStripButton1
            // 
            this.majotoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("majotoolStripButton1.Image")));
            this.majotoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.majotoolStripButton1.Name = "majotoolStripButton1";
            this.majotoolStripButton1.Size = new System.Drawing.Size(83, 22);
            this.majotoolStripButton1.Text = "Enregistrer";
            this.majotoolStripButton1.Click += new System.EventHandler(this.majotoolStripButton1_Click);
            // 
            // Column_emp
            // 
            this.Column_emp.HeaderText = "Employé";
            this.Column_emp.Name = "Column_emp";
            this.Column_emp.ReadOnly = true;
            this.Column_emp.Width = 250;
            // 
            // Column_num_emp
            // 
            this.Column_num_emp.HeaderText = "ID";
            this.Column_num_emp.Name = "Column_num_emp";
            this.Column_num_emp.ReadOnly = true;
            this.Column_num_emp.Width = 60;
            // 
            // Column_code_cat
            // 
            this.Column_code_cat.HeaderText = "code cat";
            this.Column_code_cat.Name = "Column_code_cat";
            this.Column_code_cat.ReadOnly = true;
            this.Column_code_cat.Visible = false;
            // 
            // Column_categor
            // 
            this.Column_categor.HeaderText = "Catégorie";
            this.Column_categor.Name = "Column_categor";
            this.Column_categor.ReadOnly = true;
            this.Column_categor.Width = 200;
            // 
            // majo_nuit
            // 
            this.majo_nuit.HeaderText = "% Majo nuit";
            this.majo_nuit.Name = "majo_nuit";
            // 
            // Column_invisible
            // 
            this.Column_invisible.HeaderText = "Caché";
            this.Column_invisible.Name = "Column_invisible";
            this.Column_invisible.ReadOnly = true;
            this.Column_invisible.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_invisible.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Column_invisible.Width = 80;
            // 
            // Form_classement_personnel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(742, 662);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupbox_emp);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form_classement_personnel";
            this.RightToLeftLayout = true;
            this.Text = "Classement du personnel";
            this.Load += new System.EventHandler(this.Form_classement_personnel_Load);
            this.groupbox_emp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
