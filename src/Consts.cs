/*
 * Groups compile-time constants for licensing, error reporting, release labelling and
 * localization; because they are const, each value is copied into calling code at build time.
 */
namespace Plugin.Extension
{
  public static class Consts
  {
    // IIKO
    public const int PluginLicenseModuleId = 21016318;
    public const string IikoUserPin = "YOUR_USER_PIN";

    // Sentry
    public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/57";
    /// <summary>
    /// The ELK endpoint sits under the Sentry heading but is its own constant.
    /// </summary>
    public const string ElkUrl = "https://crm4rest.elk.example";
    public const string ReleaseVersion = "0.2.5";
    public const string ReleaseType = "dev";
    public const string ProjectName = "iiko-samplefood";
    public const string SourceName = "plugin";

    // Localization
    public const string PluginName = "SamplefoodPlugin";
  }
}
