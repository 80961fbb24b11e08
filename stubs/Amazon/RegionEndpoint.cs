// Stand-in for Amazon.RegionEndpoint (AWSSDK.Core): the region a client is made for.
namespace Amazon
{
    public class RegionEndpoint
    {
        public static readonly RegionEndpoint USEast1 = new RegionEndpoint("us-east-1");

        public RegionEndpoint(string systemName)
        {
            SystemName = systemName;
        }

        public string SystemName { get; private set; }

        public override string ToString()
        {
            return SystemName;
        }
    }
}
