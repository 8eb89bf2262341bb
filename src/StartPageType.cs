/*
 * Pages a project can open on, from the overview and tasks through list, board and Gantt views to
 * billing and finance.
 */
namespace Pelmenia.Dash.ProjectService
{
    public enum StartPageType
    {
        Projectoverview,
        Overview,
        Tasks,
        Milestones,
        Messages,
        Files,
        Time,
        Notebook,
        Links,
        Comments,
        Riskregister,
        Billing,
        List,
        Board,
        Gantt,
        Table,
        Forms,
        Finance
    }
}
