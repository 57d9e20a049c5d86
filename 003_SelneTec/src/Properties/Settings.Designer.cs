using System.CodeDom.Compiler;
using System.Configuration;

namespace SelneTec.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)(SettingsBase.Synchronized(new Settings()));

        public static Settings Default => defaultInstance;

        [ApplicationScopedSetting]
        [DefaultSettingValue("192.168.4.1")]
        public string IpEsp01 => (string)this["IpEsp01"];
    }
}
