using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    partial class Form_bulletin_paie_2_old
    {
        private void remplir_elems()
        {
            try
            {
                salaire_brut = 0;
                mt_h_sup_exo = 0;
                nb_h_sup_exo = 0;
                int nb_elems = 0;
                int dec_h_elem = heures_base_label.Bottom;
                int save_left = 4;
                int larg_lib = 570;
                int larg_mt = 105;
                int h_elem = 14;
                int rub = 0;
                string lib2 = "";
                decimal montant3 = 0;
                decimal nbh_variables = 0;
                nbh_iccp = 0;
                conges_payes_pris = 0;
                decimal nbh_mal = 0;
                dif_pris = 0;
                if (heures_base_mensuel <= (decimal)151.67)
                {
                    salaire_brut = salaire_base;
                }
                else
                {
                    salaire_brut = Math.Round((decimal)151.67 * taux_horaire, 2, MidpointRounding.AwayFromZero);
                }
                foreach (DataRow r in dt.Rows)
                {
                    rub = Convert.ToInt32(r["rub"]);
                    montant3 = 0;
                    if (rub != 0)
                    {

                        Label lab_elem = new Label();
                        if (rub != 700 && rub != 600 && rub != 710 && rub != 610)
                        {
                            if (!(rub >= 540 && rub <= 545))
                            {
                                nb_elems++;
                                lab_elem.Left = save_left;
                                lab_elem.Top = dec_h_elem;
                                lab_elem.Height = h_elem;
                                lab_elem.Width = larg_lib;
                                elems_panel.Controls.Add(lab_elem);
                            }

                        }
                        if (rub == 100)
                        {
                            nbh_variables += Convert.ToDecimal(r["heures"]);
                            lib2 = calcul_heures(Convert.ToDecimal(r["heures"])) + " supplémentaires à " + r["montant"].ToString() + "%";
                            montant3 = Math.Round((100 + Convert.ToDecimal(r["montant"])) / 100 * Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant3;
                            nb_h_sup_exo += Convert.ToDecimal(r["heures"]);
                            salaire_brut += montant3;
                        }
                        else if (rub == 125)
                        {
                            nbh_variables += Convert.ToDecimal(r["heures"]);
                            lib2 = calcul_heures(Convert.ToDecimal(r["heures"])) + " supplémentaires à 25 %";
                            montant3 = Math.Round((decimal)1.25 * Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant3;
                            salaire_brut += montant3;
                            nb_h_sup_exo += Convert.ToDecimal(r["heures"]);
                        }
                        else if (rub == 150)
                        {
                            nbh_variables += Convert.ToDecimal(r["heures"]);
                            lib2 = calcul_heures(Convert.ToDecimal(r["heures"])) + " supplémentaires à 50 %";
                            montant3 = Math.Round((decimal)1.5 * Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant3;
                            salaire_brut += montant3;
                            nb_h_sup_exo += Convert.ToDecimal(r["heures"]);
                        }
                        else if (rub == 200)
                        {
                            nbh_variables += Convert.ToDecimal(r["heures"]);
                            lib2 = calcul_heures(Convert.ToDecimal(r["heures"])) + " supplémentaires à 100 %";
                            montant3 = Math.Round((decimal)2.0 * Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant3;
                            salaire_brut += montant3;
                            nb_h_sup_exo += Convert.ToDecimal(r["heures"]);
                        }
                        else if (rub == 106)
                        {
                            nbh_variables += Convert.ToDecimal(r["heures"]);
                            lib2 = calcul_heures(Convert.ToDecimal(r["heures"])) + " complémentaires à 0 %";
                            montant3 = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            mt_h_sup_exo += montant3;
                            salaire_brut += montant3;
                        }
                        else if (rub == 105)
                        {
                            nbh_variables += Convert.ToDecimal(r["heures"]);
                            lib2 = calcul_heures(Convert.ToDecimal(r["heures"])) + " complémentaires à 0 %";
                            montant3 = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut += montant3;
                        }
                        else if (rub == 110 || rub == 111 || rub == 112 || rub == 113 || rub == 114)
                        {
                            lib2 = r["lib"].ToString() + " " + r["montant"].ToString() + " % sur " + calcul_heures(Convert.ToDecimal(r["heures"]));
                            montant3 = Math.Round(Convert.ToDecimal(r["montant"]) / 100 * Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut += montant3;
                        }
                        else if (rub == 300)
                        {
                            lib2 = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + r["heures"].ToString() + " Jours";
                            conges_payes_pris += Convert.ToDecimal(r["heures"]);
                            montant3 = 0;


                        }
                        else if (rub == 301)
                        {
                            montant3 = 0;
                            lib2 = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + r["heures"].ToString() + " Jours";
                        }
                        else if (rub == 302)
                        {
                            dif_pris += Convert.ToDecimal(r["heures"]);
                            montant3 = 0;
                            lib2 = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + calcul_heures(Convert.ToDecimal(r["heures"]));

                        }
                        else if (rub == 304 || rub == 305)
                        {
                            lib2 = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + calcul_heures(Convert.ToDecimal(r["heures"]));
                            montant3 = 0;
                        }
                        else if (rub == 400 || rub == 401 || rub == 402)
                        {
                            nbh_variables -= Convert.ToDecimal(r["heures"]);
                            nbh_mal += Convert.ToDecimal(r["heures"]);

                            lib2 = r["lib"].ToString() + " du " + Convert.ToDateTime(r["dat1"]).ToShortDateString() + " au " + Convert.ToDateTime(r["dat2"]).ToShortDateString() + " : " + calcul_heures(Convert.ToDecimal(r["heures"]));
                            if (Convert.ToDecimal(r["heures"]) == heures_base_mensuel)
                            {
                                montant3 = heures_base_mensuel <= (decimal)151.67 ? -salaire_base : -(Math.Round((decimal)151.67 * taux_horaire, 2, MidpointRounding.AwayFromZero) + Math.Round(taux_horaire * (heures_base_mensuel - (decimal)151.67), 2, MidpointRounding.AwayFromZero));
                            }
                            else
                            {
                                montant3 = (-1) * Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            }
                            salaire_brut += montant3;
                            if (rub == 402)
                            {
                                nbh_variables += Convert.ToDecimal(r["heures"]);
                            }
                        }
                        else if (rub == 500 || rub == 510 || rub == 511 || rub == 550)
                        {
                            lib2 = r["lib"].ToString();
                            montant3 = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            salaire_brut += montant3;
                            if (rub == 510 || rub == 511)
                            {
                                if (rub == 511)
                                {
                                    mt_mutuelle_pat += montant3;
                                }
                                else
                                {
                                    mt_av_nat += montant3;
                                }
                                Label lab_elem_in = new Label();
                                lib2 = "Retenue " + r["lib"].ToString();
                                lab_elem_in.Left = save_left;
                                lab_elem_in.Top = rds_label.Bottom + nb_indem * h_elem;
                                lab_elem_in.Height = h_elem;
                                lab_elem_in.Width = larg_lib_indem;
                                lab_elem_in.Text = lib2;
                                lib_nonded_panel.Controls.Add(lab_elem_in);
                                nb_indem += 1;
                                mt_indemnites_non_impo -= montant3;
                                lib2 = r["lib"].ToString();
                                Label lab_a_payer_indem = new Label();
                                lab_a_payer_indem.Top = rds_label.Bottom + (nb_indem - 1) * h_elem;
                                lab_a_payer_indem.Height = h_elem;
                                lab_a_payer_indem.Left = save_left;
                                lab_a_payer_indem.Width = larg_mt;
                                lab_a_payer_indem.TextAlign = ContentAlignment.MiddleRight;
                                indem_apayer_panel.Controls.Add(lab_a_payer_indem);
                                lab_a_payer_indem.Text = (-montant3).ToString("0.00");
                                if (table_av_nat.ContainsKey(lib2))
                                {
                                    while (table_av_nat.ContainsKey(lib2))
                                    {
                                        lib2 += " ";
                                    }
                                    table_av_nat.Add(lib2, montant3);
                                }
                                else
                                {
                                    table_av_nat.Add(lib2, montant3);
                                }
                            }
                        }
                        else if (rub == 501)
                        {
                            lib2 = r["lib"].ToString();
                            montant3 = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            nbh_iccp += Math.Round(montant3 / taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut += montant3;
                        }
                        else if (rub == 520)
                        {
                            lib2 = r["lib"].ToString() + " pour " + calcul_heures(Convert.ToDecimal(r["heures"]));
                            montant3 = Math.Round(Convert.ToDecimal(r["heures"]) * taux_horaire, 2, MidpointRounding.AwayFromZero);
                            salaire_brut += montant3;
                        }
                        else if (rub == 999)
                        {
                            lib2 = r["lib"].ToString();
                            montant3 = 0;
                        }
                        else if (rub == 600)
                        {
                            lib2 = r["lib"].ToString();
                            lab_elem.Left = save_left;
                            lab_elem.Top = rds_label.Bottom + nb_indem * h_elem;
                            lab_elem.Height = h_elem;
                            lab_elem.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(lab_elem);
                            nb_indem += 1;
                            montant3 = (decimal)(-1) * Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);

                            mt_indemnites_non_impo += montant3;
                            dec_h_elem -= h_elem;
                        }
                        else if (rub == 610)
                        {
                            lib2 = r["lib"].ToString();
                            lab_elem.Left = save_left;
                            lab_elem.Top = rds_label.Bottom + nb_indem * h_elem;
                            lab_elem.Height = h_elem;
                            lab_elem.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(lab_elem);
                            nb_indem += 1;
                            montant3 = (decimal)(-1) * Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            mt_indemnites_non_impo += montant3;
                            dec_h_elem -= h_elem;

                        }
                        else if (rub == 700 || rub == 710)
                        {
                            lib2 = r["lib"].ToString();
                            lab_elem.Left = save_left;
                            lab_elem.Top = rds_label.Bottom + nb_indem * h_elem;
                            lab_elem.Height = h_elem;
                            lab_elem.Width = larg_lib_indem;
                            lib_nonded_panel.Controls.Add(lab_elem);
                            nb_indem += 1;
                            montant3 = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                            mt_indemnites_non_impo += montant3;
                            if (rub == 710)
                            {
                                mt_bonus_excep += montant3;
                            }
                            if (table_indem.ContainsKey(lib2))
                            {
                                while (table_indem.ContainsKey(lib2))
                                {
                                    lib2 += " ";
                                }
                                table_indem.Add(lib2, montant3);
                            }
                            else
                            {
                                table_indem.Add(lib2, montant3);
                            }
                            dec_h_elem -= h_elem;
                        }
                        else if (rub == 540 || rub == 541 || rub == 542 || rub == 543 || rub == 544 || rub == 545)
                        {
                            panel_charge_et_bonus_csg_uniqt.Height += h_elem;
                            lib2 = r["lib"].ToString();
                            lab_elem.Left = save_left;
                            lab_elem.Top = -1;
                            lab_elem.Height = h_elem;
                            lab_elem.Width = larg_lib_bonus_csg;
                            lab_elem.Anchor = AnchorStyles.Bottom;
                            lab_elem.TextAlign = ContentAlignment.MiddleLeft;
                            panel_bonus_csg.Controls.Add(lab_elem);
                            nb_elem_csg_uniq++;
                            if (r["montant"].ToString().Trim() != "")
                            {
                                montant3 = Math.Round(Convert.ToDecimal(r["montant"]), 2, MidpointRounding.AwayFromZero);
                                if (rub == 542 || rub == 543)
                                {
                                    lib2 += "  ( " + calcul_heures(Convert.ToDecimal(r["heures"])) + " X " + r["montant"].ToString() + " € )";
                                    montant3 = Math.Round(Convert.ToDecimal(r["montant"]) * Convert.ToDecimal(r["heures"]), 2, MidpointRounding.AwayFromZero);
                                }
                            }
                            mt_bonus_csg += montant3;
                            if (rub == 540)
                            {
                                mt_bonus_excep += montant3;
                            }
                            dec_h_elem -= h_elem;
                        }
                        lab_elem.Text = lib2;
                        if (montant3 != 0)
                        {
                            Label lab_h_elem_a_payer = new Label();
                            if (rub != 600 && rub != 610 && rub != 700 && rub != 710 && !(rub >= 540 && rub <= 545))
                            {
                                lab_h_elem_a_payer.Top = dec_h_elem;
                                lab_h_elem_a_payer.Height = h_elem;
                                lab_h_elem_a_payer.Left = save_left;
                                lab_h_elem_a_payer.Width = larg_mt;
                                lab_h_elem_a_payer.TextAlign = ContentAlignment.MiddleRight;
                                elem_apayer_panel2.Controls.Add(lab_h_elem_a_payer);
                                lab_h_elem_a_payer.Text = montant3.ToString("0.00");
                            }
                            else if (rub >= 540 && rub <= 545)
                            {
                                lab_h_elem_a_payer.Top = 59 - (nb_elem_csg_uniq - 1) * h_elem;
                                lab_h_elem_a_payer.Height = h_elem;
                                lab_h_elem_a_payer.Left = (apayer_base_label.Left);
                                lab_h_elem_a_payer.Anchor = AnchorStyles.Bottom;
                                lab_h_elem_a_payer.Width = apayer_base_label.Width;
                                lab_h_elem_a_payer.TextAlign = ContentAlignment.MiddleRight;
                                charges_apayer_panel2.Controls.Add(lab_h_elem_a_payer);
                                lab_h_elem_a_payer.Text = montant3.ToString("0.00");
                            }
                            else
                            {

                                lab_h_elem_a_payer.Top = rds_label.Bottom + (nb_indem - 1) * h_elem;
                                lab_h_elem_a_payer.Height = h_elem;
                                lab_h_elem_a_payer.Left = save_left;
                                lab_h_elem_a_payer.Width = larg_mt;
                                lab_h_elem_a_payer.TextAlign = ContentAlignment.MiddleRight;
                                indem_apayer_panel.Controls.Add(lab_h_elem_a_payer);
                                lab_h_elem_a_payer.Text = montant3.ToString("0.00");
                            }

                        }
                        dec_h_elem += h_elem;

                    }
                }
                if (heures_base_mensuel > (decimal)151.67 && nbh_variables<(heures_base_mensuel-nbh_mal- (decimal)151.67))
                {
                    decimal montant_diff = Math.Round(taux_horaire * (heures_base_mensuel-nbh_mal - (decimal)151.67 - nbh_variables), 2, MidpointRounding.AwayFromZero);
                    Label lab_elem = new Label();
                    nb_elems += 1;
                    lab_elem.Left = save_left;
                    lab_elem.Top = dec_h_elem;
                    lab_elem.Height = h_elem;
                    lab_elem.Width = larg_lib;
                    elems_panel.Controls.Add(lab_elem);
                    lab_elem.Text = "Complément différentiel";
                    Label lab_h_elem_a_payer = new Label();
                    lab_h_elem_a_payer.Top = dec_h_elem;
                    lab_h_elem_a_payer.Top = dec_h_elem;
                    lab_h_elem_a_payer.Height = h_elem;
                    lab_h_elem_a_payer.Left = save_left;
                    lab_h_elem_a_payer.Width = larg_mt;
                    lab_h_elem_a_payer.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(lab_h_elem_a_payer);

                    lab_h_elem_a_payer.Text = montant_diff.ToString("0.00");
                    dec_h_elem += h_elem;

                    salaire_brut += montant_diff;
                }
                
                if (Class_infos_paye._periode_anciennete > 0)
                {
                    if (fin_periode.Date.AddYears((int)(-Class_infos_paye._periode_anciennete)) > date_anciennete.Date)
                    {
                        int pourc_anciennete = 0;
                        TimeSpan t = fin_periode.Date - date_anciennete.Date;
                        Int32 NrOfYears = (int)Math.Floor((decimal)t.Days / (decimal)365);
                        int p = (int)Class_infos_paye._pourc_anciennete;
                        int p2 = 0;
                        pourc_anciennete = Math.DivRem(NrOfYears, (int)Class_infos_paye._periode_anciennete, out p2) * p;

                        if (pourc_anciennete > 15)
                        {
                            pourc_anciennete = 15;
                        }
                        decimal montant_prime_anc = Math.Round(taux_horaire * (heures_base_mensuel + nbh_variables) * pourc_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                        if (nbh_variables == 0 ||
                            (heures_base_mensuel + nbh_variables) >= (decimal)151.67)
                        {
                            montant_prime_anc = Math.Round(salaire_base * pourc_anciennete / 100, 2, MidpointRounding.AwayFromZero);
                        }
                        Label lab_elem = new Label();
                        if (nbh_variables != 0 || nbh_mal != 0)
                        {
                            if ((heures_base_mensuel + nbh_variables) < (decimal)151.67)
                            {
                                lab_elem.Text = "Prime ancienneté " + pourc_anciennete.ToString() +
                                                    " % de " + Math.Round(taux_horaire * (heures_base_mensuel + nbh_variables), 2, MidpointRounding.AwayFromZero).ToString("0.00");
                            }
                            else
                            {
                                lab_elem.Text = "Prime ancienneté " + pourc_anciennete.ToString() +
                                                " % de " + salaire_base.ToString("0.00");
                            }
                        }
                        else
                        {
                            lab_elem.Text = "Prime ancienneté " + pourc_anciennete.ToString() +
                                                    " % de " + salaire_base.ToString("0.00");
                        }
                        lab_elem.Left = save_left;
                        lab_elem.Top = dec_h_elem;
                        lab_elem.Height = h_elem;
                        lab_elem.Width = larg_lib;
                        elems_panel.Controls.Add(lab_elem);


                        Label lab_h_elem_a_payer = new Label();
                        lab_h_elem_a_payer.Top = dec_h_elem;
                        lab_h_elem_a_payer.Height = h_elem;
                        lab_h_elem_a_payer.Left = save_left;
                        lab_h_elem_a_payer.Width = larg_mt;
                        lab_h_elem_a_payer.TextAlign = ContentAlignment.MiddleRight;
                        elem_apayer_panel2.Controls.Add(lab_h_elem_a_payer);
                        lab_h_elem_a_payer.Text = montant_prime_anc.ToString("0.00");
                        salaire_brut += montant_prime_anc;
                        nb_elems += 1;
                        dec_h_elem += h_elem;

                    }
                }
                if (salaire_brut < 0)
                {
                    lib2 = "Régul arrondi ";
                    nb_elems += 1;
                    Label lab_elem = new Label();
                    lab_elem.Left = save_left;
                    lab_elem.Top = dec_h_elem;
                    lab_elem.Height = h_elem;
                    lab_elem.Width = larg_lib;
                    lab_elem.Text = lib2;
                    elems_panel.Controls.Add(lab_elem);
                    montant3 = -salaire_brut;
                    salaire_brut += montant3;

                    Label lab_h_elem_a_payer = new Label();
                    lab_h_elem_a_payer.Top = dec_h_elem;
                    lab_h_elem_a_payer.Height = h_elem;
                    lab_h_elem_a_payer.Left = save_left;
                    lab_h_elem_a_payer.Width = larg_mt;
                    lab_h_elem_a_payer.TextAlign = ContentAlignment.MiddleRight;
                    elem_apayer_panel2.Controls.Add(lab_h_elem_a_payer);
                    lab_h_elem_a_payer.Text = montant3.ToString("0.00");

                }
                tot_brut_label.Text = salaire_brut.ToString("0.00");

                tot_heures_trav = heures_base_mensuel + nbh_variables;
                if (heures_base_mensuel > 15167M/100)
                {
                    tot_heures_trav = (decimal)151.67 + nbh_variables;
                }
                if (tot_heures_trav < 0)
                {
                    MessageBox.Show("Le nombre d'heures travaillées doit être >= 0 !"+
                                "\nVous devez repasser sur les éléments de la paye afin de corriger ceci !");
                }
                tot_heures_trav_label.Text = tot_heures_trav.ToString("0.00") + " HEURES TRAVAILLEES AU TOTAL ";

                elems_panel.Height += (nb_elems + 1) * h_elem;
                elem_apayer_panel2.Height = elems_panel.Height;
                if (nb_indem > 0)
                {
                    non_ded_panel.Height += nb_indem * h_elem;
                }
            }
            catch (Exception elem)
            {
                RecupErreur.ClassErreur.Erreur(elem.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        public static string calcul_heures(decimal H)
        {
            return H.ToString() + " Heures";
        }
        private void init_labs()
        {
            lab_mut.Text = "MUTUELLE";
            lab_mut_mt_sal.Text = "0";
            lab_mut_mt_emp.Text = "0";
            lab_mal.Text = "0";
            lab_mal_base.Text = "0";
            lab_mal_to_emp.Text = "0";
            lab_mal_mt_emp.Text = "0";
            lab_mal_to_sal.Text = "0";
            lab_mal_mt_sal.Text = "0";
            lab_vieil_plaf.Text = "0";
            lab_vieil_plaf_base.Text = "0";
            lab_vieil_plaf_to_emp.Text = "0";
            lab_vieil_plaf_mt_emp.Text = "0";
            lab_vieil_plaf_to_sal.Text = "0";
            lab_vieil_plaf_mt_sal.Text = "0";
            lab_vieil_deplaf.Text = "0";
            lab_vieil_deplaf_base.Text = "0";
            lab_vieil_deplaf_to_emp.Text = "0";
            lab_vieil_deplaf_mt_emp.Text = "0";
            lab_vieil_deplaf_to_sal.Text = "0";
            lab_vieil_deplaf_mt_sal.Text = "0";
            lab_alloc_fam.Text = "0";
            lab_alloc_fam_base.Text = "0";
            lab_alloc_fam_to_emp.Text = "0";
            lab_alloc_fam_mt_emp.Text = "0";
            lab_AT.Text = "0";
            lab_AT_base.Text = "0";
            lab_AT_to_emp.Text = "0";
            lab_AT_mt_emp.Text = "0";
            lab_cont_sol_auto.Text = "0";
            lab_cont_sol_auto_base.Text = "0";
            lab_cont_sol_auto_to_emp.Text = "0";
            lab_cont_sol_auto_mt_emp.Text = "0";
            lab_fnal_plaf.Text = "0";
            lab_fnal_plaf_base.Text = "0";
            lab_fnal_plaf_to_emp.Text = "0";
            lab_fnal_plaf_mt_emp.Text = "0";
            lab_fnal_20.Text = "0";
            lab_fnal_20_base.Text = "0";
            lab_fnal_20_to_emp.Text = "0";
            lab_fnal_20_mt_emp.Text = "0";
            lab_transport.Text = "0";
            lab_transport_base.Text = "0";
            lab_transport_to_emp.Text = "0";
            lab_transport_mt_emp.Text = "0";
            lab_taxe_cont_pat_prev.Text = "0";
            lab_taxe_cont_pat_prev_base.Text = "0";
            lab_taxe_cont_pat_prev_to_emp.Text = "0";
            lab_taxe_cont_pat_prev_mt_emp.Text = "0";
            lab_mal_non_plaf.Text = "0";
            lab_mal_non_plaf_base.Text = "0";
            lab_mal_non_plaf_to_emp.Text = "0";
            lab_mal_non_plaf_mt_emp.Text = "0";
            lab_mal_non_plaf_to_sal.Text = "0";
            lab_mal_non_plaf_mt_sal.Text = "0";
            lab_mal_plaf.Text = "0";
            lab_mal_plaf_base.Text = "0";
            lab_mal_plaf_to_emp.Text = "0";
            lab_mal_plaf_mt_emp.Text = "0";
            lab_mal_plaf_to_sal.Text = "0";
            lab_mal_plaf_mt_sal.Text = "0";
            lab_ags.Text = "0";
            lab_ags_base.Text = "0";
            lab_ags_to_emp.Text = "0";
            lab_ags_mt_emp.Text = "0";
            lab_ags_to_sal.Text = "0";
            lab_ags_mt_sal.Text = "0";
            lab_ass_chom.Text = "0";
            lab_ass_chom_base.Text = "0";
            lab_ass_chom_to_emp.Text = "0";
            lab_ass_chom_mt_emp.Text = "0";
            lab_ass_chom_to_sal.Text = "0";
            lab_ass_chom_mt_sal.Text = "0";
            lab_arcco1.Text = "0";
            lab_arcco1_base.Text = "0";
            lab_arcco1_to_emp.Text = "0";
            lab_arcco1_mt_emp.Text = "0";
            lab_arcco1_to_sal.Text = "0";
            lab_arcco1_mt_sal.Text = "0";
            lab_arcco2.Text = "0";
            lab_arcco2_base.Text = "0";
            lab_arcco2_to_emp.Text = "0";
            lab_arcco2_mt_emp.Text = "0";
            lab_arcco2_to_sal.Text = "0";
            lab_arcco2_mt_sal.Text = "0";
            lab_agff1.Text = "0";
            lab_agff1_base.Text = "0";
            lab_agff1_to_emp.Text = "0";
            lab_agff1_mt_emp.Text = "0";
            lab_agff1_to_sal.Text = "0";
            lab_agff1_mt_sal.Text = "0";
            lab_agff2.Text = "0";
            lab_agff2_base.Text = "0";
            lab_agff2_to_emp.Text = "0";
            lab_agff2_mt_emp.Text = "0";
            lab_agff2_to_sal.Text = "0";
            lab_agff2_mt_sal.Text = "0";
            lab_arccoA.Text = "0";
            lab_arccoA_base.Text = "0";
            lab_arccoA_to_emp.Text = "0";
            lab_arccoA_mt_emp.Text = "0";
            lab_arccoA_to_sal.Text = "0";
            lab_arccoA_mt_sal.Text = "0";
            lab_agircB.Text = "0";
            lab_agircB_base.Text = "0";
            lab_agircB_to_emp.Text = "0";
            lab_agircB_mt_emp.Text = "0";
            lab_agircB_to_sal.Text = "0";
            lab_agircB_mt_sal.Text = "0";
            lab_agircC.Text = "0";
            lab_agircC_base.Text = "0";
            lab_agircC_to_emp.Text = "0";
            lab_agircC_mt_emp.Text = "0";
            lab_agircC_to_sal.Text = "0";
            lab_agircC_mt_sal.Text = "0";
            lab_cetABC.Text = "0";
            lab_cetABC_base.Text = "0";
            lab_cetABC_to_emp.Text = "0";
            lab_cetABC_mt_emp.Text = "0";
            lab_cetABC_to_sal.Text = "0";
            lab_cetABC_mt_sal.Text = "0";
            lab_agffA.Text = "0";
            lab_agffA_base.Text = "0";
            lab_agffA_to_emp.Text = "0";
            lab_agffA_mt_emp.Text = "0";
            lab_agffA_to_sal.Text = "0";
            lab_agffA_mt_sal.Text = "0";
            lab_agffB.Text = "0";
            lab_agffB_base.Text = "0";
            lab_agffB_to_emp.Text = "0";
            lab_agffB_mt_emp.Text = "0";
            lab_agffB_to_sal.Text = "0";
            lab_agffB_mt_sal.Text = "0";
            lab_apecB.Text = "0";
            lab_apecB_base.Text = "0";
            lab_apecB_to_emp.Text = "0";
            lab_apecB_mt_emp.Text = "0";
            lab_apecB_to_sal.Text = "0";
            lab_apecB_mt_sal.Text = "0";
            lab_prev_cadres.Text = "0";
            lab_prev_cadres_base.Text = "0";
            lab_prev_cadres_to_emp.Text = "0";
            lab_prev_cadres_mt_emp.Text = "0";
            lab_prev_cadres_to_sal.Text = "0";
            lab_prev_cadres_mt_sal.Text = "0";
            lab_taxe_apprentissage.Text = "0";
            lab_taxe_apprentissage_base.Text = "0";
            lab_taxe_apprentissage_to_emp.Text = "0";
            lab_taxe_apprentissage_mt_emp.Text = "0";
            lab_contrib_apprent.Text = "0";
            lab_contrib_apprent_base.Text = "0";
            lab_contrib_apprent_to_emp.Text = "0";
            lab_contrib_apprent_mt_emp.Text = "0";
            lab_formation.Text = "0";
            lab_formation_base.Text = "0";
            lab_formation_to_emp.Text = "0";
            lab_formation_mt_emp.Text = "0";
            lab_formation_cdd.Text = "0";
            lab_formation_cdd_base.Text = "0";
            lab_formation_cdd_to_emp.Text = "0";
            lab_formation_cdd_mt_emp.Text = "0";
            lab_construction.Text = "0";
            lab_construction_base.Text = "0";
            lab_construction_to_emp.Text = "0";
            lab_construction_mt_emp.Text = "0";
            lab_taxe_salaire.Text = "0";
            lab_taxe_salaire_base.Text = "0";
            lab_taxe_salaire_to_emp.Text = "0";
            lab_taxe_salaire_mt_emp.Text = "0";
            lab_csg_ded.Text = "0";
            lab_csg_ded_base.Text = "0";
            lab_csg_ded_to_sal.Text = "0";
            lab_csg_ded_mt_sal.Text = "0";
            lab_fillon.Text = "0";
            lab_fillon_base.Text = "0";
            lab_fillon_to_emp.Text = "0";
            lab_fillon_mt_emp.Text = "0";
            lab_csg_hsup.Text = "0";
            lab_csg_hsup_base.Text = "0";
            lab_csg_hsup_to_sal.Text = "0";
            lab_csg_hsup_mt_sal.Text = "0";
            lab_h_sup_exo_po.Text = "0";
            lab_h_sup_exo_po_base.Text = "0";
            lab_h_sup_exo_po_to_sal.Text = "0";
            lab_h_sup_exo_po_mt_sal.Text = "0";
            lab_h_sup_exo_pp.Text = "0";
            lab_h_sup_exo_pp_base.Text = "0";
            lab_h_sup_exo_pp_to_sal.Text = "0";
            lab_h_sup_exo_pp_to_emp.Text = "0";
            lab_gmp_sal.Text = "0";
            lab_gmp_emp.Text = "0";
            lab_mt_forf_soc.Text = "0";
            lab_base_forf_soc.Text = "0";
            lab_to_forf_soc.Text = "0";
        }

        private decimal calc_base_apprenti()
        {
            try
            {
                return Math.Round(smic_horaire0101 * 151.67M * (salaire_brut / tot_heures_trav / smic_horaire0101 - 0.2M), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception elem)
            {
                RecupErreur.ClassErreur.Erreur(elem.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return -1;
            }
        }
    }
}
