/*
 * Serves the company logo from one fixed disk path. It is exposed as a JPEG HTTP response and as
 * raw bytes for other server code.
 */
using BraleZo.WebApi.Class;
using BraleZo.WebApi.Models;
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Http;

namespace BraleZo.WebApi.Controllers
{
    public class LogoSocieteController : ApiController
    {
        /// <summary>
        /// Both members read this path, so changing it moves both the endpoint and the helper.
        /// </summary>
        private const string chemin_logo = @"C:/GC/logos/logo_fac.jpg";

        [HttpGet]
        public IHttpActionResult Get()
        {
            // A missing file gives 404, not an empty body.
            if (!File.Exists(chemin_logo))
            {
                return NotFound();
            }

            byte[] logoBytes = File.ReadAllBytes(chemin_logo);

            var response = new HttpResponseMessage(HttpStatusCode.OK);
            response.Content = new ByteArrayContent(logoBytes);
            // The content type is declared as JPEG whatever bytes the file holds.
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("image/jpeg");

            return ResponseMessage(response);
        }


        /// <summary>
        /// Recupere le logo de la societe
        /// </summary>
        /// <returns></returns>
        public static byte[] Logo_societe()
        {

            // Returns null instead of throwing when the file is absent, so callers must check for
            // null.
            if (!File.Exists(chemin_logo))
            {
                return null;
            }
            byte[] logoBytes = File.ReadAllBytes(chemin_logo);
            return logoBytes;
        }
    }
}
