/*
 * Plugin version details as the version endpoint returns them, read by VersionService.
 */
using System;

namespace EVREVIA.Core.Evlaren.TCSync.Version.Model
{
    public class VersionResponse
    {
        public string PluginVersion { get; set; }
        public string MajorVersionRequired { get; set; }
        public string UrlHelp { get; set; }
        public string UrlDownload { get; set; }
    }
}
