/*
 * Single-column record holding NumVersion as a string.
 */
namespace BraleZo.DSN.DAL
{
    public partial class DSN_Version
    {
        public string NumVersion { get; set; }
    }
}
