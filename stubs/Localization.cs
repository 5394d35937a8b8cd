// Stand-in for ABP's Volo.Abp.Localization and Volo.Abp.VirtualFileSystem, which no registry here
// serves: only what this project's code calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization
{
    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new();
    }

    public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource { DefaultCultureName = defaultCultureName };
            Add(typeof(TResource), resource);
            return resource;
        }
    }

    public class LocalizationResource
    {
        public string DefaultCultureName { get; set; }
        public string VirtualJsonPath { get; set; }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            // Keeps only the last path, where ABP adds one JSON contributor per call.
            VirtualJsonPath = virtualPath;
            return this;
        }
    }

    public class LocalizableString
    {
        public Type ResourceType { get; set; }
        public string Name { get; set; }

        public static LocalizableString Create<TResource>(string name)
        {
            return new LocalizableString { ResourceType = typeof(TResource), Name = name };
        }

        public string Localize(IServiceProvider serviceProvider)
        {
            // Only the default culture's file is read, never the current UI culture ABP would use;
            // for /Localization/SmsManagement and en, the resource sought ends in
            // .Localization.SmsManagement.en.json.
            var resource = serviceProvider.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources[ResourceType];
            // Embedded files are named by their folders joined with dots.
            var fileName = resource.VirtualJsonPath.Replace('/', '.') + "." + resource.DefaultCultureName + ".json";
            foreach (var assembly in serviceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets)
            {
                var resourceName = assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith(fileName));
                if (resourceName != null)
                {
                    using var json = JsonDocument.Parse(assembly.GetManifestResourceStream(resourceName));
                    if (json.RootElement.GetProperty("texts").TryGetProperty(Name, out var text))
                    {
                        return text.GetString();
                    }
                }
            }

            return Name;
        }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<Assembly>
    {
        public void AddEmbedded<T>()
        {
            Add(typeof(T).Assembly);
        }
    }
}
