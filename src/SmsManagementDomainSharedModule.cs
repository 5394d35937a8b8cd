/*
 * Registers the module's own assembly as an embedded file set and maps SmsManagementResource to
 * English JSON texts under /Localization/SmsManagement, the two settings
 * LocalizableString.Localize reads to turn names into display text.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.SmsManagement.Localization;

namespace Zalvotia.Ics.SmsManagement
{
    public class SmsManagementDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<SmsManagementDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                options.Resources
                    .Add<SmsManagementResource>("en")
                    .AddVirtualJson("/Localization/SmsManagement");
            });
        }
    }
}
