/*
 * Builds and draws one reservation bar on a planning grid from a database row. The constructor
 * copies the row's fields and picks the bar's row from the vehicle plate, or from a running count
 * of bookings with no plate. It sets the bar's left edge and width from day offsets against the
 * planning's date range, then draws into the planning's shared Graphics. Dessiner fills a gradient
 * rectangle coloured by contract and confirmation state, outlines it, then writes the customer
 * name and the delivery and return places. The coef field, set before each draw, chooses planning
 * coordinates (1) or the control's own coordinates (0).
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Design;
using System.Drawing;
using BraleZo.BD;
using System.Drawing.Drawing2D;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
namespace BraleZo.Autogest
{
	public class info_plan : Control
	{
		/// <summary>
		/// Static counter shared by every instance and raised once per booking without a plate, so
		/// each one gets its own row; this class never resets it.
		/// </summary>
		public static int nb_sans_immat;
		private planning_loc_2 plan;
		private LinearGradientBrush cool;
		SqlDataAdapter DA = new SqlDataAdapter();
		public string num_reserv = "";
		public DateTime debloc;
		public DateTime finloc;
		public bool contrat;
		public string immat;
		public string cat;
		public string loginconf;
		public string kmdep = "";
		public string kmret = "";
		public string clos = "";
		public string tel = "";
		public string nomc;
		public string prenom;
		public string lieuliv;
		public string lieuret;
		public string num_contrat;
		public decimal arrhes;
		private int xdeb;
		private int xfin;
		/// <summary>
		/// At 1, positions are offset by Left and by Top minus plan.offset to land on the planning
		/// surface; at 0 they start at the control's origin.
		/// </summary>
		private int coef;

		public info_plan(planning_loc_2 plan, DataRow DR)
		{
			try
			{
				this.plan = plan;

				this.num_reserv = DR["rl_num_reserv"].ToString();
				this.debloc = (DateTime)DR["rl_debut_loc"];
				this.finloc = (DateTime)DR["rl_fin_loc"];
				this.immat = DR["vl_immat"].ToString();
				this.clos = DR["rl_clos"].ToString();
				this.loginconf = DR["rl_loginconf"].ToString();
				// The mobile number is preferred, and the fixed line is used when the mobile is
				// blank.
				tel = DR["cli_gsm"].ToString().Trim().Length > 0 ? DR["cli_gsm"].ToString().Trim() : DR["cli_tel"].ToString().Trim();
				// A contract counts as present only when the column is neither empty nor "0".
				if (DR["rl_CONTRAT"].ToString() != "" && DR["rl_CONTRAT"].ToString() != "0")
				{
					this.contrat = true;
				}
				else
				{
					this.contrat = false;
				}
				this.num_contrat = DR["rl_CONTRAT"].ToString();
				this.nomc = DR["cli_nom"].ToString();
				this.prenom = DR["cli_prenom"].ToString();
				this.lieuliv = DR["lieuliv"].ToString();
				this.lieuret = DR["lieuret"].ToString();
				this.kmdep = DR["rl_kmdep"].ToString();
				this.kmret = DR["rl_kmret"].ToString();
				if (DR["rl_accompte"].ToString() != "")
				{
					this.arrhes = Convert.ToDecimal(DR["rl_accompte"]);
				}
				// With no deposit the confirmation login is cleared, so couleur paints the bar
				// green instead of blue.
				if (this.arrhes == 0)
				{
					this.loginconf = "";
				}

				this.cat = DR["rl_cat"].ToString();
				if (this.immat != "" && this.immat != null)
				{
					this.Top = (int)plan.ligne_cour((int)plan.list_ve[immat], true);
				}
				else
				{
					nb_sans_immat = nb_sans_immat + 1;
					// The nth booking without a plate goes to row plan.nb_sans_immat + n - 1 and
					// is pushed down 2n pixels, so the first one uses row plan.nb_sans_immat plus
					// 2 pixels.
					this.Top = (int)plan.ligne_cour(plan.nb_sans_immat + nb_sans_immat - 1, true) + (nb_sans_immat) * 2;
				}
				// A booking that starts before the visible range is clipped to day 0, and one
				// ending after it is clipped to the last day, plan.jours - 1.
				if (debloc > plan.datedeb)
				{
					TimeSpan jj = debloc - plan.datedeb;
					xdeb = jj.Days;
				}
				else
				{
					xdeb = 0;
				}
				if (finloc < plan.datefin)
				{
					TimeSpan jj = finloc - plan.datedeb;
					xfin = jj.Days;
				}
				else
				{
					xfin = plan.jours - 1;
				}
				// For example, xdeb 2 and xfin 4 start the bar two cells past the margin x_deb +
				// lv and make it 3 cells wide.
				this.Left = planning_loc_2.x_deb + planning_loc_2.lv + xdeb * planning_loc_2.l;
				this.Width = (xfin - xdeb + 1) * planning_loc_2.l;
				this.Height = 28;
				this.Dessiner(plan.g, true);
			}
			catch (Exception e)
			{
				ClassErreur.Erreur("immat : " + immat + "\n" + e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		public void Dessiner(Graphics g, bool decal)
		{
			if (decal)
			{
				coef = 1;
			}
			else
			{
				coef = 0;
			}
			Dessiner(g);
		}

		public void Dessiner(Graphics g)
		{
			try
			{
				g.FillRectangle(couleur(this.loginconf, this.contrat, this.xdeb, this.xfin), coef * this.Left + plan.P.Width, 0 + plan.P.Width + coef * (this.Top - plan.offset), this.Width - plan.P.Width, this.Height - 2 * plan.P.Width);
				g.DrawRectangle(plan.P, coef * this.Left + plan.P.Width, 0 + coef * (this.Top + plan.P.Width - plan.offset), this.Width, this.Height);

				ecrire_nom(g);
				ecrire_lieu_liv(g);
			}
			catch (Exception e)
			{
				ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
			}
		}

		private Brush couleur(string log, bool contrat, int xdeb, int xfin)
		{
			Color c = Color.FromArgb(255, 255, 255);
			// Full colour sits at 1.3 times the bar width and white sits 2 pixels past its left
			// edge, so each bar fades to white toward the left: red with a contract, blue when
			// confirmed, green otherwise.
			PointF p = new PointF(coef * this.Left + ((xfin - xdeb + 1) * planning_loc_2.l) * 1.3f, 0);
			PointF p2 = new PointF(coef * this.Left + 2, 0);
			if (contrat)
			{
				return cool = new LinearGradientBrush(p, p2, Color.Red, c);
			}
			else if (log != "")
			{
				return new LinearGradientBrush(p, p2, Color.Blue, c);
			}
			else
				return new LinearGradientBrush(p, p2, Color.Green, c);
		}

		private void ecrire_nom(Graphics g)
		{
			try
			{
				string s = "";
				if (this.num_contrat.ToString() != "")
				{
					s = s + this.num_contrat.ToString() + " - ";
				}
				if (this.immat != "")
				{
					s = s + this.nomc + " " + this.prenom;
				}
				else
				{
					s = s + "(" + this.cat + ")" + this.nomc + " " + this.prenom;
				}
				if (this.Width < g.MeasureString(s, this.plan.font).Width)
				{
					// Text wider than the bar is cut to two characters per day covered, so a 6-day
					// booking keeps 12 characters.
					s = s.Substring(0, ((xfin - xdeb + 1) * 2));
				}
				g.DrawString(s, plan.font, Brushes.Black, this.Width / 2 - g.MeasureString(s, plan.font).Width / 2 + coef * this.Left, coef * (this.Top - plan.offset));
			}
			catch (System.Exception e)
			{
				MessageBox.Show("ecrire_nom\n", e.ToString());
			}
		}

		private void ecrire_lieu_liv(Graphics g)
		{
			string s = lieuliv;
			// The place "société" is never written; the delivery place goes at the left, 14 pixels
			// below the name line.
			if (s != "société")
			{
				if (this.Width / 2 < g.MeasureString(s, plan.font).Width)
				{
					// The limit here is one character per day covered.
					s = s.Substring(0, xfin - xdeb + 1);
				}
				g.DrawString(s, plan.font, Brushes.Black, this.Left * coef, 14 + coef * (this.Top - plan.offset));
			}
			s = lieuret;
			if (s != "société" && s != "")
			{
				if ((xfin - xdeb + 1) * planning_loc_2.l / 2 < g.MeasureString(s, plan.font).Width)
				{
					s = s.Substring(0, xfin - xdeb + 1);
				}
				// The return place is right-aligned against the bar's right edge.
				g.DrawString(s, plan.font, Brushes.Black, this.Width - g.MeasureString(s, plan.font).Width + coef * this.Left, 14 + coef * (this.Top - plan.offset));
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Painting inside the control uses its own origin, so coef is forced to 0 before
			// drawing.
			this.coef = 0;
			Dessiner(e.Graphics);

		}
	}
}
