/*
 * Maps a client type string to two Int16 values, rtc_pourc and rtc_remise_sup_aut.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.catalogue
{
    public class RemiseTypeClient
    {
        public string rtc_type_cli { get; set; }
        public Int16 rtc_pourc { get; set; }
        public Int16 rtc_remise_sup_aut { get; set; }
    }
}
