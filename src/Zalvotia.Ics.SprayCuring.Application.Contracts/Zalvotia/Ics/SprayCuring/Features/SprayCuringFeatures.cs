/*
 * Feature name constants, with EnableModule built from GroupName as
 * "Ics.SprayCuring.EnableModule".
 */
using Volo.Abp.Features;
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.SprayCuring.Features
{
    public class SprayCuringFeatures
    {
        public const string GroupName = "Ics.SprayCuring";

        public const string EnableModule = GroupName + ".EnableModule";

        public static string[] GetAll()
        {
            // Collects every public constant by reflection, so the result includes GroupName as
            // well as EnableModule.
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(SprayCuringFeatures));
        }
    }
}
