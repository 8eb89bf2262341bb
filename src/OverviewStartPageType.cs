/*
 * Choices for the page a project overview opens on; Default is zero.
 */
namespace Pelmenia.Dash.ProjectService
{
    public enum OverviewStartPageType
    {
        Default,
        Summary,
        Activity
    }
}
