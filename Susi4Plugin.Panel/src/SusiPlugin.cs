/*
 * Registers a "Panel" plugin with a ctlMain control as its main interface, then disables it on
 * creation if the host config hides VGA or the control is unavailable.
 */
using Susi4.VGA;

namespace Susi4.Plugin {
    public class SusiPlugin : SusiPluginTemplate {
        public SusiPlugin(string path) : base(path) {
            this.myName = "Panel";
            this.myMainInterface = new ctlMain();
        }

        public override void OnCreate() {
            // Returning here skips the availability check whenever VGA is hidden.
            if (this.Host.Config.HideVGA) {
                this.myEnable = false;
                return;
            }
            if (!(MainInterface as ctlMain).Available) {
                this.myEnable = false;
            }
        }
    }
}
