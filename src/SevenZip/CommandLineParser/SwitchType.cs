/*
 * Five switch kinds; Simple is zero, so it is the default value.
 */
namespace SevenZip.CommandLineParser {
    public enum SwitchType {
        Simple,
        PostMinus,
        LimitedPostString,
        UnLimitedPostString,
        PostChar
    }
}
