using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Lecture du fichier d'articles de la fenêtre d'import : un fichier texte à champs séparés par
    /// ';', une ligne d'en-tête puis un article par ligne ; le numéro de colonne (à partir de 1) de
    /// chaque donnée est celui des cases de la fenêtre (référence, désignation, capacité, unité,
    /// libellé de famille, PUAHT, code TVA, PUVTTC, conditionnement, 2e prix, PCB, image).
    /// Chaque ligne dont la référence est déjà en base reçoit l'ID de son article (ligne orange).
    /// </summary>
    public partial class FormImportArticleCSVold
    {
        public FormImportArticleCSVold()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Longueur maximale des désignations enregistrées : la valeur de la fenêtre quand
        /// « Tronquer les libellés » est coché, sinon la taille de la colonne art_libelle.
        /// </summary>
        private int longMax
        {
            get
            {
                int n;
                if (tronquercheckBox1.Checked && int.TryParse(LONGMAXmaskedTextBox1.Text.Trim(), out n) && n > 0)
                {
                    return n;
                }
                return 255;
            }
        }

        /// <summary>
        /// Vrai quand les références de la grille en portent plusieurs séparées par '|' (ce
        /// qu'ajoute le chargement du fichier des gencods) : chacune devient une référence.
        /// </summary>
        private bool torratra
        {
            get
            {
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    if (r.Cells["reference"].Text.Contains("|"))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        private void Raz()
        {
            ultraDataSource1.Rows.Clear();
        }

        private static string Champ(string[] l, TextBox colonne)
        {
            int n;
            if (!int.TryParse(colonne.Text.Trim(), out n) || n < 1 || n > l.Length)
            {
                return "";
            }
            return l[n - 1].Trim().Trim('"').Trim();
        }

        private static object Chercher(ClassBD bd, string sql, string valeur)
        {
            if (valeur.Length == 0)
            {
                return null;
            }
            bd.Cmd.Parameters.Clear();
            bd.Cmd.CommandText = sql;
            bd.AjouterParam("@val", valeur);
            object o = bd.Cmd.ExecuteScalar();
            return o == DBNull.Value ? null : o;
        }

        private void Charger()
        {
            string retour = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                Raz();
                string[] lignes = File.ReadAllLines(openFileDialog1.FileName, Encoding.Default);
                bd.Cmd.Connection.Open();
                for (int i = 1; i < lignes.Length; i++)
                {
                    retour = "ligne " + (i + 1);
                    if (lignes[i].Trim().Length == 0)
                    {
                        continue;
                    }
                    string[] l = lignes[i].Split(';');
                    UltraDataRow row = ultraDataSource1.Rows.Add();
                    string reference = Champ(l, xref_textBox1);
                    string famille = Champ(l, xfamlib_textBox5);
                    string cond = Champ(l, xcond_lib_textBox9);
                    string image = Champ(l, image_textBox1);
                    row["reference"] = reference;
                    row["designation"] = Champ(l, xlib_textBox2);
                    row["capacite"] = Champ(l, xcapa_textBox3);
                    row["unite"] = Champ(l, xunit_textBox4);
                    row["famille"] = famille;
                    row["tva"] = Champ(l, xtva_textBox7);
                    row["puvttc"] = Champ(l, xpuvttc_textBox8);
                    row["puaht"] = Champ(l, xpuaht_textBox6);
                    row["puv2"] = Champ(l, xpuv2_textBox10);
                    row["condlib"] = cond;
                    row["PCB"] = Champ(l, pcb_textBox1);
                    object id = Chercher(bd, "select top 1 ra_art from ref_article where ra_ref=@val", reference);
                    if (id != null)
                    {
                        row["ID"] = id;
                        row["LIBELLE"] = Chercher(bd, "select art_libelle from article where art_id=@val", id.ToString());
                    }
                    object fam = Chercher(bd, "select top 1 fam_id from famille where fam_libelle=@val", famille);
                    if (fam != null)
                    {
                        row["fam_id"] = fam;
                    }
                    object condid = Chercher(bd, "select top 1 cond_id from conditionnement where cond_libelle=@val", cond);
                    if (condid != null)
                    {
                        row["condid"] = condid;
                    }
                    if (image.Length > 0 && File.Exists(image))
                    {
                        row["image_path"] = image;
                        row["IMAGE"] = new System.Drawing.Bitmap(image);
                    }
                }
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    if (r.Cells["ID"].Text.Trim().Length > 0)
                    {
                        r.Appearance.BackColor = System.Drawing.Color.Orange;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(retour + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
