/*
 * Boots the contracts module as an ABP application, then walks each permission group the
 * PermissionDefinitionManager collected, printing every permission tree with its localized display
 * name and tenancy side, and finally prints the flat name list from
 * SmsManagementPermissions.GetAll so the two can be compared by eye.
 */
#:project ../src/Zalvotia.Ics.SmsManagement.Application.Contracts.csproj
// Plays the host: an ABP application that loads the contracts module.
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Authorization.Permissions;
using Zalvotia.Ics.SmsManagement;
using Zalvotia.Ics.SmsManagement.Permissions;

using var application = AbpApplicationFactory.Create<SmsManagementApplicationContractsModule>();
application.Initialize();
var services = application.ServiceProvider;

void Print(List<PermissionDefinition> permissions, int depth)
{
    foreach (var permission in permissions)
    {
        // Indents two spaces per level, so top-level permissions (depth 1) get two spaces and
        // their children four.
        Console.WriteLine($"{new string(' ', depth * 2)}{permission.Name}: {permission.DisplayName.Localize(services)} ({permission.MultiTenancySide})");
        Print(permission.Children, depth + 1);
    }
}

foreach (var group in services.GetRequiredService<PermissionDefinitionManager>().Groups)
{
    Console.WriteLine($"{group.Name}: {group.DisplayName.Localize(services)}");
    Print(group.Permissions, 1);
}

Console.WriteLine(string.Join(", ", SmsManagementPermissions.GetAll()));
