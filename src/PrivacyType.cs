/*
 * Project privacy options; Open is the only value and equals zero.
 */
namespace Pelmenia.Dash.ProjectService
{
    public enum PrivacyType
    {
        Open
    }
}
