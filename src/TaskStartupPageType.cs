/*
 * View a project's task page opens on; Default is zero.
 */
namespace Pelmenia.Dash.ProjectService
{
    public enum TaskStartupPageType
    {
        Default,
        List,
        Table,
        Board,
        Gantt
    }
}
