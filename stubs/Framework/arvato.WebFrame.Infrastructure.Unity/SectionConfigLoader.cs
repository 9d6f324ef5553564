// Stand-in for the maker's framework (not available): written from this project's callers.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Unity;

namespace arvato.WebFrame.Infrastructure.Unity
{
    /// <summary>Adds the registrations of the &lt;unity&gt; section of the program's .config file to a container.</summary>
    public static class SectionConfigLoader
    {
        public static void LoadConfig(IUnityContainer container)
        {
            var file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            if (!File.Exists(file))
                return;
            var section = XDocument.Load(file).Root.Elements().FirstOrDefault(e => e.Name.LocalName == "unity");
            if (section == null)
                return;
            foreach (var register in section.Descendants().Where(e => e.Name.LocalName == "register"))
            {
                var from = Type.GetType((string)register.Attribute("type"), true);
                var to = Type.GetType((string)register.Attribute("mapTo") ?? (string)register.Attribute("type"), true);
                container.RegisterType(from, to, (string)register.Attribute("name"));
            }
        }
    }
}
