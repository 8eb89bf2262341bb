/*
 * Project type options; Normal is the only value and equals zero.
 */
namespace Pelmenia.Dash.ProjectService
{
    public enum TypeType
    {
        Normal,
    }
}
