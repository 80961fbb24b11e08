/*
 * Pairs an Int32 article key with raw image bytes.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.catalogue
{
    public class Image_Article
    {
        public Int32 ia_art { get; set; }
        public Byte[] ia_image { get; set; }
    }
}
