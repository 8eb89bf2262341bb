/*
 * Empty marker type that names the ProjectService localization resource.
 */
using Volo.Abp.Localization;

namespace Pelmenia.Dash.ProjectService.Localization
{
    [LocalizationResourceName("ProjectService")]
    public class ProjectServiceResource
    {
        
    }
}
