/*
 * Gathers fixed plugin settings in one static class: a license module id, a user PIN, service
 * endpoints, and release and naming labels.
 */
namespace Plugin.Extension
{
    /// <summary>
    /// These are const, so their values are fixed at compile time; changing one means rebuilding
    /// the code that references it.
    /// </summary>
    public static class Consts
    {
        public const int PluginLicenseModuleId = 0;
        public const string IikoUserPin = "<user-pin>";
        public const string SentryDsn = "https://<sentry-public-key>@sentry.example/49";
        public const string ElkUrl = "https://crm4rest.elk.example";
        public const string ReleaseVersion = "0.5.98";
        public const string ReleaseType = "dev";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
