/*
 * Registers the project service's shared parts with ABP at startup. The assembly's embedded files
 * are added to the virtual file system, and the ProjectService text resource is registered with
 * English as its default and the validation texts as its base. Exception codes in the Project
 * namespace are mapped to that resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Pelmenia.Dash.ProjectService.Localization;

namespace Pelmenia.Dash.ProjectService
{
    [DependsOn(
        typeof(AbpValidationModule)
    )]
    public class ProjectServiceDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                options.FileSets.AddEmbedded<ProjectServiceDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // The JSON path is read from the virtual file system, so it resolves only because
                // the embedded files were added above.
                options.Resources
                    .Add<ProjectServiceResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/ProjectService");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                options.MapCodeNamespace("Project", typeof(ProjectServiceResource));
            });

        }
    }
}
