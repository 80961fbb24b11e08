using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Cashlogy.Classes;

namespace BraleZo.Cashlogy.Forms
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Test ticket counter, incremented before each test send so each run uses a new number;
        /// the first is 10000000000511.
        /// </summary>
        private long numt = 10000000000510L;

        public Form1()
        {
            InitializeComponent();
        }

        public Form1(bool cacheBoutonVente) : this()
        {
            // True hides the test controls, leaving only the cancel button for a real sale.
            if (cacheBoutonVente) {
                test_panel1.Visible = false;
                lancer_vente_btn.Visible = false;
            }
        }

		/// <summary>
		/// Genere le fichier pour commander à Cashlogy d'effectuer un paiement
		/// </summary>
		/// <param name="numticket">Valeur numérique du numero du ticket de la vente (doit être unique)</param>
		/// <param name="montant_centimes">Montant centimes de la vente (montant à régler)</param>
		/// <param name="code_caisse">Code de la caisse pour le reporting sur le bureau </param>
		/// <param name="code_utilisateur">Code de l'utilisateur pour le reporting sur le bureau</param>
		/// <param name="repertoire_destination">répertoire de stockage du fichier généré pour cashlogy</param>
		/// <param name="verifier_traitement_fichier_azk">Option de vérification que le fichier azk n'a pas été traité par cashlogy</param>
		/// <param name="timeout_secondes_reponse">Nombre de secondes max après lequel cashlogy doit répondre sinon on abandonne</param>
		public async void LancerVente(long numticket,
									  int montant_centimes,
									  string code_caisse,
									  string code_utilisateur,
									  string repertoire_destination,
									  bool verifier_traitement_fichier_azk = false,
									  float timeout_secondes_reponse = 5f)
		{
			// The caller gets the outcome only through DialogResult, since this method is async
			// void and cannot be awaited.
			try {
                this.progressBar1.Style = ProgressBarStyle.Marquee;
                bool v = await Classes.Cashlogy.EnvoyerFichierCashlogyAsync(numticket,
				                                                    montant_centimes,
				                                                    code_caisse,
				                                                    code_utilisateur,
				                                                    repertoire_destination,
				                                                    verifier_traitement_fichier_azk,
				                                                    timeout_secondes_reponse);

				this.progressBar1.Style = ProgressBarStyle.Blocks;
                // Setting DialogResult closes a modal dialog; on an exception it stays unset and
                // the dialog stays open.
                DialogResult = v ? DialogResult.OK : DialogResult.Cancel;
			} catch (Exception ex) {
				ClassErreur.Erreur(ex.ToString(), "CASHLOGY Lancer Vente");
			} finally {
				// Stops the marquee even when the send throws.
				this.progressBar1.Style = ProgressBarStyle.Blocks;
			}
		}

		/// <summary>
		/// Genere le fichier pour commander à Cashlogy d'effectuer un paiement
		/// </summary>
		private async void LancerVenteTest()
		{
			try {
                this.progressBar1.Style = ProgressBarStyle.Marquee;
                numt = numt + 1;
                // Swaps dot for comma so either separator parses under a comma culture; "12.5"
                // gives 1250 cents and extra decimals are truncated. Empty text throws and is
                // logged below.
                int mt = (int)(Convert.ToDecimal(mt_textBox1.Text.Replace(".", ",")) * 100);

				bool v = await Classes.Cashlogy.EnvoyerFichierCashlogyAsync(numt,
				                                                    mt,
				                                                    "1",
				                                                    "caissier test",
				                                                    dossier_textBox1.Text,
				                                                    false,
				                                                    10);

				this.progressBar1.Style = ProgressBarStyle.Blocks;
                if (v) {
                    MessageBox.Show("transaction OK");
                }
			} catch (Exception ex) {
				ClassErreur.Erreur(ex.ToString(), "Lancer Vente");
			} finally {
				this.progressBar1.Style = ProgressBarStyle.Blocks;
			}
		}

		/// <summary>
		/// Annule la vente en cours si l'utilisateur veut sortir en cours de route
		/// </summary>
		private void AnnulerVente()
		{
			try {
                // Stops the pending send before closing the dialog as cancelled.
                Classes.Cashlogy.StopEnvoyerFichierCashlogy();
                DialogResult = DialogResult.Cancel;
            } catch (Exception ex) {
				ClassErreur.Erreur(ex.ToString(), "Lancer Vente");
			}
		}

		private void lancer_vente_btn_Click(object sender, EventArgs e)
        {
            LancerVenteTest();
        }

        private void annuler_vente_btn_Click(object sender, EventArgs e)
        {
            AnnulerVente();
        }
    }
}
