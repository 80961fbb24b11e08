/*
 * Two private helpers of the label settings form. ModifTvaFont rebuilds the VAT label's preview
 * font from the font name, size, underline and bold editors. RazModeles reloads the label models,
 * label images, model-furniture rows and agencies from the database, clears the model and agency
 * selections, then selects the model flagged as default. Both catch any exception and pass it to
 * ClassErreur.Erreur with the current company name and Program.maj.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale;
using System.Data.SqlClient;
using System.Data.OleDb;//pour les .mdb

using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.GestionCommerciale.stocks.article;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using BraleZo.Outils;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    ///  POUR LA GESTION DES ETIQUETTES  (pour les articles POST MVC)
    /// </summary>
    public partial class FormParamEtiquette : Form
    {
        private void ModifTvaFont()
        {
            try
            {
                // With no font name chosen, the label keeps its current font. The size goes
                // through Convert.ToDecimal, so a non-numeric value throws and ends in the catch
                // block.
                if (tva_police_ultraFontNameEditor1.Value != null)
                {
                    // The four branches cover every combination of the two check boxes. For
                    // example, underline and bold both checked gives Bold | Underline.
                    if (!tva_soulign_ultraCheckEditor2.Checked && !tva_gras_ultraCheckEditor3.Checked)
                    {
                        tva_label1.Font = new Font(tva_police_ultraFontNameEditor1.Value.ToString(),
                            (float)Convert.ToDecimal(tva_taille_texte_ultraNumericEditor1.Value),
                            FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                    }
                    else if (tva_soulign_ultraCheckEditor2.Checked && !tva_gras_ultraCheckEditor3.Checked)
                    {
                        tva_label1.Font = new Font(tva_police_ultraFontNameEditor1.Value.ToString(),
                            (float)Convert.ToDecimal(tva_taille_texte_ultraNumericEditor1.Value),
                            FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
                    }
                    else if (!tva_soulign_ultraCheckEditor2.Checked && tva_gras_ultraCheckEditor3.Checked)
                    {
                        tva_label1.Font = new Font(tva_police_ultraFontNameEditor1.Value.ToString(),
                            (float)Convert.ToDecimal(tva_taille_texte_ultraNumericEditor1.Value),
                            FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    }
                    else if (tva_soulign_ultraCheckEditor2.Checked && tva_gras_ultraCheckEditor3.Checked)
                    {
                        tva_label1.Font = new Font(tva_police_ultraFontNameEditor1.Value.ToString(),
                            (float)Convert.ToDecimal(tva_taille_texte_ultraNumericEditor1.Value),
                            FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(0)));
                    }
                }
            }
            catch (Exception ex)
            {
                // On error the label font is left as it was before the failing step.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);                
            }
        }

        /// <summary>
        ///  POUR REMETTRE LES VALEURS PAR DEFAUT
        /// </summary>
        private void RazModeles()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // One ClassBD command and adapter are reused for three queries. The command text
                // is changed and SelectCommand reassigned before each Fill.
                bd.Cmd.CommandText = "select * from etiq_model";
                // Each table is cleared before its Fill so rows from an earlier load are not kept
                // alongside the new ones.
                dtEtiq.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtEtiq);
                //pour les images des etiquettes
                bd.Cmd.CommandText = "select * from etiq_image ";
                dtEtiqImage.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtEtiqImage);


                nvo = false;
                modele_comboBox1.SelectedItem = null;
                agenceTableAdapter.Fill(gestion_comm.agence);
                agence_comboBox1.SelectedItem = null;
                
                dtEtiqMeuble.Clear();
                bd.Cmd.CommandText = "select * from etiq_model_meuble";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtEtiqMeuble);
                // The model combo is bound only after all three tables are filled.
                modele_comboBox1.DataSource = dtEtiq;
                // em_defaut='O' marks a default model. Only the first matching row's em_id is
                // used. If no row matches, the selection is left as the binding sets it.
                if (dtEtiq.Select("em_defaut='O'").Length > 0)
                {
                    modele_comboBox1.SelectedValue = dtEtiq.Select("em_defaut='O'")[0]["em_id"];
                }
 
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);                
            }

        }


        
    }
}
