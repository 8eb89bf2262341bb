/*
 * Project lifecycle states; Active is zero and is the default.
 */
namespace Pelmenia.Dash.ProjectService
{
    public enum StatusType
    {
        Active,
        Archive,
        Stale
    }
}
