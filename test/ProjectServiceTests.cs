/*
 * Tests of the project service's shared module as ABP starts it, its statistics event and names,
 * and the defaults and values of its option enums.
 */
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Pelmenia.Dash.ProjectService.Localization;
using Volo.Abp;
using Volo.Abp.EventBus;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Reflection;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace Pelmenia.Dash.ProjectService
{
    public class ProjectServiceTests
    {
        [Fact]
        public void Module_registers_its_texts_and_code_namespace()
        {
            // The using disposes the application even when an assertion fails before Shutdown
            // runs.
            using var application = AbpApplicationFactory.Create<ProjectServiceDomainSharedModule>();
            application.Initialize();
            var services = application.ServiceProvider;

            var resource = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources["ProjectService"];
            Assert.Equal("en", resource.DefaultCultureName);
            // Assert.Equal compares the sequences element by element, so any extra base type added
            // by a module fails the test.
            Assert.Equal(new[] { typeof(AbpValidationResource) }, resource.BaseTypes);
            var path = Assert.Single(resource.VirtualJsonPaths);
            var fileSets = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
            // Exactly one file must sit under that path across all file sets. A second culture
            // file, or a second file set exposing the same directory, fails the test.
            var file = Assert.Single(fileSets.SelectMany(fileSet => fileSet.GetDirectoryContents(path)));
            using var json = JsonDocument.Parse(file.CreateReadStream());
            Assert.Equal("en", json.RootElement.GetProperty("culture").GetString());
            foreach (var code in new[] { ProjectDomainErrorCodes.ProjectNotFound, ProjectDomainErrorCodes.UserNotFound })
            {
                // GetProperty throws when a code has no text, so a missing entry fails the test as
                // surely as an empty one.
                Assert.NotEmpty(json.RootElement.GetProperty("texts").GetProperty(code).GetString());
            }

            var codeNamespaces = services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.CodeNamespaces;
            // The namespace is the part of the code before its first colon, so a code such as
            // "Ns:001" is looked up under "Ns".
            Assert.Equal(typeof(ProjectServiceResource), codeNamespaces[ProjectDomainErrorCodes.ProjectNotFound.Split(':')[0]]);
            application.Shutdown();
        }

        [Fact]
        public void Statistics_event_comes_back_whole_from_json_under_its_fixed_name()
        {
            var input = new UpdateTaskStatisticsInput { ProjectId = 7, TotalTasks = 12, TotalCompletedTasks = 5 };
            input.ExtraProperties["Source"] = "import";
            var eto = new ProjectTaskUpdateStatisticsEto(Guid.NewGuid(), input);

            var copy = JsonSerializer.Deserialize<ProjectTaskUpdateStatisticsEto>(JsonSerializer.Serialize(eto));

            Assert.Equal("Pelmenia.Dash.ProjectService.ProjectTaskUpdateStatistics",
                typeof(ProjectTaskUpdateStatisticsEto).GetCustomAttribute<EventNameAttribute>().Name);
            Assert.Equal(eto.TenantId, copy.TenantId);
            // This compares the serialized JSON, so every serialized property of the input, not
            // only the three set here, must survive the round trip.
            Assert.Equal(JsonSerializer.Serialize(input), JsonSerializer.Serialize(copy.UpdateTaskStatisticsInput));
            // After deserialization an object-typed dictionary value is a JsonElement, and
            // ToString yields its string content.
            Assert.Equal("import", copy.UpdateTaskStatisticsInput.ExtraProperties["Source"].ToString());
        }

        [Fact]
        public void Each_statistic_name_sets_and_reads_its_own_property()
        {
            var names = ReflectionHelper.GetPublicConstantsRecursively(typeof(ProjectConsts));
            var input = new UpdateTaskStatisticsInput();
            // The count includes constants of nested types, since the lookup is recursive.
            Assert.Equal(5, names.Length);
            foreach (var name in names)
            {
                var property = typeof(UpdateTaskStatisticsInput).GetProperty(name);
                // SetValue throws if the property is not of type long, and GetProperty gives null
                // for a constant value that names no property.
                property.SetValue(input, 42L);
                Assert.Equal(42L, property.GetValue(input));
            }
        }

        [Fact]
        public void Option_enums_default_to_the_values_their_comments_give()
        {
            // default(T) is the member with value zero, so each line asserts which member is zero.
            Assert.Equal(OverviewStartPageType.Default, default(OverviewStartPageType));
            Assert.Equal(TaskStartupPageType.Default, default(TaskStartupPageType));
            Assert.Equal(StatusType.Active, default(StatusType));
            Assert.Equal(PrivacyType.Open, default(PrivacyType));
            Assert.Equal(TypeType.Normal, default(TypeType));
            // The distinct values match the names only if no two names share a value.
            Assert.Equal(Enum.GetNames<StartPageType>().Length, Enum.GetValues<StartPageType>().Distinct().Count());
        }
    }
}
