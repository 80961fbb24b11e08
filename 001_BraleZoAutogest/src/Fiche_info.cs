/*
 * Shows a borderless popup that stays on top with the details of one booking or rental contract,
 * taken from an info_plan. The constructor copies the booking fields into labels and picks a
 * status colour. If a plate is given, it also looks up the car in the database. The Paint handler
 * then fills the form with a gradient in that colour, and a click on the form or almost any label
 * disposes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data; 
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.BD ;

namespace BraleZo.Autogest
{
	/// <summary>
	/// Description résumée de Fiche_info.
	/// </summary>
	public class Fiche_info : System.Windows.Forms.Form
	{
        /// <summary>
        /// Built once per form from the Class_var settings. Cherche_info_voit sets its shared
        /// command text and adds the plate parameter.
        /// </summary>
        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        #region declarations
        public string immat = "";
        public string nom_ = "";
        public string num_contrat = "";
        private System.Windows.Forms.Label resa;
		private System.Windows.Forms.Label voiture;
		private System.Windows.Forms.Label cat;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lieuret;
		private System.Windows.Forms.Label retour;
		private System.Windows.Forms.Label lieuliv;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label depart;
		private System.Windows.Forms.Label nom;
		public int num_res;
		private System.Windows.Forms.Label kmdep_label2;
		private System.Windows.Forms.Label kmret_label2;
		public info_plan inf; 
        private string _tel = "";
        private System.Windows.Forms.Label tellabel2;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Status colour read by Fiche_info_Paint. The constructor always replaces the Transparent
        /// default.
        /// </summary>
        private Color col= Color.Transparent ; 
		#endregion

		public Fiche_info(info_plan info)
		{
			
			InitializeComponent();
			this.inf =info ;
			System.DateTime ddate=info.debloc;
			System.DateTime fdate=info.finloc;
			// A contract takes priority and shows red with its number. Otherwise a non-empty
			// loginconf means a confirmed booking (blue), and an empty one means unconfirmed
			// (green).
			if (info.contrat)
			{
				this.num_contrat=info.num_contrat  ;
				this.resa.Text="Contrat n°"+info.num_contrat;
				col= Color.Red; 
			}
			else
            {
            if (info.loginconf!="")
				{
					resa.Text="Reservation confirmée";
					col= Color.Blue; 
				}
				else
				{
					resa.Text="Reservation non confirmée";
					col= Color.Green; 
				}
				
			}
			num_res=Convert.ToInt32(info.num_reserv);
			immat=info.immat;
			this.nom_=info.nomc+" "+ info.prenom ;
			_tel=info.tel;
			tellabel2.Text="Tel : "+_tel;
			      
			// Placing the form at the cursor works because InitializeComponent sets StartPosition
			// to Manual.
			Location=Cursor.Position;
			nom.Text=info.nomc+" "+info.prenom;
			// Appends to the designer text, giving "Départ le <long date> à <short time> H". The
			// return label below is built the same way.
			depart.Text+=" "+ddate.ToLongDateString()+ " à "+ ddate.ToShortTimeString()+ " H";
            lieuliv.Text=info.lieuliv;

			retour.Text+= " "+fdate.ToLongDateString() + " à "+ fdate.ToShortTimeString() + " H";
			lieuret.Text=info.lieuret;
			cat.Text+=info.cat ;
			// Cleared first so the line stays blank when there is no plate or the query finds no
			// row.
			voiture.Text="";
            if (info.immat!="")
			    Cherche_info_voit(info.immat);
            kmdep_label2.Text="KM depart : "+info.kmdep;
            // An empty kmret is treated as a return not yet made.
            if (info.kmret!="")
            {
                kmret_label2.Text="KM retour : "+info.kmret;
                
            }
            else
            {
                kmret_label2.Text="RETOUR NON EFFECTUE";
            }

		}
		#region Dispose

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
               /// <summary>
        /// cherche les infos d'une voiture : catégorie
        /// </summary>
        private void Cherche_info_voit(string immat)
        {
            // Joins vehicle and category on vl_cat = catloc_cat and filters by the @immat
            // parameter.
            string sql ="select vl_dies,vl_marque,vl_model from categorie_loc,vehicule_loc " ; 
            sql +=" where vl_immat=@immat and vl_cat=catloc_cat " ; 
            try
            {
                bd.Cmd.CommandText=sql ; 
                bd.AjouterParam("@immat",immat ); 
                bd.DataAdapter.SelectCommand=bd.Cmd ;
				DataTable dt=new DataTable();
                bd.DataAdapter.Fill(dt);
                // Every row whose vl_dies is "O" (any case) appends the diesel tag to cat. voiture
                // ends up with the make and model of the last row read.
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr["vl_dies"].ToString().ToUpper()=="O")
                    {
                        cat.Text += "  (DIESEL)";
                    }
					this.voiture.Text=immat+" : "+dr["vl_marque"].ToString()+" "+dr["vl_model"].ToString();
				}
			}
			catch (Exception e)
			{
				 // Any failure is reported with the company name and program version. The form
				 // still opens, with voiture left as set before the query.
				 ClassErreur.Erreur(e.ToString(),Class_societe._nom_courant + " " +Class_var.Nversion_programme );

			}
		}

		/// <summary>
		/// The start point is at x = Width and the end point at x = 0, both with y = 0. So the
		/// gradient runs horizontally from col on the right to white on the left.
		/// </summary>
		private void Remplir_coul(Graphics g, Color col)
		{
			Color c1= System.Drawing.Color.FromArgb(255,255,255);
			PointF depart =new PointF(this.Width,0);
			PointF fin =new PointF(0,0);
			System.Drawing.Drawing2D.LinearGradientBrush brosse = new   System.Drawing.Drawing2D.LinearGradientBrush(depart, fin,col,c1);    
			g.FillRectangle(brosse, 0,0,this.Width, this.Height); 
		}
		#region Code généré par le Concepteur Windows Form
		/// <summary>		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas		/// le contenu de cette méthode avec l'éditeur de code.		/// </summary>
		private void InitializeComponent()
		{
            this.resa = new System.Windows.Forms.Label();
            this.voiture = new System.Windows.Forms.Label();
            this.cat = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lieuret = new System.Windows.Forms.Label();
            this.retour = new System.Windows.Forms.Label();
            this.lieuliv = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.depart = new System.Windows.Forms.Label();
            this.nom = new System.Windows.Forms.Label();
            this.kmdep_label2 = new System.Windows.Forms.Label();
            this.kmret_label2 = new System.Windows.Forms.Label();
            this.tellabel2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // resa
            // 
            this.resa.BackColor = System.Drawing.Color.Transparent;
            this.resa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.resa.Location = new System.Drawing.Point(8, 8);
            this.resa.Name = "resa";
            this.resa.Size = new System.Drawing.Size(280, 23);
            this.resa.TabIndex = 23;
            this.resa.Text = "label2";
            this.resa.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // voiture
            // 
            this.voiture.BackColor = System.Drawing.Color.Transparent;
            this.voiture.Location = new System.Drawing.Point(8, 95);
            this.voiture.Name = "voiture";
            this.voiture.Size = new System.Drawing.Size(280, 16);
            this.voiture.TabIndex = 22;
            this.voiture.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // cat
            // 
            this.cat.BackColor = System.Drawing.Color.Transparent;
            this.cat.Location = new System.Drawing.Point(8, 73);
            this.cat.Name = "cat";
            this.cat.Size = new System.Drawing.Size(280, 16);
            this.cat.TabIndex = 21;
            this.cat.Text = "Catégorie : ";
            this.cat.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(8, 205);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "lieu de retour :";
            this.label1.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // lieuret
            // 
            this.lieuret.BackColor = System.Drawing.Color.Transparent;
            this.lieuret.Location = new System.Drawing.Point(88, 205);
            this.lieuret.Name = "lieuret";
            this.lieuret.Size = new System.Drawing.Size(200, 16);
            this.lieuret.TabIndex = 20;
            this.lieuret.Text = "label2";
            this.lieuret.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // retour
            // 
            this.retour.BackColor = System.Drawing.Color.Transparent;
            this.retour.Location = new System.Drawing.Point(8, 183);
            this.retour.Name = "retour";
            this.retour.Size = new System.Drawing.Size(280, 16);
            this.retour.TabIndex = 16;
            this.retour.Text = "retour le";
            this.retour.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // lieuliv
            // 
            this.lieuliv.BackColor = System.Drawing.Color.Transparent;
            this.lieuliv.Location = new System.Drawing.Point(96, 161);
            this.lieuliv.Name = "lieuliv";
            this.lieuliv.Size = new System.Drawing.Size(192, 16);
            this.lieuliv.TabIndex = 18;
            this.lieuliv.Text = "label5";
            this.lieuliv.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(8, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "lieu de livraison :";
            this.label4.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // depart
            // 
            this.depart.BackColor = System.Drawing.Color.Transparent;
            this.depart.Location = new System.Drawing.Point(8, 117);
            this.depart.Name = "depart";
            this.depart.Size = new System.Drawing.Size(280, 16);
            this.depart.TabIndex = 15;
            this.depart.Text = "Départ le";
            this.depart.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // nom
            // 
            this.nom.BackColor = System.Drawing.Color.Transparent;
            this.nom.Location = new System.Drawing.Point(8, 31);
            this.nom.Name = "nom";
            this.nom.Size = new System.Drawing.Size(280, 16);
            this.nom.TabIndex = 14;
            this.nom.Text = "nom";
            this.nom.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // kmdep_label2
            // 
            this.kmdep_label2.BackColor = System.Drawing.Color.Transparent;
            this.kmdep_label2.Location = new System.Drawing.Point(8, 139);
            this.kmdep_label2.Name = "kmdep_label2";
            this.kmdep_label2.Size = new System.Drawing.Size(280, 16);
            this.kmdep_label2.TabIndex = 24;
            this.kmdep_label2.Text = "KM dep :";
            this.kmdep_label2.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // kmret_label2
            // 
            this.kmret_label2.BackColor = System.Drawing.Color.Transparent;
            this.kmret_label2.Location = new System.Drawing.Point(8, 227);
            this.kmret_label2.Name = "kmret_label2";
            this.kmret_label2.Size = new System.Drawing.Size(280, 16);
            this.kmret_label2.TabIndex = 25;
            this.kmret_label2.Text = "KM ret :";
            this.kmret_label2.Click += new System.EventHandler(this.Fiche_info_Click);
            // 
            // tellabel2
            // 
            this.tellabel2.BackColor = System.Drawing.Color.Transparent;
            this.tellabel2.Location = new System.Drawing.Point(8, 51);
            this.tellabel2.Name = "tellabel2";
            this.tellabel2.Size = new System.Drawing.Size(280, 16);
            this.tellabel2.TabIndex = 26;
            this.tellabel2.Text = "tel :";
            // 
            // Fiche_info
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(296, 258);
            this.Controls.Add(this.tellabel2);
            this.Controls.Add(this.kmret_label2);
            this.Controls.Add(this.kmdep_label2);
            this.Controls.Add(this.resa);
            this.Controls.Add(this.voiture);
            this.Controls.Add(this.cat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lieuret);
            this.Controls.Add(this.retour);
            this.Controls.Add(this.lieuliv);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.depart);
            this.Controls.Add(this.nom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Fiche_info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Fiche_info";
            this.TopMost = true;
            this.Click += new System.EventHandler(this.Fiche_info_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Fiche_info_Paint);
            this.ResumeLayout(false);

		}

		#endregion
		#region divers
		private void Fiche_info_MouseLeave(object sender, System.EventArgs e)
		{
			 Dispose() ;
			
		}

		/// <summary>
		/// Wired to the form and every label except tellabel2, so one click anywhere closes the
		/// popup.
		/// </summary>
		private void Fiche_info_Click(object sender, System.EventArgs e)
		{
			Dispose() ;
		}



		#endregion 

		/// <summary>
		/// Fills the whole form on each repaint. The labels have transparent backgrounds, so the
		/// gradient shows behind them.
		/// </summary>
		private void Fiche_info_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Remplir_coul( e.Graphics,col);
		}
	}
}
