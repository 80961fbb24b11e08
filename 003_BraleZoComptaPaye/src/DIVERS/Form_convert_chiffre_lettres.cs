/*
 * Converts an integer typed into the form's text box into French words and shows them in a label.
 * Pressing Enter in the box runs nb_textBox1_KeyDown, which calls charger_nombre, which parses the
 * text, passes it to the static ChiffreEnLettre and writes the result to let_label2.
 * ChiffreEnLettre is public, static and keeps no state between calls, so it can be used without an
 * instance of the form. Each method catches its own exceptions and reports them through
 * ClassErreur.Erreur instead of letting them escape.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class Form_convert_chiffre_lettres : Form
    {       
        /// <summary>
        /// InitializeComponent creates the prompt label, the text box and the answer label, and
        /// attaches nb_textBox1_KeyDown to the box's KeyDown event; without it no conversion is
        /// ever triggered.
        /// </summary>
        public Form_convert_chiffre_lettres()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the words one three-digit group at a time, from billions down to units, and puts
        /// a space after each word, so most results end with a trailing space. For example,
        /// 2,500,375 gives "deux millions cinq cent mille trois cent soixante quinze ".
        /// </summary>
        public static void ChiffreEnLettre(int chiffre, out string lettre)
        {
            // Assigning first means the out parameter is set on every path, including when the
            // catch block runs; a caught exception leaves whatever words were built so far.
            lettre = "";
            try
            {  
                int dizaine, unite, centaine, milli, chiff;
                // Set by tens digits 1, 7 and 9, whose spoken form continues into the dix to
                // dix-neuf range; the units switch reads it to choose that range.
                Boolean and = false;
                chiff = chiffre;
                // div takes the values 1,000,000,000, 1,000,000, 1,000 and 1. Because int tops out
                // at 2,147,483,647, the billions group is at most 2.
                for (int div = 1000000000; div >= 1; div /= 1000)
                {
                    // milli is the current three-digit group; for example, 1,234,567 at div
                    // 1,000,000 gives 1. The digit switches only have positive cases, so a
                    // negative group adds no digit words.
                    milli = chiff / div;
                    // A group of zero is skipped entirely, so no scale word is added for it.
                    if (! (milli == 0))
                    {
                        // dizaine receives the hundreds digit, centaine the tens digit and unite
                        // the units digit; for 375 they are 3, 7 and 5.
                        dizaine = milli / 100;
                        centaine = (milli - dizaine * 100) / 10;
                        unite = milli - dizaine * 100 - centaine * 10;
                        // A hundreds digit of 1 gives a plain "cent", and 0 adds nothing.
                        switch (dizaine)
                        {
                            case 1:
                                lettre += "cent ";
                                break;
                            case 2:
                                lettre += "deux cent ";
                                break;
                            case 3:
                                lettre += "trois cent ";
                                break;
                            case 4:
                                lettre += "quatre cent ";
                                break;
                            case 5:
                                lettre += "cinq cent ";
                                break;
                            case 6:
                                lettre += "six cent ";
                                break;
                            case 7:
                                lettre += "sept cent ";
                                break;
                            case 8:
                                lettre += "huit cent ";
                                break;
                            case 9:
                                lettre += "neuf cent ";
                                break;
                        }
                        // Tens digit 1 appends nothing and only sets the flag, so 12 becomes
                        // "douze". Digits 7 and 9 append their base and set the flag, so 75
                        // becomes "soixante quinze" and 90 becomes "quatre-vingt dix".
                        switch (centaine)
                        {
                            case 1:
                                and = true;
                                break;
                            case 2:
                                lettre += "vingt ";
                                break;
                            case 3:
                                lettre += "trente ";
                                break;
                            case 4:
                                lettre += "quarante ";
                                break;
                            case 5:
                                lettre += "cinquante ";
                                break;
                            case 6:
                                lettre += "soixante ";
                                break;
                            case 7:
                                and = true;
                                lettre += "soixante ";
                                break;
                            case 8:
                                lettre += "quatre-vingt ";
                                break;
                            case 9:
                                and = true;
                                lettre += "quatre-vingt ";
                                break;
                        }
                        // With the flag set, the units digit picks from dix to dix-neuf. Without
                        // it, a units digit of 0 adds nothing and 1 to 9 add un to neuf.
                        switch (unite)
                        {
                            case 0:
                                if (and)
                                {
                                    lettre += "dix ";
                                }
                                break;
                            case 1:
                                if (and)
                                {
                                    lettre += "onze ";
                                }
                                else
                                {
                                    lettre += "un ";
                                }
                                break;
                            case 2:
                                if (and)
                                {
                                    lettre += "douze ";
                                }
                                else
                                {
                                    lettre += "deux ";
                                }
                                break;
                            case 3:
                                if (and)
                                {
                                    lettre += "treize ";
                                }
                                else
                                {
                                    lettre += "trois ";
                                }
                                break;
                            case 4:
                                if (and)
                                {
                                    lettre += "quatorze ";
                                }
                                else
                                {
                                    lettre += "quatre ";
                                }
                                break;
                            case 5:
                                if (and)
                                {
                                    lettre += "quinze ";
                                }
                                else
                                {
                                    lettre += "cinq ";
                                }
                                break;
                            case 6:
                                if (and)
                                {
                                    lettre += "seize ";
                                }
                                else
                                {
                                    lettre += "six ";
                                }
                                break;
                            case 7:
                                if (and)
                                {
                                    lettre += "dix-sept ";
                                }
                                else
                                {
                                    lettre += "sept ";
                                }
                                break;
                            case 8:
                                if (and)
                                {
                                    lettre += "dix-huit ";
                                }
                                else
                                {
                                    lettre += "huit ";
                                }
                                break;
                            case 9:
                                if (and)
                                {
                                    lettre += "dix-neuf ";
                                }
                                else
                                {
                                    lettre += "neuf ";
                                }
                                break;
                        }
                        // Appends the scale word after a nonzero group, and div 1 adds nothing.
                        // Million and milliard take the plural only when the group is above 1,
                        // while mille never does.
                        switch (div)
                        {
                            case 1000000:
                                if (milli > 1)
                                {
                                    lettre += "millions ";
                                }
                                else
                                {
                                    lettre += "million ";
                                }
                                break;
                            case 1000:
                                lettre += "mille ";
                                break;
                            case 1000000000:
                                if (milli > 1)
                                {
                                    lettre += "milliards ";
                                }
                                else
                                {
                                    lettre += "milliard ";
                                }
                                break;
                        }
                    }
                    // Removes the group just read, so the next, smaller div sees only the
                    // remaining digits.
                    chiff -= milli * div;
                    // Reset for every group, so a flag set while reading one group cannot push the
                    // next group's units into the dix range.
                    and = false;
                }
                // The string is empty only when no group added a word, as for an input of 0.
                if (lettre.Length == 0)
                {
                    lettre = "zero";
                }
                // A thousands group of exactly 1 with no higher groups produces "un mille ".
                // Substring(2, Length - 3) drops the first two characters and the last one, so
                // 1000 yields " mille" and 1500 yields " mille cinq cent", each keeping a leading
                // space.
                if (lettre.StartsWith("un mille "))
                {
                    lettre = lettre.Substring(2, lettre.Length - 3);
                }
            }
            catch (Exception ex)
            {
                // Reports the exception text together with a label joined from
                // Class_societe._nom_courant, " v." and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }          
        }
        /// <summary>
        /// Convert.ToInt32 throws for empty or non-numeric text and for values beyond int limits.
        /// The catch reports the error, and let_label2 keeps its previous text.
        /// </summary>
        void charger_nombre()
        {
            try
            {
                string lettre = "";
                ChiffreEnLettre(Convert.ToInt32(nb_textBox1.Text), out lettre);
                let_label2.Text = lettre;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Only the Enter key starts a conversion; every other key is ignored here.
        /// </summary>
        private void nb_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    charger_nombre();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }    
}
