// Stand-in for Syncfusion.Licensing.SyncfusionLicenseProvider: the stand-in controls need no
// licence key, so registering one does nothing.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        public static void RegisterLicense(string licenseKey)
        {
        }
    }
}
