using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
    partial class FormParamEtiquette
    {
        private void CuirAnimalAfficherultraCheckEditor25_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cuirAnimalAfficherultraCheckEditor25.Checked)
                {
                    cAnimlabel1.Visible = true;

                }
                else
                {
                    cAnimlabel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatGaucheultraNumericEditor37_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cEtatlabel1.Left = (int)(coeff * Convert.ToDecimal(cuirEtatGaucheultraNumericEditor37.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatHautultraNumericEditor38_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cEtatlabel1.Top = (int)(coeff * Convert.ToDecimal(cuirEtatHautultraNumericEditor38.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatLargultraNumericEditor39_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cEtatlabel1.Width = (int)(coeff * Convert.ToDecimal(cuirEtatLargultraNumericEditor39.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatHauteurultraNumericEditor40_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cEtatlabel1.Height = (int)(coeff * Convert.ToDecimal(cuirEtatHauteurultraNumericEditor40.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatCadreultraCheckEditor32_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cuirEtatCadreultraCheckEditor32.Checked)
                {
                    cEtatlabel1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    cEtatlabel1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatCoulFondultraColorPicker15_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                cEtatlabel1.BackColor = cuirEtatCoulFondultraColorPicker15.Color;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ModifCEFont()
        {
            try
            {
                if (cuirEtatPoliceultraFontNameEditor8.Value != null)
                {
                    if (cuirEtatSouligneultraCheckEditor30.Checked == false && cuirEtatGrasultraCheckEditor31.Checked == false)
                        cEtatlabel1.Font = new System.Drawing.Font(cuirEtatPoliceultraFontNameEditor8.Value.ToString(), (float)Convert.ToDecimal(cuirEtatTailleTexteultraNumericEditor36.Value), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                        if (cuirEtatSouligneultraCheckEditor30.Checked == true && cuirEtatGrasultraCheckEditor31.Checked == false)
                        cEtatlabel1.Font = new System.Drawing.Font(cuirEtatPoliceultraFontNameEditor8.Value.ToString(), (float)Convert.ToDecimal(cuirEtatTailleTexteultraNumericEditor36.Value), System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                            if (cuirEtatSouligneultraCheckEditor30.Checked == false && cuirEtatGrasultraCheckEditor31.Checked == true)
                        cEtatlabel1.Font = new System.Drawing.Font(cuirEtatPoliceultraFontNameEditor8.Value.ToString(), (float)Convert.ToDecimal(cuirEtatTailleTexteultraNumericEditor36.Value), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                                if (cuirEtatSouligneultraCheckEditor30.Checked == true && cuirEtatGrasultraCheckEditor31.Checked == true)
                        cEtatlabel1.Font = new System.Drawing.Font(cuirEtatPoliceultraFontNameEditor8.Value.ToString(), (float)Convert.ToDecimal(cuirEtatTailleTexteultraNumericEditor36.Value), System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatPoliceultraFontNameEditor8_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCEFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatTailleTexteultraNumericEditor36_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCEFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatCoulTexteultraColorPicker16_ValueChanged(object sender, EventArgs e)
        {


        }

        private void CuirEtatGrasultraCheckEditor31_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCEFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatSouligneultraCheckEditor30_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCEFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatAfficherultraCheckEditor29_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cuirEtatAfficherultraCheckEditor29.Checked)
                {
                    cEtatlabel1.Visible = true;

                }
                else
                {
                    cEtatlabel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirEtatCoulTexteultraColorPicker16_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                cEtatlabel1.ForeColor = cuirEtatCoulTexteultraColorPicker16.Color;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeGaucheultraNumericEditor42_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cTypelabel1.Left = (int)(coeff * Convert.ToDecimal(cuirTypeGaucheultraNumericEditor42.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeHautultraNumericEditor43_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cTypelabel1.Top = (int)(coeff * Convert.ToDecimal(cuirTypeHautultraNumericEditor43.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeLargultraNumericEditor44_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cTypelabel1.Width = (int)(coeff * Convert.ToDecimal(cuirTypeLargultraNumericEditor44.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeHauteurultraNumericEditor45_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cTypelabel1.Height = (int)(coeff * Convert.ToDecimal(cuirTypeHauteurultraNumericEditor45.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeCadreultraCheckEditor36_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cuirTypeCadreultraCheckEditor36.Checked)
                {
                    cTypelabel1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    cTypelabel1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeCoulFondultraColorPicker17_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                cTypelabel1.BackColor = cuirTypeCoulFondultraColorPicker17.Color;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ModifCTFont()
        {
            try
            {
                if (cuirTypePoliceultraFontNameEditor9.Value != null)
                {
                    if (cuirTypeSouligneultraCheckEditor34.Checked == false && cuirTypeGrasultraCheckEditor35.Checked == false)
                        cTypelabel1.Font = new System.Drawing.Font(cuirTypePoliceultraFontNameEditor9.Value.ToString(), (float)Convert.ToDecimal(cuirTypeTailleultraNumericEditor41.Value), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                        if (cuirTypeSouligneultraCheckEditor34.Checked == true && cuirTypeGrasultraCheckEditor35.Checked == false)
                        cTypelabel1.Font = new System.Drawing.Font(cuirTypePoliceultraFontNameEditor9.Value.ToString(), (float)Convert.ToDecimal(cuirTypeTailleultraNumericEditor41.Value), System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                            if (cuirTypeSouligneultraCheckEditor34.Checked == false && cuirTypeGrasultraCheckEditor35.Checked == true)
                        cTypelabel1.Font = new System.Drawing.Font(cuirTypePoliceultraFontNameEditor9.Value.ToString(), (float)Convert.ToDecimal(cuirTypeTailleultraNumericEditor41.Value), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                                if (cuirTypeSouligneultraCheckEditor34.Checked == true && cuirTypeGrasultraCheckEditor35.Checked == true)
                        cTypelabel1.Font = new System.Drawing.Font(cuirTypePoliceultraFontNameEditor9.Value.ToString(), (float)Convert.ToDecimal(cuirTypeTailleultraNumericEditor41.Value), System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypePoliceultraFontNameEditor9_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCTFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeTailleultraNumericEditor41_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCTFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeCoulTexteultraColorPicker18_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                cTypelabel1.ForeColor = cuirTypeCoulTexteultraColorPicker18.Color;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeGrasultraCheckEditor35_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCTFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeSouligneultraCheckEditor34_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifCTFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void CuirTypeAfficherultraCheckEditor33_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cuirTypeAfficherultraCheckEditor33.Checked)
                {
                    cTypelabel1.Visible = true;

                }
                else
                {
                    cTypelabel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieGaucheultraNumericEditor47_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                stylelabel1.Left = (int)(coeff * Convert.ToDecimal(styleCopieGaucheultraNumericEditor47.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieHautultraNumericEditor48_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                stylelabel1.Top = (int)(coeff * Convert.ToDecimal(styleCopieHautultraNumericEditor48.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieLargultraNumericEditor49_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                stylelabel1.Width = (int)(coeff * Convert.ToDecimal(styleCopieLargultraNumericEditor49.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieHauteurultraNumericEditor50_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                stylelabel1.Height = (int)(coeff * Convert.ToDecimal(styleCopieHauteurultraNumericEditor50.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieCadreultraCheckEditor40_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (styleCopieCadreultraCheckEditor40.Checked)
                {
                    stylelabel1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    stylelabel1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieCoulFondultraColorPicker19_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                stylelabel1.BackColor = styleCopieCoulFondultraColorPicker19.Color;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ModifStyleFont()
        {
            try
            {
                if (styleCopiePoliceultraFontNameEditor10.Value != null)
                {
                    if (styleCopieSouligneultraCheckEditor38.Checked == false && styleCopieGrasultraCheckEditor39.Checked == false)
                        stylelabel1.Font = new System.Drawing.Font(styleCopiePoliceultraFontNameEditor10.Value.ToString(), (float)Convert.ToDecimal(styleCopieTailleTexteultraNumericEditor46.Value), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                        if (styleCopieSouligneultraCheckEditor38.Checked == true && styleCopieGrasultraCheckEditor39.Checked == false)
                        stylelabel1.Font = new System.Drawing.Font(styleCopiePoliceultraFontNameEditor10.Value.ToString(), (float)Convert.ToDecimal(styleCopieTailleTexteultraNumericEditor46.Value), System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                            if (styleCopieSouligneultraCheckEditor38.Checked == false && styleCopieGrasultraCheckEditor39.Checked == true)
                        stylelabel1.Font = new System.Drawing.Font(styleCopiePoliceultraFontNameEditor10.Value.ToString(), (float)Convert.ToDecimal(styleCopieTailleTexteultraNumericEditor46.Value), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                                if (styleCopieSouligneultraCheckEditor38.Checked == true && styleCopieGrasultraCheckEditor39.Checked == true)
                        stylelabel1.Font = new System.Drawing.Font(styleCopiePoliceultraFontNameEditor10.Value.ToString(), (float)Convert.ToDecimal(styleCopieTailleTexteultraNumericEditor46.Value), System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopiePoliceultraFontNameEditor10_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifStyleFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieTailleTexteultraNumericEditor46_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifStyleFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieCoulTexteultraColorPicker20_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                stylelabel1.ForeColor = styleCopieCoulTexteultraColorPicker20.Color;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieGrasultraCheckEditor39_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifStyleFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieSouligneultraCheckEditor38_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ModifStyleFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void StyleCopieAfficherultraCheckEditor37_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (styleCopieAfficherultraCheckEditor37.Checked)
                {
                    stylelabel1.Visible = true;

                }
                else
                {
                    stylelabel1.Visible = false;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationGaucheultraNumericEditor52_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                imitlabel1.Left = (int)(coeff * Convert.ToDecimal(imitationGaucheultraNumericEditor52.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationHautultraNumericEditor53_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                imitlabel1.Top = (int)(coeff * Convert.ToDecimal(imitationHautultraNumericEditor53.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationLargultraNumericEditor54_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                imitlabel1.Width = (int)(coeff * Convert.ToDecimal(imitationLargultraNumericEditor54.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationHauteurultraNumericEditor55_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                imitlabel1.Height = (int)(coeff * Convert.ToDecimal(imitationHauteurultraNumericEditor55.Value));
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationCadreultraCheckEditor44_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (imitationCadreultraCheckEditor44.Checked)
                {
                    imitlabel1.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    imitlabel1.BorderStyle = BorderStyle.None;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationCoulFondultraColorPicker21_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                imitlabel1.BackColor = imitationCoulFondultraColorPicker21.Color;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ModifImitFont()
        {
            try
            {
                if (imitationPoliceultraFontNameEditor11.Value != null)
                {
                    if (imitationSouligneultraCheckEditor42.Checked == false && imitationGrasChecBox.Checked == false)
                        imitlabel1.Font = new System.Drawing.Font(imitationPoliceultraFontNameEditor11.Value.ToString(), (float)Convert.ToDecimal(imitationTailleTexteultraNumericEditor51.Value), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                        if (imitationSouligneultraCheckEditor42.Checked == true && imitationGrasChecBox.Checked == false)
                        imitlabel1.Font = new System.Drawing.Font(imitationPoliceultraFontNameEditor11.Value.ToString(), (float)Convert.ToDecimal(imitationTailleTexteultraNumericEditor51.Value), System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                            if (imitationSouligneultraCheckEditor42.Checked == false && imitationGrasChecBox.Checked == true)
                        imitlabel1.Font = new System.Drawing.Font(imitationPoliceultraFontNameEditor11.Value.ToString(), (float)Convert.ToDecimal(imitationTailleTexteultraNumericEditor51.Value), System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    else
                                if (imitationSouligneultraCheckEditor42.Checked == true && imitationGrasChecBox.Checked == true)
                        imitlabel1.Font = new System.Drawing.Font(imitationPoliceultraFontNameEditor11.Value.ToString(), (float)Convert.ToDecimal(imitationTailleTexteultraNumericEditor51.Value), System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationPoliceultraFontNameEditor11_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifImitFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationTailleTexteultraNumericEditor51_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ModifImitFont();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ImitationCoulTexteultraColorPicker22_ValueChanged(object sender, EventArgs e)
        {
        }

        private void ImitationCoulTexteultraColorPicker22_ColorChanged(object sender, EventArgs e)
        {
            try
            {
                imitlabel1.ForeColor = imitationCoulTexteultraColorPicker22.Color;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
