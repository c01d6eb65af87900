/*
 * Sets up a plugin named "Smart Fan" whose main interface is a ctlMain; on creation it turns
 * itself off if the host config hides it or the interface reports itself unavailable.
 */
using System;

namespace Susi4.Plugin
{
    public class SusiPlugin:SusiPluginTemplate 
    {
        public SusiPlugin(String path)
            :base(path)
        {
            myName = "Smart Fan"; 
            myMainInterface = new ctlMain(); 
        }

        public override void OnCreate()
        {
            // The hide setting is checked first, so Available is read only when the fan is not
            // hidden; if neither case applies, myEnable is left unchanged.
            if (Host.Config.HideSmartFan)
            {
                myEnable = false;
            }
            else
            {
                // MainInterface is the ctlMain created in the constructor, so this cast succeeds.
                if (!(MainInterface as ctlMain).Available)
                    myEnable = false;
            }
        }
    }
}
