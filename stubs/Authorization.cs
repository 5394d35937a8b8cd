// Stand-in for ABP's Volo.Abp.Authorization, which no registry here serves: only what this
// project's code calls.
using System;
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization
{
    public class AbpAuthorizationModule : AbpModule
    {

    }
}

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionDefinitionProvider
    {
        void Define(IPermissionDefinitionContext context);
    }

    // ABP's conventional registration exposes each subclass as IPermissionDefinitionProvider.
    public abstract class PermissionDefinitionProvider : IPermissionDefinitionProvider, ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class PermissionGroupDefinition
    {
        public string Name { get; set; }
        public LocalizableString DisplayName { get; set; }
        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            // Nothing here rejects a permission name defined twice, whereas ABP throws on
            // duplicate permission names.
            var permission = new PermissionDefinition { Name = name, DisplayName = displayName, MultiTenancySide = multiTenancySide };
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition
    {
        public string Name { get; set; }
        public LocalizableString DisplayName { get; set; }
        public MultiTenancySides MultiTenancySide { get; set; }
        public List<PermissionDefinition> Children { get; } = new();

        public PermissionDefinition AddChild(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
        {
            // The child is not linked back to its parent, unlike ABP's AddChild, which sets
            // Parent.
            var child = new PermissionDefinition { Name = name, DisplayName = displayName, MultiTenancySide = multiTenancySide };
            Children.Add(child);
            return child;
        }
    }

    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        public List<PermissionGroupDefinition> Groups { get; } = new();

        public PermissionDefinitionManager(IEnumerable<IPermissionDefinitionProvider> providers)
        {
            foreach (var provider in providers)
            {
                provider.Define(this);
            }
        }

        /// <summary>
        /// A group name that is already taken just adds a second group here; ABP's context throws
        /// instead.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition { Name = name, DisplayName = displayName };
            Groups.Add(group);
            return group;
        }
    }
}

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }
}
