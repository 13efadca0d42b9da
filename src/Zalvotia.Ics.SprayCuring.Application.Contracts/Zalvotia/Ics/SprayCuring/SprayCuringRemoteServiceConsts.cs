/*
 * Name under which the module's remote services are grouped: "SprayCuring".
 */
namespace Zalvotia.Ics.SprayCuring
{
    public class SprayCuringRemoteServiceConsts
    {
        public const string RemoteServiceName = "SprayCuring";
    }
}
