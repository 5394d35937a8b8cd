/*
 * Declares the contracts module; its empty body only makes the shared domain, application
 * contracts and authorization modules load first.
 */
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.SmsManagement
{
    [DependsOn(
        typeof(SmsManagementDomainSharedModule),
        typeof(AbpDddApplicationContractsModule),
        typeof(AbpAuthorizationModule)
    )]
    public class SmsManagementApplicationContractsModule : AbpModule
    {

    }
}
