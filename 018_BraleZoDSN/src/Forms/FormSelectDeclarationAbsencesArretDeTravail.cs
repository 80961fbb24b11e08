#region REFERENCES

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.Services;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace BraleZo.DSN.Forms
{
    public partial class FormSelectDeclarationAbsencesArretDeTravail : Form
    {
        /// <summary>
        /// Salarie concerné par l'arrêt de travail.
        /// </summary>
        public Salarie CurrentSalarie { get; set; }

        /// <summary>
        /// Elemnt de paie liee a l'arret de travail
        /// </summary>
        public C_PrimeGratificationIndemnite Element_paye { get; set; }

        /// <summary>
        /// Date de debut de la periode de paie.
        /// </summary>
        public DateTime DebutPeriode { get; set; }

        /// <summary>
        /// Date de fin de la periode de paie.
        /// </summary>
        public DateTime FinPeriode { get; set; }

        /// <summary>
        /// Date du dernier jour travaillé.
        /// </summary>
        public DateTime DateDernierJourTravail { get; set; }

        /// <summary>
        /// Date de fin de l'arrêt de travail.
        /// </summary>
        public DateTime DateFinPrevisionnelle { get; set; }

        /// <summary>
        /// Motif de l'arrêt de travail.
        /// </summary>
        public Classe.C_Enum.EMotifArretTravail MotifArret { get; set; }

        /// <summary>
        /// Indication de Subrogation.
        /// </summary>
        public bool Subrogation { get; set; }

        /// <summary>
        /// Date de début de la subrogation.
        /// </summary>
        public DateTime? DateDebutSubrogation { get; set; }

        /// <summary>
        /// Date de fin de la subrogation.
        /// </summary>
        public DateTime? DateFinSubrogation { get; set; }

        /// <summary>
        /// Date de la reprise.
        /// </summary>
        public DateTime? DateReprise { get; set; }

        /// <summary>
        /// Motif de la reprise.
        /// </summary>
        public C_Enum.EMotifReprise? MotifReprise { get; set; }

        public bool Annulation;

        /// <summary>
        /// The constructor assigns Text. Sealing this override means that assignment cannot
        /// dispatch to an override in a derived class.
        /// </summary>
        public sealed override string Text
        {
            get => base.Text;
            set => base.Text = value;
        }

        private DateTime date2000 = Convert.ToDateTime ("01/01/2000");

        /// <summary>
        /// Each listed reason maps to a fixed identifier from 1 to 8. Any other value, including
        /// one added to the enum later, yields 0.
        /// </summary>
        public int MotifArret_to_ID(Classe.C_Enum.EMotifArretTravail motif)
        {
            switch (motif)
            {
                case Classe.C_Enum.EMotifArretTravail.Maladie:
                    {
                        return 1;
                    }

                case Classe.C_Enum.EMotifArretTravail.Maternité:
                    {
                        return 2;
                    }

                case Classe.C_Enum.EMotifArretTravail.PaternitéAccueilEnfant:
                    {
                        return 3;
                    }

                case Classe.C_Enum.EMotifArretTravail.CongéSuiteAccidentTrajet:
                    {
                        return 4;
                    }

                case Classe.C_Enum.EMotifArretTravail.CongéSuiteMaladieProfessionnelle:
                    {
                        return 5;
                    }

                case Classe.C_Enum.EMotifArretTravail.CongéSuiteAccidentTravailOuDeService:
                    {
                        return 6;
                    }

                case Classe.C_Enum.EMotifArretTravail.NaissanceAdoption:
                    {
                        return 7;
                    }

                case Classe.C_Enum.EMotifArretTravail.DeuilEnfant:
                    {
                        return 8;
                    }

                default:
                    {
                        return 0;
                    }
            }
        }

        /// <summary>
        /// constructeur
        /// </summary>
        /// <param name="salarie"></param>
        /// <param name="debutPeriode"></param>
        /// <param name="finPeriode"></param>
        /// <param name="element_paye"></param>
        public FormSelectDeclarationAbsencesArretDeTravail(Salarie salarie, DateTime debutPeriode,
            DateTime finPeriode, C_PrimeGratificationIndemnite element_paye)
        {
            InitializeComponent ();

            CurrentSalarie = salarie;
            Element_paye = element_paye;
            DebutPeriode = debutPeriode;
            FinPeriode = finPeriode;

            // This replaces the designer title with one that shows the pay period in dd-MM-yyyy
            // format.
            Text = $"Veuillez indiquer les informations de l'arrêt de travail pour la période du {DebutPeriode.ToString("dd-MM-yyyy")} au {finPeriode.ToString("dd-MM-yyyy")}";
        }

        /// <summary>
        /// RollOut form.
        /// </summary>
        private void FormSelectDeclarationAbsencesArretDeTravai_Load(object sender, EventArgs e)
        {
            // mettre en place le nom du salarie
            label_salarie.Text = CurrentSalarie.Prenoms + " " + CurrentSalarie.NomFamille;

            // mettre en place l element de presece
            label_elem_paye.Text = Element_paye.Libelle;
            // The declared range is appended only when both the start and end dates are present.
            if (Element_paye.DateDebut.HasValue)
            {
                if (Element_paye.DateFin.HasValue)
                {
                    label_elem_paye.Text += "  -  déclaré du " + Element_paye.DateDebut.Value.ToString("dd/MM/yyyy") +
                                            " au " + Element_paye.DateFin.Value.ToString("dd/MM/yyyy");
                }
            }

            #region preparer la combobox

            // Activation du dessinateur d'item dans la ComboBox de motif d'arrêt
            cmbxMotifArret.DrawMode = DrawMode.OwnerDrawFixed;
            // The shared drawing handler draws each item and shows a tooltip when the text is
            // wider than the box. The two handlers below hide that tooltip again.
            cmbxMotifArret.DrawItem += ComboBox_DrawItem;
            cmbxMotifArret.DropDownClosed += comboBox_DropDownClosed;
            cmbxMotifArret.MouseLeave += comboBox_MouseLeave;

            // liste des enums
            var TList =
                Enum.GetValues (typeof(Classe.C_Enum.EMotifArretTravail))
                    .Cast<Classe.C_Enum.EMotifArretTravail>()
                    .ToList ();

            // vider
            cmbxMotifArret.Items.Clear ();

            // Recuperant la liste des noms des énumérations avec les valeurs ID
            var str = TList.Cast<Enum>().Select (en => new ValeurLibelle<Enum, string>(en, en.ToString()));

            // Index 0 is a blank "nothing chosen" entry. ValiderArretTravail refuses to validate
            // while it is still selected, and the keyword search offsets every index by one to
            // step over it.
            cmbxMotifArret.Items.Add(string.Empty);
            // Items are added in enum value order, which is the order
            // SetComboBox_MotifArretTravail assumes when it turns a motif into an index.
            for (var i = 0; i < str.Count(); i++)
            {
                var myDescription = Luhn.GetDescription (str.ElementAt (i).Id);
                cmbxMotifArret.Items.Add (myDescription);
            }

            cmbxMotifArret.SelectedIndex = 0;

            #endregion

            #region preparer la combobox

            // Activation du dessinateur d'item dans la ComboBox de motif de reprise
            cmbxMotifReprise.DrawMode = DrawMode.OwnerDrawFixed;
            cmbxMotifReprise.DrawItem += ComboBox_DrawItem;
            cmbxMotifReprise.DropDownClosed += comboBox_DropDownClosed;
            cmbxMotifReprise.MouseLeave += comboBox_MouseLeave;

            // liste des enums
            var TList2 =
                Enum.GetValues (typeof(Classe.C_Enum.EMotifReprise))
                    .Cast<Classe.C_Enum.EMotifReprise>()
                    .ToList ();

            // vider
            cmbxMotifReprise.Items.Clear ();

            // Recuperant la liste des noms des énumérations avec les valeurs ID
            var str2 = TList2.Cast<Enum>().Select (en => new ValeurLibelle<Enum, string>(en, en.ToString()));

            // The blank entry at index 0 means "no return to work". Any index above 0 enables the
            // return date and makes ValiderArretTravail read a motif and a date.
            cmbxMotifReprise.Items.Add(string.Empty);
            foreach (var st in str2)
            {
                var myDescription = Luhn.GetDescription (st.Id);
                cmbxMotifReprise.Items.Add (myDescription);
            }

            // Selecting index 0 fires cmbxMotifReprise_SelectedIndexChanged, which disables the
            // return date editor until a motif is picked.
            cmbxMotifReprise.SelectedIndex = 0;

            #endregion

            // The last worked day defaults to today. Only this date and the expected end feed the
            // first IsValid check.
            dtpDateDernierJourTravail_ultraDateTimeEditor2.DateTime = DateTime.Today;
            // Both editors start at 01/01/2000. The string reads the same in day-first and
            // month-first cultures, so parsing it does not depend on the current culture.
            dtpDateReprise_ultraDateTimeEditor1.DateTime = date2000;
            dtpDateFinPrévisionnelle_ultraDateTimeEditor1.DateTime = date2000;

            // The binding source receives a one-item list holding the current employee.
            var salaries = new List<Salarie> { CurrentSalarie };
            salarieBindingSource.DataSource = salaries;

            C_DsnService.SetResourceCustomizer ();

            splitContainer1.AutoSize = true;
            // Index 1 is "Non" in the designer list. Setting it fires
            // cmbxSubrogation_SelectedIndexChanged, so both subrogation date editors start
            // disabled.
            cmbxSubrogation.SelectedIndex = 1;
        }

        /// <summary>
        /// Une fois que tout es chargé est bien affichée on peut affiner la fenetre
        /// </summary>
        private void FormSelectDeclarationAbsencesArretDeTravail_Shown(object sender, EventArgs e)
        {
            try
            {
                // identifier le motif si c est parmi les suivants : maternité, pater, trajet, travail, maladie professionnelle, maladie
                if (Element_paye.Rubrique == 402 || Element_paye.Rubrique == 301)
                {
                    // The lists are tried in the order below, and the first list with a match
                    // wins. A label containing "maladie" therefore lands on professional illness
                    // for these pay items unless an earlier list matched first, and "accident de
                    // trajet" is caught by the trajet list before the accident-at-work list.
                    var mots_B1 = new string [] { "maternité", "maternite", "mater" };
                    var mots_B2 = new string [] { "pater", "paternité", "parternite", "accueil enfant", "accueil de l'enfant", "acc enfant" };
                    var mots_B3 = new string [] { "traj", "trajet", "accident trajet", "accident de trajet" };
                    var mots_B4 = new string [] { "maladie professionnelle", "maladie", "professionnelle" };
                    var mots_B5 = new string [] { "accident travail", "accident du travail", "accident service", "accident de travail", "accident de service" };
                    var mots_B6 = new string [] { "naissance", "naiss", "adopt", "adop", "adoption" };
                    var mots_C1 = new string [] { "deuil", "décès", "décés", "deces", "dècès", "dècés" };

                    // B1 maternité
                    if (SetComboBox_MotifArretTravail(mots_B1, Classe.C_Enum.EMotifArretTravail.Maternité))
                    {
                        return;
                    }

                    // B1 paternité
                    if (SetComboBox_MotifArretTravail(mots_B2, Classe.C_Enum.EMotifArretTravail.PaternitéAccueilEnfant))
                    {
                        return;
                    }

                    // B1 trajet
                    if (SetComboBox_MotifArretTravail(mots_B3, Classe.C_Enum.EMotifArretTravail.CongéSuiteAccidentTrajet))
                    {
                        return;
                    }

                    // B1 maladie professionnelle
                    if (SetComboBox_MotifArretTravail(mots_B4, Classe.C_Enum.EMotifArretTravail.CongéSuiteMaladieProfessionnelle))
                    {
                        return;
                    }

                    // B1 accident de travail ou de service
                    if (SetComboBox_MotifArretTravail(mots_B5, Classe.C_Enum.EMotifArretTravail.CongéSuiteAccidentTravailOuDeService))
                    {
                        return;
                    }

                    // B1 naissance adoption
                    if (SetComboBox_MotifArretTravail(mots_B6, Classe.C_Enum.EMotifArretTravail.NaissanceAdoption))
                    {
                        return;
                    }

                    // C1 deuil
                    if (SetComboBox_MotifArretTravail(mots_C1, Classe.C_Enum.EMotifArretTravail.DeuilEnfant))
                    {
                        return;
                    }
                }
                else if (Element_paye.Rubrique == 400)
                {
                    var mots_B1 = new string [] { "malade", "maladie", "mal" };
                    // B1 maladie
                    if (!SetComboBox_MotifArretTravail(mots_B1, Classe.C_Enum.EMotifArretTravail.Maladie))
                    {
                        return;
                    }

                    // B2 maladie de moins de 4h
                    var nb_h_B1Minimum = Nombre_heure_maladie_pour_declaration;
                    // The threshold is a strict lower bound of 4 hours. For example, 3.5 hours
                    // triggers the question, while exactly 4 hours does not.
                    if (Element_paye.NombreHeure < nb_h_B1Minimum)
                    {
                        if (MessageBox.Show(CurrentSalarie.Prenoms + " " + CurrentSalarie.NomFamille + " " +
                                            "a été absent " + Element_paye.NombreHeure + "H pour maladie.\n" +
                                            "Souhaitez-vous faire une déclaration d'arrêt de travail ?",
                                "ATTENTION",
                                MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            // Declining is reported as a cancellation through Annulation with
                            // DialogResult OK. The caller has to read Annulation to tell it apart
                            // from a validated entry. Setting DialogResult closes the modal form.
                            Annulation = true;
                            DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the form stays open with whatever reason
                // was preselected.
                ClassErreur.Erreur(ex.ToString(), "Form absence arret de travail - IsValid()");
            }
        }

        /// <summary>
        /// Determiner si on affiche le motif dans la comboboc - si le libelle contient un des mots cles de la liste.
        /// </summary>
        /// <param name="liste_mots"></param>
        /// <param name="motif"></param>
        /// <returns></returns>
        private bool SetComboBox_MotifArretTravail(string[] liste_mots, Classe.C_Enum.EMotifArretTravail motif)
        {
            try
            {
                for (var i = 0; i < liste_mots.Length; i++)
                {
                    var mot = liste_mots[i];
                    // Matching is a case-insensitive substring test. Short stems such as "mal",
                    // "naiss" or "traj" match any label that contains those letters.
                    if (Element_paye.Libelle.ToLowerInvariant().Contains(mot.ToLowerInvariant()))
                    {
                        // The combo list holds a blank entry followed by the enum values in
                        // Enum.GetValues order, so the position of the value in that array plus
                        // one is its combo index. For example, the third enum value sits at array
                        // position 2 and combo index 3. Reordering either list breaks this
                        // mapping.
                        var index = Array.IndexOf(Enum.GetValues(typeof(Classe.C_Enum.EMotifArretTravail)), motif);
                        index++;
                        cmbxMotifArret.SelectedIndex = index;
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
                return false;
            }
        }

        /// <summary>
        /// Verifier la validité des date entrées.
        /// </summary>
        /// <returns></returns>
        private bool IsValid()
        {
            try
            {
                // la date du derniere jour travaille doit être antérieure ou égale à la date de fin prévisionnelle de l’arrêt.
                if (DateTime.Compare(DateDernierJourTravail, DateFinPrevisionnelle) > 0)
                {
                    MessageBox.Show("La date du dernier jour travaillé doit être antérieure ou égale"
                                    + " à la date de fin prévisionnelle de l’arrêt.");
                    return false;
                }

                // la date du derniere jour travaillé deoit être antérieure a la date de debut de l'element de paye
                if (Element_paye.DateDebut.HasValue)
                {
                    // The comparison is >= 0, so the last worked day must fall strictly before the
                    // pay item start. The same day is also rejected.
                    if (DateTime.Compare(DateDernierJourTravail, Element_paye.DateDebut.Value) >= 0)
                    {
                        var str = "La date du dernier jour travaillé doit être antérieure à la date" +
                                  " de début de l'élément de paye.";
                        MessageBox.Show(str);
                        return false;
                    }
                }

                // la date debut subro doit être antérieure ou égale à la date fin subro
                if (DateDebutSubrogation.HasValue && DateFinSubrogation.HasValue
                                                  && DateTime.Compare(DateDebutSubrogation.Value, DateFinSubrogation.Value) > 0)
                {
                    MessageBox.Show("La date de fin de subrogation doit être postérieure ou égale à "
                                    + "la date de début de subrogation.");
                    return false;
                }

                // The return date checks apply only while its editor is enabled, which is when a
                // return motif other than the blank entry is selected.
                if (dtpDateReprise_ultraDateTimeEditor1.Enabled)
                {
                    if (DateReprise.HasValue)
                    {
                        // date reprise postérieure ou égale à la date de début du contrat
                        if (DateTime.Compare(DateReprise.Value, CurrentSalarie.DateDebutContrat) < 0)
                        {
                            MessageBox.Show("La Date de la reprise doit être postérieure ou égale à " +
                                            "la Date de début du contrat.");
                            return false;
                        }

                        // date reprise postérieure ou égale à la date du dernier jour travaillé
                        if (DateTime.Compare(DateReprise.Value, DateDernierJourTravail) < 0)
                        {
                            MessageBox.Show("La Date de la reprise doit être postérieure ou égale à " +
                                            "la Date du dernier jour travaillé.");
                            return false;
                        }

                        // Date de la reprise antérieure ou égale au dernier jour civil du mois principal déclaré.
                        if (DateTime.Compare(DateReprise.Value, FinPeriode) > 0)
                        {
                            MessageBox.Show("La Date de la reprise doit être antérieure ou égale " +
                                            "au dernier jour civil du mois principal déclaré.");
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception counts as invalid, so the dialog stays open.
                ClassErreur.Erreur(ex.ToString(), "Form absence arret de travail - IsValid()");
                return false;
            }
        }



        /// <summary>
        /// avoir l valeur de l enum choisi dans la combobox
        /// </summary>
        /// <param name="cmb"></param>
        /// <param name="enu"></param>
        /// <returns></returns>
        private object GetEnum(ComboBox cmb, Type enu)
        {
            try
            {
                var TList =
                    Enum.GetValues (enu)
                        .Cast<Enum>()
                        .ToList ();

                // The selected text is compared with the description of each enum value, produced
                // by the same call that filled the list. If two values shared a description, the
                // first one in enum order would win.
                var str = TList.Where (en => Luhn.GetDescription (en).Equals (cmb.SelectedItem.ToString()));

                var enum_choice = str.FirstOrDefault ();

                // Null is returned when no description equals the selected text. Callers cast the
                // result, so the list contents and this lookup must stay in step.
                if (enum_choice != null)
                {
                    // Parsing the name back gives a boxed value of the requested enum type, which
                    // the callers then unbox.
                    return Enum.Parse (enu, enum_choice.ToString ());
                }

                return null;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur((ex.ToString()), "Valider Temps Partiel Therapeutique");
                return null;
            }
        }

        /// <summary>
        /// Procédure pour la sauvegarde des informations sur l'arrêt de travail.
        /// </summary>
        private void ValiderArretTravail()
        {
            try
            {

                #region controle des informations rentrées dans les differents champs 

                // Vérifier que le motif d'arrêt a été sélectionné.
                if (cmbxMotifArret.SelectedIndex == 0)
                {
                    MessageBox.Show("Merci de sélectionner un motif d'arrêt de travail.");
                    return;
                }

                // Récupération du motif d'arrêt.
                MotifArret = (Classe.C_Enum.EMotifArretTravail)GetEnum(cmbxMotifArret, typeof(Classe.C_Enum.EMotifArretTravail));

                // date du dernier jour travaillé.
                DateDernierJourTravail = dtpDateDernierJourTravail_ultraDateTimeEditor2.DateTime.Date;

                // Date de fin prévisionnelle.
                DateFinPrevisionnelle = dtpDateFinPrévisionnelle_ultraDateTimeEditor1.DateTime.Date;

                // Indication de subrogation.
                Subrogation = cmbxSubrogation.SelectedIndex == 0;

                // Dates de début et de fin de subrogation.
                if (Subrogation)
                {
                    // The subrogation dates are read only when subrogation is on.
                    DateDebutSubrogation = dtpDebutSubrogation_ultraDateTimeEditor.DateTime.Date;
                    DateFinSubrogation = dtpFinSubrogation_ultraDateTimeEditor1.DateTime.Date;
                }
                else
                {
                    DateDebutSubrogation = null;
                    DateFinSubrogation = null;
                }

                // si le motif de reprise a été sélectionné. 
                if (cmbxMotifReprise.SelectedIndex > 0)
                {
                    // Récupération du motif de la reprise. 
                    MotifReprise = (C_Enum.EMotifReprise?)GetEnum(cmbxMotifReprise, typeof(C_Enum.EMotifReprise));

                    // Récupération de la date de la reprise.
                    DateReprise = dtpDateReprise_ultraDateTimeEditor1.DateTime.Date;
                }
                else
                {
                    // Récupération du motif de la reprise. 
                    MotifReprise = null;

                    // Récupération de la date de la reprise.
                    DateReprise = null;
                }

                // Resetting this ensures that a validated entry is never reported as cancelled.
                Annulation = false;

                // test de la validité des date rentrées 
                if (!IsValid())
                {
                    return;
                }

                #endregion

                // Setting DialogResult closes the form, and this happens only after every IsValid
                // check has passed.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Errors are logged and the form stays open.
                ClassErreur.Erreur((ex.ToString()), "Valider Temps Partiel Therapeutique");
            }
        }

        #region GESTION DES COMBOBOX
        /// <summary>
        /// Pour obliger la combobox a se fermer.
        /// </summary>
        private void comboBox_DropDownClosed(object sender, System.EventArgs e)
        {
            try
            {
                // Hiding the tooltip here keeps an overflow tooltip from staying on screen once
                // the list closes.
                toolTip1.Hide((ComboBox)sender);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }
        }

        /// <summary>
        /// pour on obliger la combobox a se fermer
        /// </summary>
        private void comboBox_MouseLeave(object sender, System.EventArgs e)
        {
            try
            {
                // The tooltip is hidden here for the same reason when the pointer leaves the box.
                toolTip1.Hide((ComboBox)sender);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }
        }

        /// <summary>
        /// Dessin des items de combo
        /// </summary>
        private void ComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            #region Mettre en place l'apparence de la combobox

            try
            {
                // Vérifions l'index de l'item valable.
                if (e.Index < 0)
                {
                    return;
                }

                // dessine le fond 
                e.DrawBackground();

                // Obtenir un objet ComboBox
                var cbx = (ComboBox)sender;

                // Récuperons le texte de l'item courant
                var text = cbx.GetItemText(((ComboBox)sender).Items[e.Index]);

                // Calcul la taille du texte
                var textWidth = TextRenderer.MeasureText(text, cbx.Font).Width;

                // Obtenons la taille de client area de la ComboBox sans compter l barre de défilement
                var comboboxWidth = cbx.ClientRectangle.Width - SystemInformation.VerticalScrollBarWidth;

                // Dessinons le texte de l'item individuel en utilisant un objet brosse
                using (var brosse = new System.Drawing.SolidBrush(e.ForeColor))
                {
                    e.Graphics.DrawString(text, e.Font, brosse, e.Bounds);
                }

                // Montrer le Tooltip uniquement quand l'utilisateur a survolé un item

                if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                {
                    // Montrer le ToolTip quand le texte est donné
                    if (textWidth > comboboxWidth)
                    {
                        toolTip1.Show(text, (ComboBox)sender, e.Bounds.Right, e.Bounds.Bottom);
                    }
                    else
                    {
                        toolTip1.Hide((ComboBox)sender);
                    }
                }
                // The focus rectangle is drawn after the text so that it stays visible on top.
                e.DrawFocusRectangle();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }

            #endregion
        }

        #endregion

        #region event Bouton valider

        /// <summary>
        /// Valider les saisies.
        /// </summary>
        private void btnValider_Click(object sender, EventArgs e)
        {
            try
            {
                #region controle des informations rentrées dans les differents champs 
                ValiderArretTravail();
                #endregion
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }
        }

        #endregion

        #region evenement

        private void SalarieUltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
        }

        private void cmbxSubrogation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subrogation date editors are enabled only for "Oui", which is index 0.
            dtpDebutSubrogation_ultraDateTimeEditor.Enabled = (cmbxSubrogation.SelectedIndex == 0);
            dtpFinSubrogation_ultraDateTimeEditor1.Enabled = (cmbxSubrogation.SelectedIndex == 0);
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            #region controle des informations rentrées dans les differents champs 
            try
            {
                var rs_ok = MessageBox.Show("Etes-vous sûr de vouloir annuler la déclaration d'arrêt de travail pour " +
                                            CurrentSalarie.Prenoms + " " + CurrentSalarie.NomFamille + " ?",
                    "ATTENTION",
                    MessageBoxButtons.YesNo);

                // Confirming sets Annulation and closes the form with OK, the same signal used
                // when the short-illness question is declined. Answering No leaves the dialog
                // open.
                if (rs_ok == DialogResult.Yes)
                {
                    Annulation = true;
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Erreur");
            }
            #endregion
        }

        private void cmbxMotifReprise_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The return date is editable only when a motif other than the blank entry is chosen,
            // and IsValid checks it only in that state.
            dtpDateReprise_ultraDateTimeEditor1.Enabled = cmbxMotifReprise.SelectedIndex > 0;
        }

        /// <summary>
        /// Sélectionner tout le contenu de l'éditeur de date.
        /// </summary>
        private void dtpDateDernierJourTravail_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // This handler is shared by the Click and Enter events of every date editor so the
            // whole date is selected for retyping. A failure here is ignored.
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {

            }
        }

        #endregion

        /// <summary>
        /// This value is compared against the pay item's hours when deciding whether to ask about a
        /// short illness absence.
        /// </summary>
        public const decimal Nombre_heure_maladie_pour_declaration = 4;
    }
}
