/*
 * Lists two pool inflation modes, INCREMENT and DOUBLE.
 */
namespace RENNOTIA
{
    public enum PoolInflationType
    {
        INCREMENT,
        DOUBLE,
    }
}
