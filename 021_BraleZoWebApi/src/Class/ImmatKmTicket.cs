/*
 * Holds a client number, a date, an Immat string and an optional Km value.
 */
using System;

namespace BraleZo.WebApi.Class
{
    public class ImmatKmTicket
    {
        public long Client { get; set; }
        public DateTime Date { get; set; }
        public string Immat { get; set; }
        public int? Km { get; set; }
    }
}
