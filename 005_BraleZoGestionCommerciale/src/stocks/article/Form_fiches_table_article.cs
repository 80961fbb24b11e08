/*
 * Dialogs that edit the single row an article may own in a side table (blocking code, GM
 * reference, quantity discount, comment, description). Form_fiche_table_article builds one
 * labelled text box per Champ_article and loads the row in its constructor. On Enregistrer it
 * parses every field to its column type, then deletes the article's row and inserts a new one in
 * one transaction, or only deletes when every field is empty. Subclasses pass the table, the
 * article column and the fields, and may override Verifier or Valider; FormCodeArticle reuses the
 * loaded row to check a code instead of saving it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Un champ d'une fiche d'article : colonne, libellé, type de la colonne, saisie sur
    /// plusieurs lignes ou masquée.
    /// </summary>
    public class Champ_article
    {
        /// <summary>
        /// Used as the SQL column, as the key into saisies and, prefixed with @, as the insert
        /// parameter name.
        /// </summary>
        public string colonne;
        public string libelle;
        /// <summary>
        /// Drives Valeur: string keeps the text, DateTime is parsed, and any other type goes
        /// through Convert.ChangeType.
        /// </summary>
        public Type type = typeof(string);
        public bool multiligne;
        public bool masque;
    }

    /// <summary>
    /// La ligne d'une table propre à un article (une au plus par article), saisie champ par champ ;
    /// Enregistrer la remplace (ou la supprime quand tous les champs sont vides) et rend OK.
    /// </summary>
    public class Form_fiche_table_article : Form
    {
        protected readonly int art_id;
        private readonly string table;
        private readonly string col_art;
        private readonly Champ_article[] champs;
        protected readonly Dictionary<string, TextBox> saisies = new Dictionary<string, TextBox>();
        protected Button enr_button;
        protected Button annuler_button;
        /// <summary>
        /// Row found by Charger, or null when the article has none yet; subclass constructors can
        /// read it because Charger runs inside the base constructor.
        /// </summary>
        protected DataRow ligne;

        protected Form_fiche_table_article(int art, string libelle, string titre, string table, string col_art, params Champ_article[] champs)
        {
            art_id = art;
            this.table = table;
            this.col_art = col_art;
            this.champs = champs;
            InitializeComponent(art + " - " + libelle);
            Name = GetType().Name;
            Text = titre;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Must stay after InitializeComponent, since it fills the text boxes that method
            // creates.
            Charger();
        }

        /// <summary>
        /// Stacks one label and text box per field, each 8 pixels below the previous box, with
        /// multiline boxes 120 high. Enter triggers Enregistrer only for a single one-line field,
        /// so multiline text keeps its newlines.
        /// </summary>
        private void InitializeComponent(string article)
        {
            Label titre = new Label { Text = article, Location = new Point(8, 8), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            Controls.Add(titre);
            int y = 36;
            foreach (Champ_article c in champs)
            {
                Controls.Add(new Label { Text = c.libelle, Location = new Point(8, y + 3), AutoSize = true });
                TextBox t = new TextBox
                {
                    Name = c.colonne + "_textBox", Location = new Point(170, y), Width = 300,
                    Multiline = c.multiligne, Height = c.multiligne ? 120 : 20, ScrollBars = c.multiligne ? ScrollBars.Vertical : ScrollBars.None
                };
                if (c.masque) t.UseSystemPasswordChar = true;
                saisies[c.colonne] = t;
                Controls.Add(t);
                y += t.Height + 8;
            }
            enr_button = new Button { Name = "enr_button", Text = "Enregistrer", Location = new Point(290, y + 4), Width = 85 };
            annuler_button = new Button { Name = "annuler_button", Text = "Annuler", Location = new Point(385, y + 4), Width = 85, DialogResult = DialogResult.Cancel };
            enr_button.Click += (s, e) => Valider();
            Controls.Add(enr_button);
            Controls.Add(annuler_button);
            AcceptButton = champs.Length == 1 && !champs[0].multiligne ? enr_button : null;
            CancelButton = annuler_button;
            ClientSize = new Size(480, y + 40);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
        }

        protected static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                List<string> cols = new List<string>();
                foreach (Champ_article c in champs) cols.Add(c.colonne);
                // Table and column names come from the subclass constructors; only the article
                // number is a parameter.
                bd.Cmd.CommandText = "select " + string.Join(", ", cols) + " from " + table + " where " + col_art + "=@art";
                bd.AjouterParam("@art", art_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Only the first row is used, matching the one-row-per-article rule kept by
                // Enregistrer.
                ligne = dt.Rows.Count > 0 ? dt.Rows[0] : null;
                if (ligne != null)
                    foreach (Champ_article c in champs)
                        saisies[c.colonne].Text = Afficher(ligne[c.colonne]);
            }
            catch (Exception ex)
            {
                // A load failure is reported and the dialog still opens, with empty fields.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Decimals lose trailing zeros, so 12.5000 shows as 12,5 under a French culture. Other
        /// values are trimmed, which also removes padding from fixed-width text columns.
        /// </summary>
        private static string Afficher(object v)
        {
            if (v == DBNull.Value) return "";
            if (v is DateTime) return ((DateTime)v).ToShortDateString();
            if (v is decimal) return ((decimal)v).ToString("0.####", CultureInfo.CurrentCulture);
            return v.ToString().Trim();
        }

        /// <summary>
        /// Valeur saisie pour la colonne, dans son type (DBNull si vide) ; une saisie qui ne se lit
        /// pas dans ce type lève une FormatException.
        /// </summary>
        protected object Valeur(Champ_article c)
        {
            string s = saisies[c.colonne].Text.Trim();
            if (s == "") return DBNull.Value;
            if (c.type == typeof(string)) return s;
            if (c.type == typeof(DateTime)) return DateTime.Parse(s, CultureInfo.CurrentCulture);
            // A dot is accepted as decimal separator: '12.5' becomes '12,5' under a comma culture
            // before conversion. For an int column that text still fails and raises
            // FormatException.
            return Convert.ChangeType(s.Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), c.type, CultureInfo.CurrentCulture);
        }

        /// <summary>contrôle de la saisie avant l'enregistrement</summary>
        protected virtual bool Verifier()
        {
            return true;
        }

        protected virtual void Valider()
        {
            // DialogResult OK closes the modal dialog; when either step fails, the dialog stays
            // open for correction.
            if (Verifier() && Enregistrer())
                DialogResult = DialogResult.OK;
        }

        protected bool Enregistrer()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                object[] valeurs = new object[champs.Length];
                bool vide = true;
                // All fields are parsed before the connection opens, so a bad entry returns false
                // without touching the database.
                for (int i = 0; i < champs.Length; i++)
                {
                    try
                    {
                        valeurs[i] = Valeur(champs[i]);
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show("Valeur incorrecte : " + champs[i].libelle);
                        saisies[champs[i].colonne].Focus();
                        return false;
                    }
                    // vide stays true only if every field is empty, in which case the row is only
                    // deleted.
                    vide &= valeurs[i] == DBNull.Value;
                }
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Replacing by delete then insert inside one transaction keeps at most one row per
                // article; the @art parameter added here is reused by the insert.
                bd.Cmd.CommandText = "delete from " + table + " where " + col_art + "=@art";
                bd.AjouterParam("@art", art_id);
                bd.Cmd.ExecuteNonQuery();
                if (!vide)
                {
                    List<string> cols = new List<string>();
                    for (int i = 0; i < champs.Length; i++)
                    {
                        cols.Add(champs[i].colonne);
                        bd.AjouterParam("@" + champs[i].colonne, valeurs[i]);
                    }
                    // Parameters are named @ plus the column name, added in the same order as the
                    // columns.
                    bd.Cmd.CommandText = "insert into " + table + " (" + col_art + ", " + string.Join(", ", cols) + ") values (@art, @" + string.Join(", @", cols) + ")";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Trans is null when opening the connection failed; a failing rollback is ignored
                // so the original error still gets reported.
                try { bd.Trans?.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }

    /// <summary>
    /// Code de blocage d'un article (code_blocage_article). Ouverte avec parametrage depuis la
    /// fiche article : le code se définit (vide : l'article n'est plus bloqué). Ouverte sans, à la
    /// vente : le code se demande et la fenêtre rend OK seulement s'il est le bon.
    /// </summary>
    public class FormCodeArticle : Form_fiche_table_article
    {
        private readonly bool parametrage;
        /// <summary>
        /// Stored code, read only in check mode; it stays empty when the article has no row, in
        /// which case an empty entry is accepted.
        /// </summary>
        private readonly string code = "";

        public FormCodeArticle(int art, string libelle, bool parametrage)
            : base(art, libelle, parametrage ? "CODE DE BLOCAGE DE L'ARTICLE" : "ARTICLE BLOQUE : CODE", "code_blocage_article", "cba_art",
                   new Champ_article { colonne = "cba_code", libelle = "Code :", masque = !parametrage })
        {
            this.parametrage = parametrage;
            if (!parametrage)
            {
                // ligne was loaded by the base constructor; the box is cleared afterwards so the
                // stored code is never shown in check mode.
                code = ligne == null ? "" : ligne["cba_code"].ToString().Trim();
                saisies["cba_code"].Text = "";
                enr_button.Text = "Valider";
            }
        }

        /// <summary>
        /// Without the flag, the dialog opens in check mode.
        /// </summary>
        public FormCodeArticle(int art, string libelle)
            : this(art, libelle, false)
        {
        }

        protected override void Valider()
        {
            if (parametrage)
            {
                base.Valider();
                return;
            }
            // The entry is trimmed before comparing, and the stored code was trimmed when read.
            if (saisies["cba_code"].Text.Trim() == code)
            {
                DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Code erroné !");
                saisies["cba_code"].SelectAll();
                saisies["cba_code"].Focus();
            }
        }
    }

    /// <summary>
    /// Référence de l'article chez GM Vending (reference_gm).
    /// </summary>
    public class Form_ref_gm : Form_fiche_table_article
    {
        public Form_ref_gm(int art, string libelle)
            : base(art, libelle, "REFERENCE GM VENDING", "reference_gm", "rg_art",
                   new Champ_article { colonne = "rg_ref", libelle = "Référence GM :" })
        {
        }
    }

    /// <summary>
    /// Remise sur quantité d'un article (remise_article_qte) : pour qte_promo articles achetés
    /// sur la période, un pourcentage de remise ou un prix du lot, annoncés à la caisse.
    /// </summary>
    public class FormRemiseArticleQte : Form_fiche_table_article
    {
        public FormRemiseArticleQte(int art)
            : base(art, new ClassArticle(art).art_libelle, "REMISE SUR QUANTITE", "remise_article_qte", "raq_article",
                   new Champ_article { colonne = "raq_libelle", libelle = "Libellé :" },
                   new Champ_article { colonne = "raq_qte_promo", libelle = "Quantité achetée :", type = typeof(int) },
                   new Champ_article { colonne = "rq_pourc_promo", libelle = "Remise (%) :", type = typeof(int) },
                   new Champ_article { colonne = "rq_prix", libelle = "ou prix du lot TTC :", type = typeof(decimal) },
                   new Champ_article { colonne = "raq_debut", libelle = "Du :", type = typeof(DateTime) },
                   new Champ_article { colonne = "raq_fin", libelle = "Au :", type = typeof(DateTime) })
        {
        }

        protected override bool Verifier()
        {
            // With both label and quantity empty, no rule is checked, so a blank form can be saved
            // to remove the discount.
            if (saisies["raq_libelle"].Text.Trim() == "" && saisies["raq_qte_promo"].Text.Trim() == "")
                return true;
            try
            {
                // A throwaway Champ_article reuses Valeur's parsing for the quantity, and a
                // non-integer such as '2.5' throws the FormatException caught below. Example: '1'
                // is refused because the lot needs at least 2 units.
                object qte = Valeur(new Champ_article { colonne = "raq_qte_promo", type = typeof(int) });
                if (qte == DBNull.Value || (int)qte < 2)
                {
                    MessageBox.Show("La quantité achetée doit être au moins 2 !");
                    return false;
                }
                if (saisies["rq_pourc_promo"].Text.Trim() == "" && saisies["rq_prix"].Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer un pourcentage de remise ou un prix du lot !");
                    return false;
                }
                // Only the presence of the dates is checked here; Enregistrer checks their format
                // when it parses them.
                if (saisies["raq_debut"].Text.Trim() == "" || saisies["raq_fin"].Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez entrer la période de la remise !");
                    return false;
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Quantité incorrecte !");
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Commentaire d'un article (commentaire_art).
    /// </summary>
    public class Form_commentaire_art : Form_fiche_table_article
    {
        public Form_commentaire_art(int art, string libelle)
            : base(art, libelle, "COMMENTAIRE DE L'ARTICLE", "commentaire_art", "coa_art",
                   new Champ_article { colonne = "coa_commentaire", libelle = "Commentaire :", multiligne = true })
        {
        }
    }

    /// <summary>
    /// Description longue d'un article (description_article).
    /// </summary>
    public class FormDescriptionArticle : Form_fiche_table_article
    {
        public FormDescriptionArticle(int art, string libelle)
            : base(art, libelle, "DESCRIPTION DE L'ARTICLE", "description_article", "da_art",
                   new Champ_article { colonne = "da_description", libelle = "Description :", multiligne = true })
        {
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// Justification du stock d'un article : la même fenêtre que Form_justif_stock_habitat.
    /// </summary>
    public class Form_justif_stock : Form_justif_stock_habitat
    {
        public Form_justif_stock(int art)
            : base(art)
        {
        }
    }
}
