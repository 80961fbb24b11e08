/*
 * A transfer journal record: an id, a date, and two short agency fields, destination first and
 * then origin.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class
{
    public class JournalTransfert
    {
        public int Jtd_id { get; set; }

        public DateTime Jtd_date { get; set; }

        public short Jtd_agence_dest { get; set; }

        public short Jtd_agence_origine { get; set; }


    }
}
