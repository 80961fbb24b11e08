using System.Data;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_synchro_bds
    {
        /// <summary>
        /// Ce que reçoit le fil de mise à jour d'une agence : sa ligne agence et le nom de la
        /// connexion à distance qui la joint.
        /// </summary>
        private class Conn_Agence
        {
            public readonly DataRow dagence;
            public readonly string connection;

            public Conn_Agence(DataRow dagence, string connection)
            {
                this.dagence = dagence;
                this.connection = connection;
            }
        }
    }
}
