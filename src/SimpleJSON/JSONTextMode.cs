/*
 * Two text modes; Compact is zero, so it is the default value.
 */
namespace SimpleJSON
{
    public enum JSONTextMode
    {
        Compact,
        Indent
    }
}
