using System.Windows.Forms;
using SusiCommon;

namespace Susi4.Plugin
{
    /// <summary>
    /// The contract between the program and a plug-in: the plug-in fills in its name, its main
    /// interface and, in OnCreate, whether it stays enabled; the program reads them back.
    /// </summary>
    public abstract class SusiPluginTemplate
    {
        protected string myName;
        protected UserControl myMainInterface;
        protected bool myEnable = true;

        /// <param name="path">The folder the plug-in was loaded from.</param>
        protected SusiPluginTemplate(string path)
        {
        }

        public SusiHost Host { get; set; }

        public string Name { get { return myName; } }

        public bool Enable { get { return myEnable; } }

        public UserControl MainInterface { get { return myMainInterface; } }

        /// <summary>Called once by the program after Host is set.</summary>
        public virtual void OnCreate()
        {
        }
    }
}
