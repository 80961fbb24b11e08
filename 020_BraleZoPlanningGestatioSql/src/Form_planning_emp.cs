/*
 * Shows and prints work schedules read from the Firebird planning table. In single-employee mode,
 * the combo box and the two date pickers trigger ecrire_planning, which fills two side-by-side
 * labels with one line per day, and printing goes through PrintForm over the form itself. In
 * all-employees mode, the selector is hidden, and imprime_planning_employe loads every employee's
 * rows into the field dt_plan_emp. PrintDocument then pages through that table with pf_BeginPrint
 * and pf_PrintPage, which share the cursor fields kox, nnumemp, nmois and y across page events.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.Data.Common;
using FirebirdSql.Data.FirebirdClient;


namespace BraleZo.PlanningGestatioSql
{
	/// <summary>
	/// Description résumée de Form_planning_emp.
	/// </summary>
	public class Form_planning_emp : System.Windows.Forms.Form
	{
		/// <summary>
		/// Employee number parsed from the selected combo entry.
		/// </summary>
		private int num_emp;
		/// <summary>
		/// Height in pixels added to both schedule labels for each text line.
		/// </summary>
		private const int hauteur_lab = 18;
		/// <summary>
		/// Page height used in ecrire_planning to decide where a blank separator line goes in the
		/// on-screen labels.
		/// </summary>
		private const int hauteur_page = 1070;
		/// <summary>
		/// Employee whose rows the current printed page is drawing; a change in num_emp ends the
		/// page.
		/// </summary>
		private int nnumemp;
		/// <summary>
		/// Index of the next dt_plan_emp row to print, kept between PrintPage calls and reset in
		/// pf_BeginPrint.
		/// </summary>
		private int kox;
		/// <summary>
		/// Month of the last printed row, compared against each row to decide whether a month
		/// heading is drawn.
		/// </summary>
		private DateTime nmois;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_fichier;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_impr;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_quit;
		private System.Windows.Forms.GroupBox groupBox_periode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dateTimePicker_fin;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.DateTimePicker dateTimePicker_deb;
		private System.Windows.Forms.Panel panel_entete;
		private System.Windows.Forms.Label label_edit;
		private System.Windows.Forms.Label label_nom;
		private System.Windows.Forms.Label label_planning;
		private System.Windows.Forms.ComboBox comboBox_employe;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label_num;
		private System.Windows.Forms.Label label_date;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_aide;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private string nom_emp = "";
		/// <summary>
		/// Maps each combo entry text to its num_emp, so a selection can be turned back into a
		/// number.
		/// </summary>
		private Hashtable tab_emp = new Hashtable();
		/// <summary>
		/// True for one chosen employee on screen; false for the bulk print of all employees.
		/// </summary>
		private bool un_seul = true;
		private string st_aide = "Sélectionner la période sur laquelle vous voulez imprimer le planning\n et éventuellement l'employé pour qui imprimer le planning.";
		/// <summary>
		/// Filled only by imprime_planning_employe; ecrire_planning uses its own local table
		/// instead.
		/// </summary>
		private DataTable dt_plan_emp = new DataTable();
		private Font font_emp = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
		private Font font_mois = new Font("Microsoft Sans Serif", 12F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
		private Font font_plan = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
		/// <summary>
		/// Left margin and running vertical position of the printed page, in page units; topage is
		/// the y each page restarts from.
		/// </summary>
		private int x = 20;
		private int y = 20;
		private int topage = 20;

		public Form_planning_emp(bool un_seul)
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Form
			//
			InitializeComponent();
			// Only single mode needs the employee list; bulk mode hides the selector because the
			// query covers everyone.
			if (un_seul)
				charger_employes();
			else
			{
				label3.Visible=false;
				comboBox_employe.Visible = false;
				this.un_seul=false;
			}
			label_edit.Text = "édité le "+DateTime.Today.ToShortDateString();			
		}
		private void toolStripMenuItem_quit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void toolStripMenuItem_impr_Click(object sender, System.EventArgs e)
		{
			if (un_seul)
				imprimer();
			else
			{
				imprime_planning_employe();
			}
		}

		private void Form_planning_emp_Load(object sender, System.EventArgs e)
		{
			if (Main_form.light)
			{
				this.BackgroundImage = null;
				toolStrip1.BackgroundImage = null;
			}
			// Subtracting Day-1 days gives the first of the current month, e.g. the 17th minus 16
			// days is the 1st.
			dateTimePicker_deb.Value = DateTime.Today.AddDays(-DateTime.Today.Day+1);
			// One month after the 1st, minus a day, is the month's last day, e.g. March 1 → April
			// 1 → March 31.
			dateTimePicker_fin.Value = dateTimePicker_deb.Value.AddMonths(1).AddDays(-1);
		}

		private void dateTimePicker_deb_ValueChanged(object sender, System.EventArgs e)
		{
			// Keeps the end date from being picked before the start date; the schedule is rebuilt
			// only once an employee is chosen.
			dateTimePicker_fin.MinDate = dateTimePicker_deb.Value.Date;
			if (comboBox_employe.SelectedItem != null)
			{
				if (un_seul)
					ecrire_planning();
			}

		}

		private void comboBox_employe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // The combo text is the tab_emp key, so the lookup returns that employee's num_emp.
            label_num.Text = tab_emp[comboBox_employe.SelectedItem.ToString()].ToString();
            num_emp= Convert.ToInt16(tab_emp[comboBox_employe.SelectedItem.ToString()].ToString());
            nom_emp = comboBox_employe.SelectedItem.ToString();
			label_nom.Text = "Planning de "+nom_emp;
			if (comboBox_employe.SelectedItem != null)
			{
						// Selecting an employee rebuilds the on-screen schedule for the current
						// period.
						ecrire_planning();			
			}

		}
		private void dateTimePicker_fin_ValueChanged(object sender, System.EventArgs e)
		{
			if (comboBox_employe.SelectedItem != null)
			{
				if (un_seul)
					ecrire_planning();		
			}
		}


		/// <summary>
		/// Swaps the period box for the name/date header and moves the schedule labels under it, so
		/// PrintForm captures a headed view. The layout is restored after the dialog closes.
		/// </summary>
		private void imprimer()
		{
			groupBox_periode.Hide();
			panel_entete.Show();
			label_planning.Top = panel_entete.Bottom;
			label_date.Top = panel_entete.Bottom;

            PrintForm pf = new PrintForm(this, true, false);
            pf.Name = label_nom.Text;
			pf.ShowDialog();
			panel_entete.Hide();
			groupBox_periode.Show();
			label_planning.Top = groupBox_periode.Bottom;
			label_date.Top = groupBox_periode.Bottom;

			label_planning.Visible=true;
			label_date.Visible=true;
			
		}

		private void charger_employes()
		{
			comboBox_employe.Items.Clear();
            tab_emp.Clear();
            // Keeps agents with no exit date or one on or after today, ordered by name, first name
            // and entry date.
            foreach (DataRow ligne in Main_form.ds.Tables["agents"].Select("date_sortie is null or date_sortie>='"+DateTime.Today+"'","nom,prenom,date_entree"))
			{
                try
                {
                    // Hashtable.Add throws on a duplicate key, which happens when the same name
                    // and number appear on two rows.
                    tab_emp.Add(ligne["nompre"].ToString() + " " + ligne["num_emp"], ligne["num_emp"]);
                    comboBox_employe.Items.Add(ligne["nompre"].ToString() + " " + ligne["num_emp"]);
                }
                catch (Exception Ex)
                {
                    Main_form.Envoyer_erreur(Ex.ToString());
                    MessageBox.Show(ligne["nompre"].ToString()+ " semble avoir plusieurs contrats en cours , faites attention de bien choisir...");
                    // The second entry gets a different text format, with the number in
                    // parentheses, so it can be added without clashing.
                    tab_emp.Add(ligne["nompre"].ToString() + "  ( " + ligne["num_emp"].ToString()+" )", ligne["num_emp"]);
                    comboBox_employe.Items.Add(ligne["nompre"].ToString() + "  ( " + ligne["num_emp"].ToString() + " )");
                }
				
			}	
		}

		private void ecrire_planning()
		{
		FbDataAdapter da_plan_emp;
			// Parameterised query returning the selected employee's days between the two picker
			// dates, in date order.
			da_plan_emp = new FbDataAdapter("select dat,occupation from planning where employe=@emp and dat between @deb and @fin order by dat",Main_form.connexion);
			da_plan_emp.SelectCommand.Parameters.Add(new FbParameter("@emp", FbDbType.Integer));
			da_plan_emp.SelectCommand.Parameters["@emp"].Value = Convert.ToInt32(label_num.Text);
			da_plan_emp.SelectCommand.Parameters.Add(new FbParameter("@deb", FbDbType.Date));
			da_plan_emp.SelectCommand.Parameters["@deb"].Value = dateTimePicker_deb.Value.Date;
			da_plan_emp.SelectCommand.Parameters.Add(new FbParameter("@fin", FbDbType.Date));
			da_plan_emp.SelectCommand.Parameters["@fin"].Value = dateTimePicker_fin.Value.Date;
			// This local table hides the field of the same name, so screen display does not
			// disturb the print data.
			DataTable dt_plan_emp = new DataTable();
			da_plan_emp.Fill(dt_plan_emp);
			//construction du planning
			label_planning.Text="";
			label_date.Text = "";
			label_date.Height=hauteur_lab;
			label_planning.Height=hauteur_lab;
			string sText = "";
			string sDate = "";
			int nbpage = 1;
			int k =0;

            try
            {
                foreach (DataRow ligne in dt_plan_emp.Rows)
                {
                    // Subtracting the period box height minus the header height (92-55=37) maps
                    // the label bottom to its printed position. Page 1 breaks at 1070, page 2 at
                    // 2*1070+40=2180. On a break, a blank line is inserted in both labels.
                    if (label_date.Bottom - (groupBox_periode.Height - panel_entete.Height ) >= nbpage * hauteur_page + (nbpage-1)*40)
                    {
                        nbpage++;
                        label_date.Text += "\n";
                        label_planning.Text += "\n";
                        label_date.Height += hauteur_lab;
                        label_planning.Height += hauteur_lab;
                        // The window grows one line per row until it reaches 700 pixels; after
                        // that, AutoScroll handles the rest.
                        if (Height < 700)
                        {
                            Height += hauteur_lab;
                        }
                    }
                    sDate = Convert.ToDateTime(ligne["dat"]).ToLongDateString();
                    // Occupation codes: CP is paid leave, anything starting with F is training, RE
                    // is rest, and codes starting with x or X are absences. Any other code is a
                    // time-slot key.
                    if (ligne["occupation"].ToString() == "CP")
                    {
                        sText = ":  Congés payés";
                    }
                    else if (ligne["occupation"].ToString().StartsWith("F"))
                    {
                        sText = ":  Formation";
                    }
                    else if (ligne["occupation"].ToString() == "RE")
                    {
                        
                            sText = ":  REPOS";
                        
                        
                    }
                    else if (ligne["occupation"].ToString().ToLower().StartsWith("x"))
                    {
                        // The absence label comes from the first dt_abscences row whose code_abs
                        // matches.
                        sText = ": " + Form_plages_horaires.dt_abscences.Select("code_abs='" + ligne["occupation"].ToString() + "'")[0]["libelle_abs"].ToString();
                        
                    }
                    else
                    {
                        // The first time range comes from the plage_horaire stored under the code.
                        // The second range is appended only when its start and end format
                        // differently.
                        sText = ":  " + ((plage_horaire)Form_plages_horaires.tab_plages[ligne["occupation"].ToString()]).get_hd1().ToShortTimeString() + "-->" + ((plage_horaire)Form_plages_horaires.tab_plages[ligne["occupation"].ToString()]).get_hf1().ToShortTimeString();
                        if (((plage_horaire)Form_plages_horaires.tab_plages[ligne["occupation"].ToString()]).get_hd2().ToShortTimeString() != ((plage_horaire)Form_plages_horaires.tab_plages[ligne["occupation"].ToString()]).get_hf2().ToShortTimeString())
                        {
                            sText = sText + "   ;   " + ((plage_horaire)Form_plages_horaires.tab_plages[ligne["occupation"].ToString()]).get_hd2().ToShortTimeString() + "-->" + ((plage_horaire)Form_plages_horaires.tab_plages[ligne["occupation"].ToString()]).get_hf2().ToShortTimeString();
                        }
                    }
                    // Every row except the first is preceded by a newline, and both labels grow
                    // one line.
                    if (k > 0)
                    {
                        label_date.Text += "\n";
                        label_planning.Text += "\n";
                        label_date.Height += hauteur_lab;
                        label_planning.Height += hauteur_lab;
                    }
                    label_date.Text += sDate;
                    label_planning.Text += sText;
                    if (Height < 700)
                    {
                        Height += hauteur_lab;
                    }

                    k++;
                }
            }
            catch (Exception Ex)
            {
                Main_form.Envoyer_erreur(Ex.ToString());
            }
		}

		private void imprime_planning_employe()
		{
			// Joins planning with employe for every employee in the period, sorted by employee
			// first so each one's rows are contiguous for paging.
			FbDataAdapter da_plan_emp = new FbDataAdapter("select num_emp,nom,prenom,dat,hdeb1,hfin1,hdeb2,hfin2,occupation from planning,employe where planning.employe=employe.num_emp and dat between @deb and @fin order by num_emp,nom,prenom,dat",Main_form.connexion);
            try
            {
                da_plan_emp.SelectCommand.Parameters.Add(new FbParameter("@deb", FbDbType.Date));
                da_plan_emp.SelectCommand.Parameters["@deb"].Value = dateTimePicker_deb.Value.Date;
                // Seeds the month tracker with the start month, so that month gets no heading on
                // the first page.
                nmois = dateTimePicker_deb.Value.Date;
                da_plan_emp.SelectCommand.Parameters.Add(new FbParameter("@fin", FbDbType.Date));
                da_plan_emp.SelectCommand.Parameters["@fin"].Value = dateTimePicker_fin.Value.Date;
                // Clearing before Fill drops rows from an earlier print.
                dt_plan_emp.Clear();
                da_plan_emp.Fill(dt_plan_emp);
                //construction du planning
                PrintDocument printDocument1 = new PrintDocument();
                printDocument1.BeginPrint += new PrintEventHandler(this.pf_BeginPrint);
                printDocument1.PrintPage += new PrintPageEventHandler(this.pf_PrintPage);
                // For one specific login, the printer is forced to a named printer instead of the
                // default.
                if (Main_form.login == "jdupont")
                {
                    printDocument1.PrinterSettings.PrinterName = "PDFCreator";
                }
				printDocument1.DocumentName = "Edition des Plannings individuels";
                // Print raises BeginPrint once, then PrintPage repeatedly until HasMorePages is
                // false.
                printDocument1.Print();
            }
            catch (Exception Ex)
            {
                Main_form.Envoyer_erreur(Ex.ToString());
            }
		}

		
		/// <summary>
		/// Each page starts with the header of the employee at row kox, then prints that employee's
		/// rows until the employee changes or y reaches 1120. A page therefore never mixes
		/// employees, and an employee running past one page gets the header again on the next.
		/// </summary>
		private void pf_PrintPage(object sender, PrintPageEventArgs e)
		{
			// on trace l'en tete de l'employe
			if (kox < dt_plan_emp.Rows.Count)
			{
				y=topage;
				nnumemp = Convert.ToInt16(dt_plan_emp.Rows[kox]["num_emp"]);
				// Centres the name on x=380 by subtracting half its measured width.
				e.Graphics.DrawString(dt_plan_emp.Rows[kox]["nom"].ToString() + " " + dt_plan_emp.Rows[kox]["prenom"].ToString(), font_emp, new SolidBrush(Color.Black), new Point(380 - (int)Math.Floor(e.Graphics.MeasureString(dt_plan_emp.Rows[kox]["nom"].ToString() + " " + dt_plan_emp.Rows[kox]["prenom"].ToString(), font_emp).Width / 2), y));
				y+=20;
				e.Graphics.DrawString("édité le "+DateTime.Today.ToShortDateString(),font_plan,new SolidBrush(Color.Black),new Point(400,y));
				y+=30;
			}
			// The loop stops at the first row of another employee, leaving kox on it for the next
			// page.
			while (kox < dt_plan_emp.Rows.Count && Convert.ToInt16(dt_plan_emp.Rows[kox]["num_emp"]) == nnumemp)
			{
				// on met un mois si le mois change
                DataRow ligne = dt_plan_emp.Rows[kox];
				// Only the month number is compared, and nmois carries over between employees. A
				// heading appears only when a row's month differs from the previous row's month.
				if (nmois.Month!=Convert.ToDateTime(ligne["dat"]).Month)
				{
					nmois = Convert.ToDateTime(ligne["dat"]);
					e.Graphics.DrawString(Form_planning_mensuel.mois_tostring(nmois.Month),font_mois,new SolidBrush(Color.Black),new Point(x,y));
					y+=20;
				}
				//on ecrit le planning

				string st = Convert.ToDateTime(ligne["dat"]).ToLongDateString()+" : ";
				if (ligne["occupation"].ToString()=="CP")
				{
					st += "Congés payés";
				}
				else if (ligne["occupation"].ToString().StartsWith("F"))
				{
					st += "Formation";
				}
				else if (ligne["occupation"].ToString()=="RE")
				{
					st += "REPOS";
				}
				else if (ligne["occupation"].ToString().ToLower().StartsWith("x"))
                {
                    st += Form_plages_horaires.dt_abscences.Select("code_abs='" + ligne["occupation"].ToString() + "'")[0]["libelle_abs"].ToString();

                }
                else
				{
					st += Convert.ToDateTime(ligne["hdeb1"].ToString()).ToShortTimeString()+"-->"+Convert.ToDateTime(ligne["hfin1"].ToString()).ToShortTimeString();
					// The second range is added only when neither its start nor its end formats as
					// 00:00.
					if (Convert.ToDateTime(ligne["hdeb2"].ToString()).ToShortTimeString() != "00:00")
					{
						if (Convert.ToDateTime(ligne["hfin2"].ToString()).ToShortTimeString()!="00:00")
						{
							st += " ; "+Convert.ToDateTime(ligne["hdeb2"].ToString()).ToShortTimeString()+"-->"+Convert.ToDateTime(ligne["hfin2"].ToString()).ToShortTimeString();
						}
					}
				}
				e.Graphics.DrawString(st,font_plan,new SolidBrush(Color.Black),new Point(x,y));
				// Line spacing is the measured height of "H" in font_plan, rounded up, plus 2.
				y=y+(int)Math.Ceiling(e.Graphics.MeasureString("H",font_plan).Height)+2;
				// The row that crosses the bottom limit of 1120 has already been drawn, so it is
				// consumed before breaking. HasMorePages is then true only while rows remain.
				if (y>=1120)
                {
                    kox++;
                    e.HasMorePages = kox < dt_plan_emp.Rows.Count;
                    break;
                }
				kox++;
				// HasMorePages stays true after an employee's last row, so the next employee
				// starts on a new page.
				if (kox < dt_plan_emp.Rows.Count)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
			}
		}


		private void pf_BeginPrint(object sender, PrintEventArgs e)
		{
			// Resets the cursor so a reprint starts from the first row; nnumemp is seeded from
			// that row.
			kox = 0;
			nnumemp = Convert.ToInt16(dt_plan_emp.Rows[0]["num_emp"]);
		}

		private void toolStripMenuItem_aide_Click(object sender, System.EventArgs e)
		{
			// Shows the st_aide text under the given title, with the MDI parent as owner.
			Main_form.Aider(st_aide,"PLANNING par Employé",this.MdiParent);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_planning_emp));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownButton_fichier = new System.Windows.Forms.ToolStripDropDownButton();
			this.toolStripMenuItem_impr = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_aide = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem_quit = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox_periode = new System.Windows.Forms.GroupBox();
			this.label_num = new System.Windows.Forms.Label();
			this.comboBox_employe = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.dateTimePicker_fin = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.dateTimePicker_deb = new System.Windows.Forms.DateTimePicker();
			this.label1 = new System.Windows.Forms.Label();
			this.panel_entete = new System.Windows.Forms.Panel();
			this.label_edit = new System.Windows.Forms.Label();
			this.label_nom = new System.Windows.Forms.Label();
			this.label_planning = new System.Windows.Forms.Label();
			this.label_date = new System.Windows.Forms.Label();
			this.toolStrip1.SuspendLayout();
			this.groupBox_periode.SuspendLayout();
			this.panel_entete.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
			this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripDropDownButton_fichier});
			this.toolStrip1.Location = new System.Drawing.Point(10, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(732, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripDropDownButton_fichier
			// 
			this.toolStripDropDownButton_fichier.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.toolStripDropDownButton_fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem_impr,
			this.toolStripSeparator1,
			this.toolStripMenuItem_aide,
			this.toolStripSeparator2,
			this.toolStripMenuItem_quit});
			this.toolStripDropDownButton_fichier.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_fichier.Image")));
			this.toolStripDropDownButton_fichier.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripDropDownButton_fichier.Name = "toolStripDropDownButton_fichier";
			this.toolStripDropDownButton_fichier.Size = new System.Drawing.Size(59, 22);
			this.toolStripDropDownButton_fichier.Text = "Fichier";
			// 
			// toolStripMenuItem_impr
			// 
			this.toolStripMenuItem_impr.Name = "toolStripMenuItem_impr";
			this.toolStripMenuItem_impr.Size = new System.Drawing.Size(142, 22);
			this.toolStripMenuItem_impr.Text = "Imprimer";
			this.toolStripMenuItem_impr.Click += new System.EventHandler(this.toolStripMenuItem_impr_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
			// 
			// toolStripMenuItem_aide
			// 
			this.toolStripMenuItem_aide.Name = "toolStripMenuItem_aide";
			this.toolStripMenuItem_aide.Size = new System.Drawing.Size(142, 22);
			this.toolStripMenuItem_aide.Text = "Aide";
			this.toolStripMenuItem_aide.Click += new System.EventHandler(this.toolStripMenuItem_aide_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
			// 
			// toolStripMenuItem_quit
			// 
			this.toolStripMenuItem_quit.Name = "toolStripMenuItem_quit";
			this.toolStripMenuItem_quit.Size = new System.Drawing.Size(142, 22);
			this.toolStripMenuItem_quit.Text = "Quitter";
			this.toolStripMenuItem_quit.Click += new System.EventHandler(this.toolStripMenuItem_quit_Click);
			// 
			// groupBox_periode
			// 
			this.groupBox_periode.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_periode.Controls.Add(this.label_num);
			this.groupBox_periode.Controls.Add(this.comboBox_employe);
			this.groupBox_periode.Controls.Add(this.label3);
			this.groupBox_periode.Controls.Add(this.dateTimePicker_fin);
			this.groupBox_periode.Controls.Add(this.label2);
			this.groupBox_periode.Controls.Add(this.dateTimePicker_deb);
			this.groupBox_periode.Controls.Add(this.label1);
			this.groupBox_periode.Location = new System.Drawing.Point(12, 32);
			this.groupBox_periode.Name = "groupBox_periode";
			this.groupBox_periode.Size = new System.Drawing.Size(728, 92);
			this.groupBox_periode.TabIndex = 1;
			this.groupBox_periode.TabStop = false;
			this.groupBox_periode.Text = "Période";
			// 
			// label_num
			// 
			this.label_num.AutoSize = true;
			this.label_num.Location = new System.Drawing.Point(513, 26);
			this.label_num.Name = "label_num";
			this.label_num.Size = new System.Drawing.Size(0, 20);
			this.label_num.TabIndex = 6;
			// 
			// comboBox_employe
			// 
			this.comboBox_employe.FormattingEnabled = true;
			this.comboBox_employe.Location = new System.Drawing.Point(128, 23);
			this.comboBox_employe.Name = "comboBox_employe";
			this.comboBox_employe.Size = new System.Drawing.Size(364, 28);
			this.comboBox_employe.TabIndex = 5;
			this.comboBox_employe.SelectedIndexChanged += new System.EventHandler(this.comboBox_employe_SelectedIndexChanged);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(44, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 20);
			this.label3.TabIndex = 4;
			this.label3.Text = "Employé :";
			// 
			// dateTimePicker_fin
			// 
			this.dateTimePicker_fin.Location = new System.Drawing.Point(436, 57);
			this.dateTimePicker_fin.Name = "dateTimePicker_fin";
			this.dateTimePicker_fin.Size = new System.Drawing.Size(261, 26);
			this.dateTimePicker_fin.TabIndex = 3;
			this.dateTimePicker_fin.ValueChanged += new System.EventHandler(this.dateTimePicker_fin_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(395, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 20);
			this.label2.TabIndex = 2;
			this.label2.Text = "au :";
			// 
			// dateTimePicker_deb
			// 
			this.dateTimePicker_deb.Location = new System.Drawing.Point(128, 57);
			this.dateTimePicker_deb.Name = "dateTimePicker_deb";
			this.dateTimePicker_deb.Size = new System.Drawing.Size(261, 26);
			this.dateTimePicker_deb.TabIndex = 1;
			this.dateTimePicker_deb.ValueChanged += new System.EventHandler(this.dateTimePicker_deb_ValueChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(87, 60);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "du :";
			// 
			// panel_entete
			// 
			this.panel_entete.BackColor = System.Drawing.Color.Transparent;
			this.panel_entete.Controls.Add(this.label_edit);
			this.panel_entete.Controls.Add(this.label_nom);
			this.panel_entete.Location = new System.Drawing.Point(14, 28);
			this.panel_entete.Name = "panel_entete";
			this.panel_entete.Size = new System.Drawing.Size(724, 55);
			this.panel_entete.TabIndex = 2;
			this.panel_entete.Visible = false;
			// 
			// label_edit
			// 
			this.label_edit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label_edit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_edit.Location = new System.Drawing.Point(15, 26);
			this.label_edit.Name = "label_edit";
			this.label_edit.Size = new System.Drawing.Size(694, 22);
			this.label_edit.TabIndex = 1;
			this.label_edit.Text = "édité le ";
			this.label_edit.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_nom
			// 
			this.label_nom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.label_nom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_nom.Location = new System.Drawing.Point(15, 4);
			this.label_nom.Name = "label_nom";
			this.label_nom.Size = new System.Drawing.Size(694, 22);
			this.label_nom.TabIndex = 0;
			this.label_nom.Text = "Nom";
			this.label_nom.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_planning
			// 
			this.label_planning.BackColor = System.Drawing.Color.Transparent;
			this.label_planning.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_planning.Location = new System.Drawing.Point(245, 127);
			this.label_planning.Name = "label_planning";
			this.label_planning.Size = new System.Drawing.Size(307, 20);
			this.label_planning.TabIndex = 3;
			// 
			// label_date
			// 
			this.label_date.BackColor = System.Drawing.Color.Transparent;
			this.label_date.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_date.Location = new System.Drawing.Point(16, 127);
			this.label_date.Name = "label_date";
			this.label_date.Size = new System.Drawing.Size(229, 20);
			this.label_date.TabIndex = 4;
			this.label_date.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// Form_planning_emp
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(752, 152);
			this.Controls.Add(this.label_date);
			this.Controls.Add(this.label_planning);
			this.Controls.Add(this.groupBox_periode);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.panel_entete);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(760, 9000);
			this.Name = "Form_planning_emp";
			this.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.Text = "Planning employé";
			this.Load += new System.EventHandler(this.Form_planning_emp_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox_periode.ResumeLayout(false);
			this.groupBox_periode.PerformLayout();
			this.panel_entete.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
