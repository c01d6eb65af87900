/*
 * Sets up the GPIO plugin with a ctlMain control, then disables it on creation when the host
 * config hides GPIO or the control reports unavailable.
 */
namespace Susi4.Plugin
{
    public class SusiPlugin : SusiPluginTemplate
    {
        public SusiPlugin(string path)
            : base(path)
        {
            myName = "GPIO";
            myMainInterface = new ctlMain();
        }

        public override void OnCreate()
        {
            // The hide setting is checked first, so the control's availability is only consulted
            // when GPIO is shown.
            if (Host.Config.HideGPIO)
            {
                myEnable = false;
            }
            else
            {
                if (!(MainInterface as ctlMain).Available)
                    myEnable = false;
            }
        }
    }
}
