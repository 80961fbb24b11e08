/*
 * Edits a row of the simu table through the Form_saisie fields name, employee count and week
 * count. A new simulation takes the next id after the current maximum; an existing one is updated
 * by id. After saving, the list form that opened it reloads if it is still open.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Création (ou modification) d'une simulation de planning (table simu) : nom, nombre
    /// d'employés, nombre de semaines. La liste des simulations qui l'a ouverte est rechargée.
    /// </summary>
    public class Form_nvo_sim : Form_saisie
    {
        /// <summary>
        /// Null when the parameterless constructor is used, which is why the reload is guarded.
        /// </summary>
        private Form_liste_simu liste;
        /// <summary>
        /// Only the last constructor can switch the form to update mode.
        /// </summary>
        private bool nouveau = true;
        private int id;

        public Form_nvo_sim()
            : base("Nouvelle simulation", new[] { "Nom", "Nombre d'employés", "Nombre de semaines" })
        {
        }

        public Form_nvo_sim(Form_liste_simu liste)
            : this()
        {
            this.liste = liste;
        }

        /// <summary>
        /// The constructor chain reaches base first, so champs exists before it is filled.
        /// </summary>
        public Form_nvo_sim(Form_liste_simu liste, bool nouveau, int id, string nom, int nb_emp, int nb_sem)
            : this(liste)
        {
            this.nouveau = nouveau;
            this.id = id;
            Text = "Modifier la simulation";
            champs[0].Text = nom;
            champs[1].Text = nb_emp.ToString();
            champs[2].Text = nb_sem.ToString();
        }

        protected override bool Enregistrer()
        {
            if (nouveau)
            {
                // Next id is max plus one, or 1 on an empty table; with ids 1, 2 and 5 the new id
                // is 6.
                FbCommand cmd = new FbCommand("select coalesce(max(id),0)+1 from simu", Main_form.connexion);
                try
                {
                    cmd.Connection.Open();
                    id = Convert.ToInt32(cmd.ExecuteScalar());
                }
                finally
                {
                    // There is no catch, so an error while reading the id leaves Enregistrer
                    // without saving.
                    cmd.Connection.Close();
                }
                // @p4 is used twice, so creation and modification dates are both today.
                Executer("insert into simu (id,nom,nb_emp,nb_sem,date_creation,date_modif,login) values (@p0,@p1,@p2,@p3,@p4,@p4,@p5)",
                    id, champs[0].Text.Trim(), Convert.ToInt16(champs[1].Text), Convert.ToInt16(champs[2].Text), DateTime.Today, Main_form.login);
            }
            else
            {
                // The update leaves date_creation and login as they were.
                Executer("update simu set nom=@p1,nb_emp=@p2,nb_sem=@p3,date_modif=@p4 where id=@p0",
                    id, champs[0].Text.Trim(), Convert.ToInt16(champs[1].Text), Convert.ToInt16(champs[2].Text), DateTime.Today);
            }
            if (liste != null && !liste.IsDisposed)
                liste.charger_simu();
            return true;
        }
    }
}
