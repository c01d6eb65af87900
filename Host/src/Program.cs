using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Susi4.Plugin;
using SusiCommon;

namespace Susi4.Host
{
    /// <summary>
    /// Starts the program: reads the settings file beside it, loads the plug-ins from its own folder
    /// and shows each enabled one in a tab titled with its name.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            SusiConfig config = ReadSettings(Path.Combine(folder, "Settings.xml"));
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            foreach (SusiPluginTemplate plugin in LoadPlugins(folder, config))
            {
                if (!plugin.Enable)
                    continue;
                TabPage page = new TabPage(plugin.Name);
                plugin.MainInterface.Dock = DockStyle.Fill;
                page.Controls.Add(plugin.MainInterface);
                tabs.TabPages.Add(page);
            }
            Form form = new Form();
            form.Text = "Susi4";
            form.Controls.Add(tabs);
            Application.Run(form);
        }

        public static SusiConfig ReadSettings(string file)
        {
            using (FileStream stream = File.OpenRead(file))
                return (SusiConfig)new XmlSerializer(typeof(SusiConfig)).Deserialize(stream);
        }

        /// <summary>
        /// Creates every public, non-abstract SusiPluginTemplate in the folder's DLLs with the
        /// folder's path, hands it the host and calls OnCreate; DLLs that hold none are passed over.
        /// </summary>
        public static List<SusiPluginTemplate> LoadPlugins(string folder, SusiConfig config)
        {
            SusiHost host = new SusiHost();
            host.Config = config;
            List<SusiPluginTemplate> plugins = new List<SusiPluginTemplate>();
            foreach (string file in Directory.GetFiles(folder, "*.dll"))
            {
                foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                {
                    if (type.IsAbstract || !type.IsSubclassOf(typeof(SusiPluginTemplate)))
                        continue;
                    SusiPluginTemplate plugin = (SusiPluginTemplate)Activator.CreateInstance(type, folder);
                    plugin.Host = host;
                    plugin.OnCreate();
                    plugins.Add(plugin);
                }
            }
            return plugins;
        }
    }
}
