/*
 * Holds the permission name constants and lists them all through reflection.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.SmsManagement.Permissions
{
    public class SmsManagementPermissions
    {
        public const string GroupName = "SmsManagement";

        public class SmsRecord
        {
            /// <summary>
            /// Names nest by dot, so Create becomes "SmsManagement.SmsRecord.Create".
            /// </summary>
            public const string Default = GroupName + ".SmsRecord";
            public const string Update = Default + ".Update";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        /// <summary>
        /// Yields GroupName plus the four nested record names, because the search descends into
        /// nested types.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(SmsManagementPermissions));
        }
    }
}
