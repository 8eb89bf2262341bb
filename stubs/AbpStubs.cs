/*
 * Stand-in for the ABP packages that the registry here does not serve (Localization, Validation,
 * VirtualFileSystem, EventBus, MultiTenancy, ObjectExtending): only the members the project calls.
 * The options keep what modules hand them; the module system is the served Volo.Abp.Core's.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.FileProviders;
using Volo.Abp.Modularity;

namespace Volo.Abp.Localization
{
    public class LocalizationResourceNameAttribute : Attribute
    {
        public string Name { get; }

        public LocalizationResourceNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class LocalizationResource
    {
        public string DefaultCultureName { get; set; }
        public List<Type> BaseTypes { get; } = new List<Type>();
        public List<string> VirtualJsonPaths { get; } = new List<string>();

        public LocalizationResource AddBaseTypes(params Type[] types)
        {
            BaseTypes.AddRange(types);
            return this;
        }

        public LocalizationResource AddVirtualJson(string virtualPath)
        {
            VirtualJsonPaths.Add(virtualPath);
            return this;
        }
    }

    public class LocalizationResourceDictionary : Dictionary<string, LocalizationResource>
    {
        public LocalizationResource Add<TResource>(string defaultCultureName)
        {
            var resource = new LocalizationResource { DefaultCultureName = defaultCultureName };
            // A resource type without LocalizationResourceNameAttribute throws
            // NullReferenceException in this stub, unlike ABP, which falls back to the type's full
            // name.
            Add(typeof(TResource).GetCustomAttribute<LocalizationResourceNameAttribute>().Name, resource);
            return resource;
        }
    }

    public class AbpLocalizationOptions
    {
        public LocalizationResourceDictionary Resources { get; } = new LocalizationResourceDictionary();
    }
}

namespace Volo.Abp.Localization.ExceptionHandling
{
    public class AbpExceptionLocalizationOptions
    {
        public Dictionary<string, Type> CodeNamespaces { get; } = new Dictionary<string, Type>();

        public void MapCodeNamespace(string errorCodeNamespace, Type type)
        {
            CodeNamespaces[errorCodeNamespace] = type;
        }
    }
}

namespace Volo.Abp.Validation
{
    /// <summary>
    /// Empty in this stub, so it registers nothing, unlike ABP's module, which configures
    /// validation services and its own localization resource.
    /// </summary>
    public class AbpValidationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource
    {
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
        }
    }

    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new VirtualFileSetList();
    }
}

namespace Volo.Abp.EventBus
{
    public class EventNameAttribute : Attribute
    {
        public string Name { get; }

        public EventNameAttribute(string name)
        {
            Name = name;
        }
    }
}

namespace Volo.Abp.MultiTenancy
{
    public interface IMultiTenant
    {
        Guid? TenantId { get; }
    }
}

namespace Volo.Abp.ObjectExtending
{
    public class ExtensibleObject
    {
        public Dictionary<string, object> ExtraProperties { get; set; } = new Dictionary<string, object>();
    }
}
