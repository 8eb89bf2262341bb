/*
 * Starts the project service's shared module in ABP's application factory, prints what it
 * registers, and prints a task statistics event built from Name=value arguments.
 */
using System.Reflection;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Pelmenia.Dash.ProjectService;
using Volo.Abp;
using Volo.Abp.EventBus;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Reflection;
using Volo.Abp.VirtualFileSystem;

// Starts ProjectServiceDomainSharedModule through ABP's application factory and prints the default
// culture of the "ProjectService" localization resource, then every key and text in each JSON file
// that any registered file set holds under the resource's virtual paths. It then prints each error
// code namespace with its mapped type. Finally it fills an UpdateTaskStatisticsInput from the
// command-line arguments, wraps it in a statistics event with a fresh tenant id, and prints the
// event's name and its JSON.
using var application = AbpApplicationFactory.Create<ProjectServiceDomainSharedModule>();
application.Initialize();
var services = application.ServiceProvider;

var resource = services.GetRequiredService<IOptions<AbpLocalizationOptions>>().Value.Resources["ProjectService"];
Console.WriteLine($"ProjectService default culture: {resource.DefaultCultureName}");
var fileSets = services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;
foreach (var file in resource.VirtualJsonPaths.SelectMany(path => fileSets.SelectMany(fileSet => fileSet.GetDirectoryContents(path))))
{
    using var json = JsonDocument.Parse(file.CreateReadStream());
    // GetProperty throws if a file has no "texts" object.
    foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
    {
        Console.WriteLine($"  {text.Name}: {text.Value}");
    }
}
foreach (var mapping in services.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.CodeNamespaces)
{
    Console.WriteLine($"Code namespace {mapping.Key} -> {mapping.Value.FullName}");
}

var names = ReflectionHelper.GetPublicConstantsRecursively(typeof(ProjectConsts));
var input = new UpdateTaskStatisticsInput();
foreach (var argument in args)
{
    // The limit of 2 keeps later '=' in the value: "A=b=c" gives "A" and "b=c". An argument with
    // no '=' gives one part and is skipped.
    var parts = argument.Split('=', 2);
    if (parts.Length == 2 && names.Contains(parts[0]))
    {
        // The constant values serve as property names. The value must parse as a long, or
        // long.Parse throws and the program stops.
        typeof(UpdateTaskStatisticsInput).GetProperty(parts[0]).SetValue(input, long.Parse(parts[1]));
    }
    else
    {
        Console.WriteLine($"Skipped {argument}: not a statistic name");
    }
}
var eto = new ProjectTaskUpdateStatisticsEto(Guid.NewGuid(), input);
Console.WriteLine(typeof(ProjectTaskUpdateStatisticsEto).GetCustomAttribute<EventNameAttribute>().Name);
Console.WriteLine(JsonSerializer.Serialize(eto));

application.Shutdown();
