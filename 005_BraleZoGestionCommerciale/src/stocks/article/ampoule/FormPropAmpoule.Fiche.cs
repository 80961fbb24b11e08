/*
 * Edits one lamp article's property sheet and its list of associated products. Raz reads the
 * prop_ampoule row into a prop_ampoule object bound to the fields, and the produit_associe rows
 * into the produits list bound to the grid. ChercherArt and the grid change that list in memory
 * only. Enregistrer writes both back in one transaction: it inserts or updates the property row
 * according to _existe, then deletes and re-inserts the associated products. Column and parameter
 * names come from the pa_ properties held in colonnes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article.ampoule
{
    /// <summary>
    /// Properties of a lamp article (table prop_ampoule, one row per article) and the products
    /// sold with it (table produit_associe), opened from the article file with the article's id
    /// and label.
    /// </summary>
    public partial class FormPropAmpoule
    {
        private Infragistics.Win.UltraWinEditors.UltraTextEditor artUltraTextEditor;
        private System.Windows.Forms.ToolStripButton enr_toolStripButton;
        private System.Windows.Forms.Button imagePathButton1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox pa_accessoireTextBox;
        private System.Windows.Forms.TextBox pa_angle_faisceauTextBox;
        private System.Windows.Forms.TextBox pa_aspect_couleurTextBox;
        private System.Windows.Forms.TextBox pa_balisageTextBox;
        private System.Windows.Forms.TextBox pa_comp_variatTextBox;
        private System.Windows.Forms.TextBox pa_coul_lumTextBox;
        private System.Windows.Forms.TextBox pa_destinationTextBox;
        private System.Windows.Forms.TextBox pa_diam_encastrTextBox;
        private System.Windows.Forms.TextBox pa_diametreTextBox;
        private System.Windows.Forms.TextBox pa_driverTextBox;
        private System.Windows.Forms.TextBox pa_duree_vieTextBox;
        private System.Windows.Forms.TextBox pa_eclairageTextBox;
        private System.Windows.Forms.TextBox pa_effic_lumiTextBox;
        private System.Windows.Forms.TextBox pa_facteur_puissTextBox;
        private System.Windows.Forms.TextBox pa_finit_verreTextBox;
        private System.Windows.Forms.TextBox pa_garantieTextBox;
        private System.Windows.Forms.TextBox pa_haut_encastrTextBox;
        private System.Windows.Forms.TextBox pa_hauteurTextBox;
        private System.Windows.Forms.TextBox pa_indice_protecTextBox;
        private System.Windows.Forms.TextBox pa_indice_renduTextBox;
        private System.Windows.Forms.TextBox pa_longueurTextBox;
        private System.Windows.Forms.TextBox pa_matiereTextBox;
        private System.Windows.Forms.TextBox pa_muraleTextBox;
        private System.Windows.Forms.TextBox pa_nb_ledTextBox;
        private System.Windows.Forms.TextBox pa_photoTextBox;
        private System.Windows.Forms.TextBox pa_plafondTextBox;
        private System.Windows.Forms.TextBox pa_poidsTextBox;
        private System.Windows.Forms.TextBox pa_profondeurTextBox;
        private System.Windows.Forms.TextBox pa_puiss_eclairTextBox;
        private System.Windows.Forms.TextBox pa_puiss_lumensTextBox;
        private System.Windows.Forms.TextBox pa_railTextBox;
        private System.Windows.Forms.TextBox pa_remarqueTextBox;
        private System.Windows.Forms.TextBox pa_saillieTextBox;
        private System.Windows.Forms.TextBox pa_solTextBox;
        private System.Windows.Forms.TextBox pa_temp_coulTextBox;
        private System.Windows.Forms.TextBox pa_tensionTextBox;
        private System.Windows.Forms.TextBox pa_type_allumTextBox;
        private System.Windows.Forms.TextBox pa_type_culotTextBox;
        private System.Windows.Forms.TextBox pa_type_ledTextBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.BindingSource produitAssociePourListeBindingSource;
        private System.Windows.Forms.BindingSource prop_ampouleBindingSource;
        private System.Windows.Forms.ToolStripButton recuptoolStripButton1;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;

        /// <summary>
        /// Id of the article whose properties and associated products are edited; written into
        /// prop.pa_art on load and again before each save.
        /// </summary>
        private int _art;
        /// <summary>
        /// True when a prop_ampoule row exists for the article, which makes Enregistrer update
        /// instead of insert. It becomes true after a successful save, so a second save updates the
        /// row just inserted.
        /// </summary>
        private bool _existe;
        /// <summary>
        /// Bound to the property fields through prop_ampouleBindingSource; Raz replaces it and
        /// rebinds, so the fields always show the last loaded sheet.
        /// </summary>
        private prop_ampoule prop = new prop_ampoule();
        /// <summary>
        /// Associated products as edited in the grid; they reach the database only through
        /// Enregistrer.
        /// </summary>
        private List<ProduitAssociePourListe> produits = new List<ProduitAssociePourListe>();

        public FormPropAmpoule(int art, string libelle)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _art = art;
            titre_ultraLabel1.Text = art.ToString() + " - " + libelle;
        }

        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        /// <summary>
        /// Writable pa_ properties of prop_ampoule, computed once. Enregistrer builds its column
        /// and parameter names from this list, so each of these properties must match a column of
        /// prop_ampoule.
        /// </summary>
        private static readonly PropertyInfo[] colonnes = Array.FindAll(typeof(prop_ampoule).GetProperties(),
            p => p.Name.StartsWith("pa_") && p.CanWrite);

        /// <summary>
        /// Loads the article's lamp properties (a blank sheet when it has none yet) and its
        /// associated products.
        /// </summary>
        private void Raz()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select * from prop_ampoule where pa_art=@pa_art";
                bd.AjouterParam("@pa_art", _art);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                prop = new prop_ampoule();
                // An article without a row gets a blank sheet here and an insert on its first
                // save.
                _existe = dt.Rows.Count > 0;
                if (_existe)
                {
                    foreach (PropertyInfo p in colonnes)
                    {
                        // Columns missing from the table or null in the row keep the defaults of a
                        // new prop_ampoule. String properties get the text form of the value; any
                        // other type gets the raw database value, which must already match the
                        // property type.
                        if (dt.Columns.Contains(p.Name) && dt.Rows[0][p.Name] != DBNull.Value)
                            p.SetValue(prop, p.PropertyType == typeof(string) ? dt.Rows[0][p.Name].ToString() : dt.Rows[0][p.Name], null);
                    }
                }
                // Set even for a blank sheet so the insert carries the article id.
                prop.pa_art = _art;
                prop_ampouleBindingSource.DataSource = prop;
                AfficherPhoto();

                // A fresh ClassBD, so no parameter from the property query carries over.
                bd = NouvelleBD();
                bd.Cmd.CommandText = "select pas_produit, art_libelle, pas_qte, pas_remarque, art_puvttc, tva_taux " +
                    "from produit_associe inner join article on art_id=pas_produit left join tva on tva_id=art_tva " +
                    "where pas_art=@pas_art order by art_libelle";
                bd.AjouterParam("@pas_art", _art);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dtp = new DataTable();
                bd.DataAdapter.Fill(dtp);
                produits = new List<ProduitAssociePourListe>();
                foreach (DataRow r in dtp.Rows)
                {
                    // A null quantity is read as 1.
                    produits.Add(Produit(r, r["pas_qte"] == DBNull.Value ? 1 : Convert.ToInt32(r["pas_qte"]),
                        r["pas_remarque"].ToString()));
                }
                AfficherProduits();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// A line of the associated products from an article row (pas_produit or art_id,
        /// art_libelle, art_puvttc, tva_taux): its price before tax.
        /// </summary>
        private static ProduitAssociePourListe Produit(DataRow r, int qte, string remarque)
        {
            // A missing price or VAT rate counts as 0, so an article without a rate keeps its TTC
            // price as Puvht.
            decimal ttc = r["art_puvttc"] == DBNull.Value ? 0 : Convert.ToDecimal(r["art_puvttc"]);
            decimal taux = r["tva_taux"] == DBNull.Value ? 0 : Convert.ToDecimal(r["tva_taux"]);
            // Id is read from the first column, so both queries feeding this method list the
            // article id first. Puvht example: art_puvttc 12 and tva_taux 20 give 12 / (1 +
            // 20/100) = 10.00.
            return new ProduitAssociePourListe
            {
                Id = Convert.ToInt32(r[0]),
                Libelle = r["art_libelle"].ToString(),
                Qte = qte,
                Remarque = remarque,
                Puvht = Math.Round(ttc / (1 + taux / 100), 2)
            };
        }

        private void AfficherProduits()
        {
            // A List raises no change events when items are added, so the binding source is
            // emptied and then reset to make the grid show the current list.
            produitAssociePourListeBindingSource.DataSource = null;
            produitAssociePourListeBindingSource.DataSource = produits;
        }

        private void AfficherPhoto()
        {
            // Cleared first, so an empty photo path, or one naming no existing file, leaves the
            // preview blank rather than showing an earlier picture.
            pictureBox1.Image = null;
            if (!string.IsNullOrEmpty(prop.pa_photo) && File.Exists(prop.pa_photo))
                pictureBox1.ImageLocation = prop.pa_photo;
        }

        /// <summary>
        /// Saves the properties (insert or update) and replaces the associated products, in one
        /// transaction.
        /// </summary>
        private void Enregistrer()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                // Bound text boxes update their source only when validated by default; pushing
                // every binding first also captures text typed in the field that still has focus.
                EcrireSaisies(this);
                prop_ampouleBindingSource.EndEdit();
                // Commits the grid cell being edited into produits before the list is written.
                ultraGrid.UpdateData();
                produitAssociePourListeBindingSource.EndEdit();
                prop.pa_art = _art;

                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                List<string> noms = new List<string>();
                // Every property gets a parameter named after it. A null value still gets a typed
                // null parameter, so the statement finds each of its placeholders.
                foreach (PropertyInfo p in colonnes)
                {
                    noms.Add(p.Name);
                    object v = p.GetValue(prop, null);
                    if (v == null)
                    {
                        DbParamNull(bd, "@" + p.Name, p.PropertyType);
                    }
                    else
                    {
                        bd.AjouterParam("@" + p.Name, v);
                    }
                }
                if (_existe)
                {
                    // The update sets every column but pa_art; pa_art instead selects the row
                    // through the same @pa_art parameter.
                    bd.Cmd.CommandText = "update prop_ampoule set " +
                        string.Join(", ", noms.FindAll(n => n != "pa_art").ConvertAll(n => n + "=@" + n)) +
                        " where pa_art=@pa_art";
                }
                else
                {
                    // Lists each column once with its matching parameter, e.g. (pa_art, pa_poids)
                    // values (@pa_art, @pa_poids) for two properties.
                    bd.Cmd.CommandText = "insert into prop_ampoule (" + string.Join(", ", noms) + ") values (" +
                        string.Join(", ", noms.ConvertAll(n => "@" + n)) + ")";
                }
                bd.Cmd.ExecuteNonQuery();

                // The property parameters must be dropped before the command is reused for the
                // delete.
                bd.Cmd.Parameters.Clear();
                // Associated products are replaced as a whole: every row for the article is
                // deleted and the list re-inserted, so a product removed from the list disappears
                // on save.
                bd.Cmd.CommandText = "delete from produit_associe where pas_art=@pas_art";
                bd.AjouterParam("@pas_art", _art);
                bd.Cmd.ExecuteNonQuery();
                foreach (ProduitAssociePourListe pr in produits)
                {
                    bd.Cmd.Parameters.Clear();
                    bd.Cmd.CommandText = "insert into produit_associe (pas_art, pas_produit, pas_remarque, pas_qte) " +
                        "values (@pas_art, @pas_produit, @pas_remarque, @pas_qte)";
                    bd.AjouterParam("@pas_art", _art);
                    bd.AjouterParam("@pas_produit", pr.Id);
                    // A null remark is stored as an empty string.
                    bd.AjouterParam("@pas_remarque", pr.Remarque ?? "");
                    bd.AjouterParam("@pas_qte", pr.Qte);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // From now on the sheet exists, so the next save updates it.
                _existe = true;
            }
            catch (Exception ex)
            {
                // A failing rollback is ignored so it cannot replace the original exception, which
                // is then reported.
                try { bd.Trans?.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Pushes what is typed in the bound fields into the properties.
        /// </summary>
        private static void EcrireSaisies(Control parent)
        {
            // Recurses into each child control, so bound fields inside nested containers are
            // pushed too.
            foreach (Control c in parent.Controls)
            {
                foreach (Binding b in c.DataBindings)
                    b.WriteValue();
                EcrireSaisies(c);
            }
        }

        private static void DbParamNull(ClassBD bd, string nom, Type type)
        {
            System.Data.Common.DbParameter p = bd.Cmd.CreateParameter();
            p.ParameterName = nom;
            // byte[] properties get a Binary null; every other type, whatever it is, gets a String
            // null.
            p.DbType = type == typeof(byte[]) ? DbType.Binary : DbType.String;
            p.Value = DBNull.Value;
            bd.Cmd.Parameters.Add(p);
        }

        /// <summary>
        /// Adds the article typed in "Ajouter un article" (its id or one of its references) to
        /// the associated products, quantity 1.
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                string saisie = artUltraTextEditor.Text.Trim();
                if (saisie == "")
                    return;
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select art_id, art_libelle, art_puvttc, tva_taux from article left join tva on tva_id=art_tva " +
                    "where art_id in (select ra_art from ref_article where ra_ref=@ref)";
                bd.AjouterParam("@ref", saisie);
                int id;
                // A numeric entry can match either a reference or an article id; other text is
                // matched only as a reference. For example, "1250" finds article 1250 and any
                // article with reference 1250, and the first row returned is the one added.
                if (int.TryParse(saisie, out id))
                {
                    bd.Cmd.CommandText += " or art_id=@art_id";
                    bd.AjouterParam("@art_id", id);
                }
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Nothing is added and the typed text is kept for correction.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Article " + saisie + " introuvable !");
                    return;
                }
                int art = Convert.ToInt32(dt.Rows[0]["art_id"]);
                // The article cannot be associated with itself, and each product appears at most
                // once in the list.
                if (art == _art || produits.Exists(p => p.Id == art))
                {
                    MessageBox.Show("Cet article est déjà dans la liste !");
                    return;
                }
                // Quantity 1 and no remark; this is saved only by Enregistrer.
                produits.Add(Produit(dt.Rows[0], 1, ""));
                AfficherProduits();
                artUltraTextEditor.Text = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Picks the photo file of the lamp: its path goes to pa_photo, the image to the preview.
        /// </summary>
        private void Parcourir()
        {
            try
            {
                openFileDialog1.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Tous|*.*";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Both the text box and prop are set, so the preview shows the picture at once
                    // and a later EcrireSaisies pushes the same path.
                    pa_photoTextBox.Text = openFileDialog1.FileName;
                    prop.pa_photo = openFileDialog1.FileName;
                    AfficherPhoto();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                BraleZo.Printings.PrintForm print_form = new BraleZo.Printings.PrintForm(this, true) { Name = "Propriétés ampoule" };
                print_form.Print(this, false, 0, 1);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// "Recup Excel": the associated products, as shown, into an Excel file.
        /// </summary>
        private void recupListe()
        {
            try
            {
                // The proposed file name carries the article id, e.g. produits_associes_42.xls for
                // article 42.
                SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel|*.xls", FileName = "produits_associes_" + _art + ".xls" };
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // Exports the grid as displayed rather than reading the database again.
                    new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter().Export(ultraGrid, sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
