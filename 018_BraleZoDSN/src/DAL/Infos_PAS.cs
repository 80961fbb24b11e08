/*
 * Holds an XML payload as text, with its production date and identifier.
 */
using System;

namespace BraleZo.DSN.DAL
{
    public class Infos_PAS
    {
        public string XML_Data { get; set; }
        public DateTime DateProd { get; set; }
        public string Identifiant { get; set; }
    }
}
