/*
 * Result codes for a web check; Failed alone is negative, while OK and NoMatch are positive.
 */
namespace SiteMonitor
{
    public enum WebCheckResult
    {
        Failed = -1,
        OK = 1,
        NoMatch = 2
    }

}
