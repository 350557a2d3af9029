/*
 * Compile-time constants for the plugin: a license module id, a user PIN, logging endpoints,
 * release labels and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 61040018;

        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        public const string SentryDsn = "YOUR_SENTRY_DSN";

        public const string ElkUrl = "https://crm4rest.logs.example";

        /// <summary>
        /// Being const, these values are copied into any assembly that reads them when it compiles.
        /// </summary>
        public const string ReleaseVersion = "0.6.1.6";

        public const string ReleaseType = "market";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }   
}
