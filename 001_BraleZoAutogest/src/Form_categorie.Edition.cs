/*
 * Maintains vehicle categories, each with a deductible, an optional deductible buyback, optional
 * long-term rental terms and up to ten price tranches by number of days. The grid is loaded at
 * start-up, and the editing panel is opened empty through editer(true) or filled from cat through
 * Charger_infos. Tranche editors are handled as three index-aligned arrays, and only the first n
 * entries are shown, checked and saved, where n is the value of periode_numericUpDown. The form
 * checks its input with verifier_prix, writes it with enregistrer, and raz then closes the panel
 * and resets the cat and creation state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Catégories de véhicules : la grille des catégories et l'édition d'une catégorie (franchise,
    /// rachat de franchise, longue durée, tranches de prix par nombre de jours : prix_cat).
    /// </summary>
    public partial class Form_categorie
    {
        /// <summary>
        /// Category being edited; enregistrer writes the form into it, and it is replaced by a new
        /// instance on creation and on reset.
        /// </summary>
        private Class_categorie cat = new Class_categorie();
        /// <summary>
        /// Set by editer and cleared by raz; enregistrer reads it to choose between creer_cat and
        /// modifier_cat.
        /// </summary>
        private bool creation;

        public Form_categorie()
        {
            InitializeComponent();
        }

        private void Form_categorie_Load(object sender, EventArgs e)
        {
            try
            {
                // The grid is filled first, then raz hides and empties the editing panel so the
                // form opens in list mode.
                CATEGORIE_locTableAdapter.Fill(DataSet1.CATEGORIE_loc);
                raz();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
            }
        }

        /// <summary>
        /// Debuts, Fins and Prix return arrays aligned by index, so index i is tranche i+1 in each
        /// of them.
        /// </summary>
        private UltraNumericEditor[] Debuts()
        {
            return new UltraNumericEditor[] { deb1_ultraNumericEditor, deb2_ultraNumericEditor, deb3_ultraNumericEditor, deb4_ultraNumericEditor, deb5_ultraNumericEditor, deb6_ultraNumericEditor, deb7_ultraNumericEditor, deb8_ultraNumericEditor, deb9_ultraNumericEditor, deb10_ultraNumericEditor };
        }

        private UltraNumericEditor[] Fins()
        {
            return new UltraNumericEditor[] { fin1_ultraNumericEditor, fin2_ultraNumericEditor, fin3_ultraNumericEditor, fin4_ultraNumericEditor, fin5_ultraNumericEditor, fin6_ultraNumericEditor, fin7_ultraNumericEditor, fin8_ultraNumericEditor, fin9_ultraNumericEditor, fin10_ultraNumericEditor };
        }

        private UltraMaskedEdit[] Prix()
        {
            return new UltraMaskedEdit[] { prix1_ultraMaskedEdit, prix2_ultraMaskedEdit, prix3_ultraMaskedEdit, prix4_ultraMaskedEdit, prix5_ultraMaskedEdit, prix6_ultraMaskedEdit, prix7_ultraMaskedEdit, prix8_ultraMaskedEdit, prix9_ultraMaskedEdit, prix10_ultraMaskedEdit };
        }

        /// <summary>
        /// Blank or whitespace text gives 0; anything else goes through Convert.ToDecimal with the
        /// current culture and throws FormatException if it is not a number, e.g. "  " gives 0 and
        /// "abc" throws.
        /// </summary>
        private static decimal Montant(string texte)
        {
            return texte.Trim() == "" ? 0M : Convert.ToDecimal(texte.Trim());
        }

        /// <summary>
        /// Ouvre l'édition : vide en création, sinon avec la catégorie choisie (Charger_infos).
        /// </summary>
        private void editer(bool creer)
        {
            creation = creer;
            edition_ultraGroupBox.Visible = true;
            // The category code can be typed only in creation; for an existing category it stays
            // locked to cat.id.
            cat_ultraTextEditor.Enabled = creer;
            if (creer)
            {
                cat = new Class_categorie();
                cat_ultraTextEditor.Text = "";
                descr_ultraTextEditor.Text = "";
                franchise_ultraMaskedEdit.Text = "0";
                rachat_f_ultraCheckEditor.Checked = false;
                longue_dur_ultraCheckEditor.Checked = false;
                periode_numericUpDown.Value = 1;
                // A new category starts with one tranche beginning at day 1; lister_prix then
                // hides tranches 2 to 10.
                deb1_ultraNumericEditor.Value = 1;
                lister_prix();
            }
        }

        /// <summary>
        /// Remplit l'édition avec cat et ses tranches de prix.
        /// </summary>
        private void Charger_infos()
        {
            editer(false);
            cat_ultraTextEditor.Text = cat.id;
            descr_ultraTextEditor.Text = cat.descr;
            franchise_ultraMaskedEdit.Text = cat.franchise.ToString();
            // Buyback is shown as enabled if either of its two amounts is positive, e.g. rachat 0
            // and min 150 gives a checked box; enregistrer stores 0 for both when unchecked, so
            // the state round-trips.
            rachat_f_ultraCheckEditor.Checked = cat.rachat > 0 || cat.min > 0;
            rachat_ultraMaskedEdit.Text = cat.rachat.ToString();
            franch_min_ultraMaskedEdit.Text = cat.min.ToString();
            longue_dur_ultraCheckEditor.Checked = cat.prix_mensuel > 0;
            prix_mensuel_ultraMaskedEdit.Text = cat.prix_mensuel.ToString();
            km_lim_ultraNumericEditor.Value = cat.km_lim;
            kmsup_ultraMaskedEdit.Text = cat.kmsup.ToString();
            duree_min_ultraNumericEditor.Value = cat.duree_min;
            UltraNumericEditor[] debuts = Debuts();
            UltraNumericEditor[] fins = Fins();
            UltraMaskedEdit[] prix = Prix();
            // The number of tranches shown is capped at the 10 editors and is never below 1, e.g.
            // 12 rows show 10 tranches and 0 rows show one tranche.
            int n = Math.Min(cat.dt_prix.Rows.Count, 10);
            periode_numericUpDown.Value = Math.Max(n, 1);
            for (int i = 0; i < n; i++)
            {
                debuts[i].Value = Convert.ToInt32(cat.dt_prix.Rows[i]["pc_deb"]);
                fins[i].Value = Convert.ToInt32(cat.dt_prix.Rows[i]["pc_fin"]);
                prix[i].Text = Convert.ToDecimal(cat.dt_prix.Rows[i]["pc_prix"]).ToString();
            }
            lister_prix();
        }

        /// <summary>
        /// Affiche autant de tranches que periode_numericUpDown en demande.
        /// </summary>
        private void lister_prix()
        {
            UltraNumericEditor[] debuts = Debuts();
            UltraNumericEditor[] fins = Fins();
            UltraMaskedEdit[] prix = Prix();
            int n = Convert.ToInt32(periode_numericUpDown.Value);
            // All ten editors are visited so that those past n are hidden, e.g. n = 3 shows
            // tranches 1 to 3; hidden editors keep their values, but checks and saves read only
            // the first n.
            for (int i = 0; i < 10; i++)
            {
                debuts[i].Visible = i < n;
                fins[i].Visible = i < n;
                prix[i].Visible = i < n;
            }
        }

        /// <summary>
        /// Chaque tranche affichée finit au plus tôt le jour où elle commence et a un prix.
        /// </summary>
        private bool verifier_prix()
        {
            try
            {
                if (cat_ultraTextEditor.Text.Trim() == "")
                {
                    MessageBox.Show("La catégorie n'a pas été renseignée !");
                    return false;
                }
                UltraNumericEditor[] debuts = Debuts();
                UltraNumericEditor[] fins = Fins();
                UltraMaskedEdit[] prix = Prix();
                int n = Convert.ToInt32(periode_numericUpDown.Value);
                for (int i = 0; i < n; i++)
                {
                    // A tranche may end on the day it starts; e.g. start 4 and end 3 is rejected
                    // with the message for that tranche number.
                    if (Convert.ToInt16(fins[i].Value) < Convert.ToInt16(debuts[i].Value))
                    {
                        MessageBox.Show("Tranche " + (i + 1) + " : le nombre de jours de fin doit être supérieure au nombre de début");
                        return false;
                    }
                    // A blank price gives 0 through Montant and is rejected; non-numeric text
                    // throws instead and is caught below.
                    if (Montant(prix[i].Text) <= 0M)
                    {
                        MessageBox.Show("Tranche " + (i + 1) + " : le prix n'a pas été renseigné !");
                        return false;
                    }
                }
                // The results are discarded; these calls only make an invalid amount raise
                // FormatException here rather than later in enregistrer.
                Montant(franchise_ultraMaskedEdit.Text);
                Montant(rachat_ultraMaskedEdit.Text);
                Montant(franch_min_ultraMaskedEdit.Text);
                Montant(prix_mensuel_ultraMaskedEdit.Text);
                Montant(kmsup_ultraMaskedEdit.Text);
                return true;
            }
            catch (FormatException)
            {
                MessageBox.Show("Un des montants saisis n'est pas valide !");
                return false;
            }
        }

        /// <summary>
        /// Crée ou modifie la catégorie avec ses tranches de prix.
        /// </summary>
        private bool enregistrer()
        {
            try
            {
                cat.id = cat_ultraTextEditor.Text.Trim();
                cat.descr = descr_ultraTextEditor.Text.Trim();
                cat.franchise = Montant(franchise_ultraMaskedEdit.Text);
                // Options that are unchecked are stored as 0, and Charger_infos rebuilds the
                // checkbox states from these amounts being positive.
                cat.rachat = rachat_f_ultraCheckEditor.Checked ? Montant(rachat_ultraMaskedEdit.Text) : 0M;
                cat.min = rachat_f_ultraCheckEditor.Checked ? Montant(franch_min_ultraMaskedEdit.Text) : 0M;
                cat.prix_mensuel = longue_dur_ultraCheckEditor.Checked ? Montant(prix_mensuel_ultraMaskedEdit.Text) : 0M;
                cat.km_lim = longue_dur_ultraCheckEditor.Checked ? Convert.ToInt32(km_lim_ultraNumericEditor.Value) : 0;
                cat.kmsup = longue_dur_ultraCheckEditor.Checked ? Montant(kmsup_ultraMaskedEdit.Text) : 0M;
                cat.duree_min = longue_dur_ultraCheckEditor.Checked ? Convert.ToInt32(duree_min_ultraNumericEditor.Value) : 0;
                // An empty value becomes "N"; a value that is already present is kept.
                if (cat.supprimee == "")
                    cat.supprimee = "N";
                // The tranche table is rebuilt from scratch, so the saved tranches are exactly the
                // n shown; the column types match the Int16 and decimal conversions below.
                cat.dt_prix = new DataTable();
                cat.dt_prix.Columns.Add("pc_deb", typeof(short));
                cat.dt_prix.Columns.Add("pc_fin", typeof(short));
                cat.dt_prix.Columns.Add("pc_prix", typeof(decimal));
                UltraNumericEditor[] debuts = Debuts();
                UltraNumericEditor[] fins = Fins();
                UltraMaskedEdit[] prix = Prix();
                int n = Convert.ToInt32(periode_numericUpDown.Value);
                for (int i = 0; i < n; i++)
                {
                    cat.dt_prix.Rows.Add(Convert.ToInt16(debuts[i].Value), Convert.ToInt16(fins[i].Value), Montant(prix[i].Text));
                }
                // Failures while building or saving are logged by the catch block, which returns
                // false.
                if (creation)
                    return cat.creer_cat();
                return cat.modifier_cat();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.SoftInformation.SoftID.Autogest);
                return false;
            }
        }

        /// <summary>
        /// Ferme l'édition et vide ses champs.
        /// </summary>
        private void raz()
        {
            creation = false;
            cat = new Class_categorie();
            edition_ultraGroupBox.Visible = false;
            cat_ultraTextEditor.Text = "";
            descr_ultraTextEditor.Text = "";
            // Amount fields are blanked here, whereas editer(true) puts "0" in the deductible.
            franchise_ultraMaskedEdit.Text = "";
            rachat_ultraMaskedEdit.Text = "";
            franch_min_ultraMaskedEdit.Text = "";
            prix_mensuel_ultraMaskedEdit.Text = "";
            kmsup_ultraMaskedEdit.Text = "";
            rachat_f_ultraCheckEditor.Checked = false;
            longue_dur_ultraCheckEditor.Checked = false;
            foreach (UltraMaskedEdit p in Prix())
                p.Text = "";
            periode_numericUpDown.Value = 1;
            lister_prix();
        }
    }
}
