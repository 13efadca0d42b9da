/*
 * Permission name constants, with one nested class per permission area and each name built by
 * concatenation from GroupName, so every name starts with "SprayCuring.". GetAll gathers the
 * public constants by reflection, nested classes included, so a constant or class added here is
 * returned without other changes.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.SprayCuring.Permissions;

public class SprayCuringPermissions
{
    public const string GroupName = "SprayCuring";

    /// <summary>
    /// The result also contains GroupName itself, since it is a public constant of the outer class.
    /// </summary>
    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(SprayCuringPermissions));
    }

    public class Home
    {
        public const string Default = GroupName + ".Home";
    }

    public class SprayCuringClient
    {
        /// <summary>
        /// Child names extend Default, for example Update is
        /// "SprayCuring.SprayCuringClient.Update".
        /// </summary>
        public const string Default = GroupName + ".SprayCuringClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class SprayCuringClientNode
    {
        public const string Default = GroupName + ".SprayCuringClientNode";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class SprayCuringTempHumidityClient
    {
        public const string Default = GroupName + ".SprayCuringTempHumidityClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    /// <summary>
    /// Each constant's value is the permission name that grants are stored under, so renaming a
    /// class leaves that name unchanged but editing the string changes it.
    /// </summary>
    public class SparyCuringRecord
    {
        public const string Default = GroupName + ".SparyCuringRecord";
    }

    public class SparyCuringTempHumidityRecord
    {
        public const string Default = GroupName + ".SparyCuringTempHumidityRecord";
    }

    public class SparyCuringWaterRecord
    {
        public const string Default = GroupName + ".SparyCuringWaterRecord";
    }

    public class SprayCuringClientRule
    {
        public const string Default = GroupName + ".SprayCuringClientRule";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class Report
    {
        public const string Default = GroupName + ".Report";
        /// <summary>
        /// Menu is the only child of Report, giving "SprayCuring.Report.Menu".
        /// </summary>
        public const string Menu = Default + ".Menu";
    }

    public class SprayCuringClientAutoTime
    {
        public const string Default = GroupName + ".SprayCuringClientAutoTime";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
}
