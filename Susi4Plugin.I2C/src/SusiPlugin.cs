/*
 * Sets up a plugin named I2C with a ctlMain interface, and on creation disables it when the host
 * config hides IIC or the control reports unavailable.
 */
namespace Susi4.Plugin
{
	public class SusiPlugin : SusiPluginTemplate
	{
		public SusiPlugin(string path) : base(path)
		{
			myName = "I2C";
			myMainInterface = new ctlMain();
		}


		public override void OnCreate()
		{
			if (Host.Config.HideIIC)
			{
				myEnable = false;
			}
			else
			{
				if (!(MainInterface as ctlMain).Available)
				{
					myEnable = false;
				}
			}
		}
	}
}
