/*
 * Moves every article from one rayon to another. On load, the rayon table is filled once and feeds
 * both combo boxes. On Valider, the form checks that the two selected ids differ and asks for
 * confirmation. It then runs a single UPDATE in a transaction, committing and returning
 * DialogResult.OK, or rolling back on a database error. Any error is passed to the error logger
 * with the company name and version.
 */
using System;
using System.Windows.Forms;
using BraleZo.Utilisateur;



namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_modif_rayon : Form
    {
        public Form_modif_rayon()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Both combo boxes read dataSet2.rayon through separate binding sources, so each keeps its
        /// own selection.
        /// </summary>
        private void charger()
        {
            try
            {
                this.rayonTableAdapter.Fill(this.dataSet2.rayon);
            }
            catch (Exception er)  { RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void valider()
        {
            try
            {
                // A null SelectedValue converts to 0, so two empty selections count as equal and
                // are refused here.
                if (Convert.ToInt32(origine_comboBox1.SelectedValue) == Convert.ToInt32(dest_comboBox1.SelectedValue))
                {
                    MessageBox.Show("Le rayon destination doit être différent du rayon source !");
                    return;
                }

                if (MessageBox.Show("Êtes vous sur(e) de vouloir  modifier tous les articles du rayon : "+origine_comboBox1.Text+" vers le rayon : "+dest_comboBox1.Text, "CONFIRMTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A new connection is built for each validation from the Class_var settings.
                    BD.ClassBD _Bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        _Bd.Cmd.Connection.Open();
                        _Bd.Trans = _Bd.Cmd.Connection.BeginTransaction();
                        // Attaching the transaction to the command makes the update part of it, so
                        // Rollback can undo it.
                        _Bd.Cmd.Transaction = _Bd.Trans;

                        BD.ClassBD.ChargerUtilCour(_Bd, Utilisateur.Class_user._id);
                        // If no article has the source id, zero rows change and success is still
                        // shown.
                        _Bd.Cmd.CommandText = "update article set art_rayon=@dest where art_rayon=@ori";
                        _Bd.AjouterParam("@dest", Convert.ToInt32(dest_comboBox1.SelectedValue));
                        _Bd.AjouterParam("@ori", Convert.ToInt32(origine_comboBox1.SelectedValue));
                        _Bd.Cmd.ExecuteNonQuery();

                        _Bd.Trans.Commit();
                        _Bd.Cmd.Connection.Close();
                        MessageBox.Show("MODIFICATION EFFECTUEE AVEC SUCCES !");
                        DialogResult = DialogResult.OK;
                    }
                    catch (System.Data.Common.DbException serr)
                    {
                        // Trans is null if Open failed before BeginTransaction ran.
                        if (_Bd.Trans != null)
                            _Bd.Trans.Rollback();
                        _Bd.Cmd.Connection.Close();
                        RecupErreur.ClassErreur.Erreur(serr.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                    catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj); }
                    finally
                    {
                        // This also closes the connection after non-database exceptions, whose
                        // catch does not close it.
                        _Bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception er) { RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj); }
        }


        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        private void Form_modif_rayon_Load(object sender, EventArgs e)
        {
            charger();
        }
    }
}
