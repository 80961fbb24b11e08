/*
 * Loads and saves the tank properties of one fuel item (capacity, bottom, limit and a
 * sales-control flag) in the cuve table. The constructor stores the item id, labels the group box
 * and, for a positive id, reads the row through charger_infos into the fields and editors. Saving,
 * from the toolbar button or Ctrl+S, runs verifier, which re-reads the three editors into the same
 * integer fields and checks them. Enregistrer then inserts or updates the row keyed by that id.
 * Enregistrer sends exactly the values verifier left in the fields, so verifier must run first.
 */
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using System.Data.SqlClient;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks
{
    public partial class Form_cuve : Form
    {
        /// <summary>
        /// _art is the item id used as the cuv_carburant key; the other three hold the last loaded
        /// or validated values.
        /// </summary>
        private int _art, _fond, _capa, _limit;
        public Form_cuve(int art,string libelle)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _art = art;
            prix_ultraGroupBox1.Text = "CUVE : " + libelle;
            // With an id of zero or less nothing is loaded and the editors stay blank.
            if (_art > 0)
            {
                charger_infos();
            }
        }
        void charger_infos()
        {
            ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                _bd.Cmd.CommandText = "select cuv_carburant,cuv_capacite,cuv_fond,cuv_limite,cuv_stock, cuv_controle_vente from cuve where cuv_carburant=@art";
                _bd.AjouterParam("@art", _art);
                _bd.DataAdapter.SelectCommand = _bd.Cmd;
                DataTable _table = new DataTable();
                _bd.DataAdapter.Fill(_table);
                // Only the first matching row is used; cuv_stock is selected but not shown on the
                // form.
                if (_table.Rows.Count > 0)
                {
                    DataRow _rowCuv = _table.Rows[0];
                    _capa = Convert.ToInt32(_rowCuv["cuv_capacite"]);
                    _fond = Convert.ToInt32(_rowCuv["cuv_fond"]);
                    _limit = Convert.ToInt32(_rowCuv["cuv_limite"]);
                    capa_ultraMaskedEdit.Value = _capa;
                    fond_ultraMaskedEdit.Value = _fond;
                    limite_ultraMaskedEdit1.Value = _limit;

                    // The flag is a one-letter code: "O" in either case checks the box, and any
                    // other value clears it, including a DBNull value, whose ToString is empty.
                    if (_rowCuv["cuv_controle_vente"].ToString().ToUpper() == "O")
                    {
                        controle_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        controle_ultraCheckEditor1.Checked = false;
                    }
                }
                else
                {
                    MessageBox.Show("Pas de proriétés de cuve définie pour ce carburant !");
                }
            }
            catch (Exception ex)
            {
                // On a load error the editors keep whatever they already held.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version);
                return;
            }
        }
        /// <summary>
        /// Returns true only when all three texts parse and neither capacity nor limit is below the
        /// bottom. Example: capacity 10000, bottom 500, limit 9000 passes; capacity 400 with bottom
        /// 500 shows a message and fails. Equal values pass because both checks use strict
        /// less-than.
        /// </summary>
        bool verifier()
        {
            try
            {
                // The masked editors keep mask literals in their text, so spaces and the culture's
                // group separator are stripped before conversion. Any other leftover character makes
                // Convert throw, which lands in the catch and returns false.
                _capa = Convert.ToInt32(capa_ultraMaskedEdit.Text.Replace(" ","").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                _fond = Convert.ToInt32(fond_ultraMaskedEdit.Text.Replace(" ", "").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                _limit =  Convert.ToInt32(limite_ultraMaskedEdit1.Text.Replace(" ", "").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator, ""));
                if (_capa<_fond)
                {
                    MessageBox.Show("La capacité de la cuve doit dépasser le fond !");
                    return false;
                }
                // Limit is never compared with capacity, so a limit above capacity is accepted.
                if (_limit< _fond)
                {
                    MessageBox.Show("La limite de la cuve doit dépasser le fond !");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version);
                return false;
            }
        }
        void Enregistrer()
        {
            ClassBD _bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Validation runs before the connection opens, so rejected input never reaches the
                // database. The finally block still calls Close on that path.
                if (verifier())
                {
                    _bd.Cmd.Connection.Open();
                    // A single batch either inserts or updates, depending on whether a row exists
                    // for the id, so saving twice updates the same row.
                    _bd.Cmd.CommandText = "if not exists (select * from cuve where cuv_carburant=@art) "
                                        + "insert into cuve (cuv_carburant,cuv_capacite,cuv_fond,cuv_limite,cuv_stock, cuv_controle_vente) "
                                        + " values (@art,@cuv_capacite,@cuv_fond,@cuv_limite,@cuv_stock, @cuv_controle_vente) "
                                        + " else "
                                        + " update cuve set cuv_capacite=@cuv_capacite,cuv_fond=@cuv_fond, cuv_limite=@cuv_limite," +
                                        " cuv_controle_vente=@cuv_controle_vente where cuv_carburant=@art";
                    // Stock is written as 0 only on insert; an update keeps the tank's current
                    // stock.
                    _bd.AjouterParam("@cuv_stock", 0);
                    _bd.AjouterParam("@art", _art);
                    _bd.AjouterParam("@cuv_capacite", _capa);
                    _bd.AjouterParam("@cuv_fond", _fond);
                    _bd.AjouterParam("@cuv_limite", _limit);
                    // The checkbox maps back to the same "O"/"N" codes that charger_infos reads.
                    if (controle_ultraCheckEditor1.Checked == true)
                    {
                        _bd.AjouterParam("@cuv_controle_vente", "O");
                    }
                    else
                    {
                        _bd.AjouterParam("@cuv_controle_vente", "N");
                    }

                    _bd.Cmd.ExecuteNonQuery();
                    MessageBox.Show("Enregistrement réussi !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version);
                return;
            }
            finally
            {
                _bd.Cmd.Connection.Close();
            }
        }

        private void ultraLabel8_Click(object sender, EventArgs e)
        {

        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Form_cuve_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+S reaches this handler even while an editor
            // has focus, and it saves the same way as the button.
            if(e.KeyCode==Keys.S && e.Control)
            {
                Enregistrer();
            }
        }
    }
}
