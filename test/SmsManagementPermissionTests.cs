/*
 * Starts the contracts module as the example does and checks the permission tree it defines:
 * exactly one group holding one top-level permission, whose three children are its name plus
 * .Create, .Update and .Delete in that order, all tenant-side, with English display names resolved
 * from the embedded JSON, and GetAll naming exactly the group, parent and children.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.MultiTenancy;
using Xunit;
using Zalvotia.Ics.SmsManagement.Permissions;

namespace Zalvotia.Ics.SmsManagement.Tests
{
    public class SmsManagementPermissionTests
    {
        [Fact]
        public void Module_Defines_Tenant_Permissions_With_English_Names()
        {
            using var application = AbpApplicationFactory.Create<SmsManagementApplicationContractsModule>();
            application.Initialize();
            var services = application.ServiceProvider;

            var group = Assert.Single(services.GetRequiredService<PermissionDefinitionManager>().Groups);
            var record = Assert.Single(group.Permissions);
            var names = record.Children.Select(c => c.Name);
            Assert.Equal(new[] { ".Create", ".Update", ".Delete" }.Select(n => record.Name + n), names);
            Assert.All(record.Children.Append(record), p => Assert.Equal(MultiTenancySides.Tenant, p.MultiTenancySide));
            Assert.Equal("SMS management", group.DisplayName.Localize(services));
            // Index 2 is the .Delete child, given the order checked above.
            Assert.Equal("Delete", record.Children[2].DisplayName.Localize(services));
            // Both sides are sorted, so GetAll's own order does not matter, only which names it
            // returns and how often.
            Assert.Equal(SmsManagementPermissions.GetAll().Order(), names.Append(record.Name).Append(group.Name).Order());
        }
    }
}
