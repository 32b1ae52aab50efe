namespace SiteMonitor
{
}
