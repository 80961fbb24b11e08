using System.Web.Http;

namespace BraleZo.WebApi.Controllers.chicha
{
    public class VersionController : ApiController
    {
        /// <summary>
        /// numéro de version de l'API doit être la même que celle de l'application
        /// à chaque enregistrement de l'API, le numéro de version doit être mise à jour (+1)
        /// </summary>
        public static int Numero_Version = 69;

        /// <summary>
        /// Reads the writable static field, so clients see whatever value it holds at runtime.
        /// </summary>
        public int GetNumeroVersion()
        {
            return Numero_Version;
        }
    }  
}
