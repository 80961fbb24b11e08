/*
 * Gives each new sales invoice an id and an invoice number. The first construction reads the
 * highest id in the agency's block from the database and gets the number from Class_params. Later
 * constructions only increment the static counters, so all instances share one sequence.
 */
using System;
using System.Linq;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale {
    class facture {
        public static int id_max;
        public static int fac_num_max;
        public int id;
        public int fac_num;

        public facture(DateTime date_fac) {
            if (id_max == 0) {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                int debut = Class_params.num_poste * 10000000 + 1;
                bd.AjouterParam("@mat", debut);
                bd.AjouterParam("@mat1", debut + 10000000);
                int nouvel_id = 0;
                int taille_bloc = 100000000;
                // With _num_agence 3, the block spans ids 300000001 up to but excluding 400000001.
                debut = Class_params._num_agence * taille_bloc + 1;
                bd.AjouterParam("@mat", debut);
                bd.AjouterParam("@mat1", debut + taille_bloc);
                bd.Cmd.CommandText = "select max(fv_id) from facture_vente where fv_id>=@mat and fv_id<@mat1";
                try {
                    nouvel_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                }
                catch (InvalidCastException) {
                    // A failed cast, such as max returning DBNull for an empty block, starts the
                    // sequence at the block's first id.
                    nouvel_id = debut;
                }
                id = nouvel_id;
                id_max = nouvel_id;
                fac_num = Class_params.Calcule_fac_vente_num(date_fac.Date,bd);
                fac_num_max = fac_num;
            }
            else {
                // Nothing is read from the database here, so the ids and numbers continue from the
                // values cached in this process.
                id_max++;
                id = id_max;
                fac_num_max++;
                fac_num = fac_num_max;
            }
        }
    }
}
