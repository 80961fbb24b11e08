/*
 * Builds a dated rate sheet on screen. The constructor puts today's date in the heading, fills the
 * letterhead from the shared company info, then reads every rental category joined with its price
 * periods. For each category it adds one row of labels to the background panel, ready for
 * printing. Each row has a description box on the left, then one column per period, with the day
 * range on top and the price underneath. The print button hands the whole form to PrintForm,
 * titled with the heading text.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.RecupErreur;

namespace BraleZo.Autogest
{
	public partial class Form_tarifs : Form
	{
		/// <summary>
		/// Grid origin sits just below the fixed labels; the footnote label ends at y 363.
		/// </summary>
		int deb_y = 370, deb_x = 14;
		/// <summary>
		/// A category row is 44 high, which holds exactly two stacked 22-high cells, period then
		/// price.
		/// </summary>
		int catloc_w = 290, catloc_h = 44, j_w = 80, j_h = 22;

		public Form_tarifs()
		{
			InitializeComponent();
			tarif_label.Text = "TABLEAU DES TARIFS DU " + System.DateTime.Now.ToShortDateString();
			this.entete();
			this.Charger_infos();
		}

		private void entete()
		{
			if (File.Exists(Class_var.logo_path))
			{
				pictureBox1.ImageLocation = Class_var.logo_path;
			}
			soc_label.Text = Form_infos_societe.infos_soc.nom_courant;
			soc_adr_label.Text = Form_infos_societe.infos_soc.forme_juridique;
			if (Form_infos_societe.infos_soc.capital > 0M)
				soc_adr_label.Text += " au capital de " + Form_infos_societe.infos_soc.capital + " €";
			if (Form_infos_societe.infos_soc.siret.Trim() != "")
				soc_adr_label.Text += "\nSiret : " + Form_infos_societe.infos_soc.siret;
			if (Form_infos_societe.infos_soc.registre_com.Trim() != "")
				soc_adr_label.Text += "\nRCS : " + Form_infos_societe.infos_soc.registre_com;
			soc_adr_label.Text += "\n" + Form_infos_societe.infos_soc.adresse1;
			if (Form_infos_societe.infos_soc.adresse2.Trim() != "")
				soc_adr_label.Text += "\n" + Form_infos_societe.infos_soc.adresse2;
			soc_adr_label.Text += "\n" + Form_infos_societe.infos_soc.cpost + " " + Form_infos_societe.infos_soc.bdis;
			if (Form_infos_societe.infos_soc.tel.Trim() != "")
				soc_adr_label.Text += "\nTel  : " + Form_infos_societe.infos_soc.tel;
			if (Form_infos_societe.infos_soc.gsm.Trim() != "")
				soc_adr_label.Text += "\nGsm  : " + Form_infos_societe.infos_soc.gsm;
			if (Form_infos_societe.infos_soc.fax.Trim() != "")
				soc_adr_label.Text += "\nFax  : " + Form_infos_societe.infos_soc.fax;
			if (Form_infos_societe.infos_soc.email.Trim() != "")
				soc_adr_label.Text += "\nMail : " + Form_infos_societe.infos_soc.email;
		}

		private void Charger_infos()
		{
			DataTable Table = new DataTable();

			string reqSql = "SELECT * from CATEGORIE_loc,PRIX_CAT WHERE CATloc_cat=pc_cat";
			reqSql += " ORDER BY catloc_cat";

			ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			try
			{
				// chargement		                        
				Bd.Cmd.CommandText = reqSql;
				Bd.DataAdapter.SelectCommand = Bd.Cmd;
				Bd.DataAdapter.Fill(Table);

				// Starting at -1 lets the first category raise it to row 0. The ORDER BY keeps a
				// category's rows together, so each category gets a single row.
				int i_cat = -1;
				int i_periode = 0;
				string s_cat = "";

				foreach (DataRow dr in Table.Rows)
				{
					if (s_cat != (string)dr["catloc_cat"])
					{
						i_cat++;
						s_cat = (string)dr["catloc_cat"];

						Label info_cat = new Label
						{
							BorderStyle = BorderStyle.FixedSingle,
							Size = new System.Drawing.Size(catloc_w, catloc_h),
							Location = new System.Drawing.Point(deb_x, deb_y + i_cat * catloc_h),
							Text = "Catégorie " + dr["catloc_cat"].ToString() + "\n" + dr["catloc_descr"],
							TextAlign = System.Drawing.ContentAlignment.MiddleLeft
						};
						fond_panel.Controls.Add(info_cat);
						// Restarting the period column places each category's first period right
						// after its description box.
						i_periode = 0;
					}

					Label info_periode = new Label
					{
						BorderStyle = BorderStyle.FixedSingle,
						Location = new System.Drawing.Point(deb_x + catloc_w + i_periode * j_w, deb_y + i_cat * catloc_h),
						Size = new System.Drawing.Size(j_w, j_h),
						Text = dr["pc_deb"] + "-" + dr["pc_fin"] + "J",
						TextAlign = System.Drawing.ContentAlignment.MiddleCenter
					};
					fond_panel.Controls.Add(info_periode);

					Label info_prix = new Label
					{
						BorderStyle = BorderStyle.FixedSingle,
						Location = new System.Drawing.Point(deb_x + catloc_w + i_periode * j_w, deb_y + j_h + i_cat * catloc_h),
						Size = new System.Drawing.Size(j_w, j_h),
						Text = Math.Round((decimal)dr["pc_prix"], 2) + " €",
						TextAlign = System.Drawing.ContentAlignment.MiddleCenter
					};
					fond_panel.Controls.Add(info_prix);

					i_periode++;
				}
			}
			catch (Exception Exc)
			{
				// On failure the error is reported with the company name and program version.
				// Labels added before the failure stay on the panel.
				ClassErreur.Erreur(Exc.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		#region imprimer_mail
		private void Imprimer()
		{
			PrintForm rapport = new PrintForm(this, true) { Name = tarif_label.Text };
			rapport.ShowDialog();
			// Brings this form back to the front once the modal print dialog closes.
			this.Activate();
		}

		private void mail()
		{
			MessageBox.Show("Fonction non encore implémentée");
		}

		private void impr_toolStripButton_Click(object sender, EventArgs e)
		{
			this.Imprimer();
		}

		private void mail_toolStripButton_Click(object sender, EventArgs e)
		{
			this.mail();
		}


		#endregion
	}
}
