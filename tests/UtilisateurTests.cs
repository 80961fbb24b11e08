using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Xunit;

namespace BraleZo.Tests
{
    public class UtilisateurTests
    {
        [Fact]
        public void Coder_mdp_inverse_decale_et_complete_a_dix_caracteres()
        {
            // "ab" : lettres prises de la fin, décalées de t + 3 ("ee"), puis complétées par la clé.
            Assert.Equal("ee_nryixlk", Class_user.Coder_mdp("ab"));
            // Les majuscules sont codées comme les minuscules.
            Assert.Equal(Class_user.Coder_mdp("ab"), Class_user.Coder_mdp("AB"));
            // Un complément sous 33 reprend le caractère de la clé.
            Assert.Equal("|4}rtygtfc", Class_user.Coder_mdp("x0y"));
            Assert.Equal("3456EL<K?>", Class_user.Coder_mdp("0000"));
        }

        [Fact]
        public void Badge_coupe_au_premier_zero_en_login_et_mot_de_passe()
        {
            ClassErreur.affiche_messagebox = false;
            // Aucune base : le remplissage de la liste échoue et se journalise.
            Class_var.Set_type("aucune");
            var form = new Form_login_carte();

            DataTable utils = new DataTable();
            utils.Columns.Add("util_id", typeof(short));
            utils.Columns.Add("util_login", typeof(string));
            utils.Columns.Add("util_pass", typeof(string));
            utils.Columns.Add("util_niveau", typeof(short));
            utils.Columns.Add("util_majo", typeof(string));
            utils.Columns.Add("util_coul2", typeof(int));
            utils.Rows.Add((short)7, "abc", Class_user.Coder_mdp("x0y"), (short)5, null, null);
            Class_user.liste_utils = utils;

            var champ = (Control)typeof(Form_login_carte).GetField("mdp_ultraTextEditor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            champ.Text = "abc0x0y";
            typeof(Form_login_carte).GetMethod("connecter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

            Assert.Equal("abc", Class_user._login);
            Assert.Equal("x0y", Class_user._mdp);
            Assert.Equal(7, Class_user._id);
            Assert.Equal(5, Class_user._niveau);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }

        [Fact]
        public void Login_tactile_ne_charge_pas_un_compte_desactive()
        {
            // Un compte désactivé a le niveau 999 : le login ouvert par la caisse tactile ne le propose pas.
            BaseComptaPaye b = new BaseComptaPaye();
            b.Poser();
            b.Executer("delete from utilisateur where util_id in (55,56)");
            b.Executer("insert into utilisateur (util_id,util_login,util_pass,util_niveau) values (55,'PARTI','x',999),(56,'RESTE','x',3)");
            using (Form_login form = new Form_login(true, false)) { }
            Assert.Empty(Class_user.liste_utils.Select("util_login='PARTI'"));
            Assert.Single(Class_user.liste_utils.Select("util_login='RESTE'"));
        }
    }

}
