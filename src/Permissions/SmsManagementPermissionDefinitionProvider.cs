/*
 * Registers the module's SMS permissions with ABP, building one group whose record permission has
 * create, update and delete children, each with a display name looked up in SmsManagementResource.
 */
using Zalvotia.Ics.SmsManagement.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.SmsManagement.Permissions
{
    public class SmsManagementPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        public override void Define(IPermissionDefinitionContext context)
        {
            var myGroup = context.AddGroup(SmsManagementPermissions.GroupName, L("Permission:SmsManagement"));

            // Tenant side only, so the host cannot be granted this permission; each child repeats
            // the side so none of them reaches the host either.
            var smsRecordPermission = myGroup.AddPermission(SmsManagementPermissions.SmsRecord.Default, L("Permission:SmsRecord"), MultiTenancySides.Tenant);
            smsRecordPermission.AddChild(SmsManagementPermissions.SmsRecord.Create, L("Permission:Create"), MultiTenancySides.Tenant);
            smsRecordPermission.AddChild(SmsManagementPermissions.SmsRecord.Update, L("Permission:Update"), MultiTenancySides.Tenant);
            smsRecordPermission.AddChild(SmsManagementPermissions.SmsRecord.Delete, L("Permission:Delete"), MultiTenancySides.Tenant);
        }

        /// <summary>
        /// Turns a localization key into a string that is resolved against SmsManagementResource
        /// when displayed.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<SmsManagementResource>(name);
        }
    }
}
