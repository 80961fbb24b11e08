/*
 * Prompts the DSN declarant for a password and tests it by building a DSN service, while read-only
 * declarant details are shown from the stored infos_dsn record. On load the form fills the binding
 * source and the password box from the database. OK then either saves the password after a
 * successful authentication or lets the user fall back to degraded mode. Callers read DsnService
 * and Identifiant after the dialog closes with OK.
 */
using BraleZo.BD;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    public partial class FormDsnPassword : Form
    {
        public C_Identifiants Identifiant { get; set; }
        public C_DsnService DsnService { get; set; }
        public C_DataService DsnDataService { get; set; }
        public ClassBD ClassBd { get; set; }


        public FormDsnPassword(ClassBD classBd)
        {
            InitializeComponent();
            ClassBd = classBd;
        }

        private void FormDSNPassword_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // The data service is created here rather than in the constructor, so the database is
            // first read when the form loads.
            DsnDataService = new C_DataService(ClassBd);

            //Ajout des information de la déclaration DSN
            infos_dsn infosDsn = DsnDataService.F_GetInfosDsn();
            if (infosDsn != null)
            {
                infos_dsnBindingSource.DataSource = infosDsn;
                // The stored password is decoded with the same Func_Xor call and key that
                // btnOK_Click uses when saving it.
                txtPassword.Text = C_Encryption.Func_Xor(infosDsn.dsn_dest_cre_password, "XOR_KEY_PLACEHOLDER");
            }

            LinkLabel.Link link = new LinkLabel.Link { LinkData = "http://net-entreprises.fr/inscription.htm" };
            lklblDemandeMotDePasse.Links.Add(link);
        }

        private static object GetEnum(ComboBox cmb, Type enu)
        {
            // Compares each enum value's description with the selected item's text and returns the
            // first match parsed back into the enum type, or null when nothing matches.
            var glo = Enum.GetValues(enu).Cast<Enum>().Where(en => Luhn.GetDescription(en).Equals(cmb.SelectedItem.ToString())).ToList().FirstOrDefault();
            return glo != null ? Enum.Parse(enu, glo.ToString()) : null;
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                //Test authentification DSN
                Identifiant = new C_Identifiants(txtPassword.Text, 25, ClassBd);
                DsnService = new C_DsnService(Identifiant, C_Enum.EModeService.Normal, ClassBd);
                // An empty token means authentication failed. If the user answers No, DialogResult
                // is left unset and the form stays open for another try.
                if (string.IsNullOrEmpty(DsnService.Jeton))
                {
                    if (MessageBox.Show("Mot de passe non valide, Voulez-vous passer en mode dégradé ?", "BraleZo DSN", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        DsnService.ModeService = C_Enum.EModeService.Degrade;
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }

                }
                else
                {
                    // Loads returns from four months before now up to tomorrow, so run on the 10th
                    // the window ends on the 11th.
                    DsnService.Chargement_Retours_DSN((DateTime.Now.AddMonths(-4)), DateTime.Now.AddDays(1));

                    // The password is saved only after a token was obtained, and only into the
                    // first infos_dsn row.
                    using (DsnEntities dbDsn = new DsnEntities())
                    {
                        infos_dsn infosDsn = dbDsn.infos_dsn.FirstOrDefault();
                        if (infosDsn != null)
                            infosDsn.dsn_dest_cre_password = C_Encryption.Func_Xor(txtPassword.Text, "XOR_KEY_PLACEHOLDER");
                        dbDsn.SaveChanges();
                    }

                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Mot de passe non valide :{0}", ex.Message));

                // The degraded-mode service is rebuilt with whatever Identifiant the failed
                // attempt assigned.
                if (MessageBox.Show("Mot de passe non valide, Voulez-vous passer en mode dégradé ?", "BraleZo DSN", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DsnService = new C_DsnService(Identifiant, C_Enum.EModeService.Degrade, ClassBd);
                    DsnService.ModeService = C_Enum.EModeService.Degrade;
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }

        }


        private void lklblDemandeMotDePasse_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var target = e.Link.LinkData as string;
            // The target is opened only when the link data is a string.
            if (null != target) System.Diagnostics.Process.Start(target);
        }


    }
}
