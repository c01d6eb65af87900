namespace SusiCommon
{
    /// <summary>The program's settings, read from its settings file; each Hide setting disables one plug-in.</summary>
    public class SusiConfig
    {
        public bool HideVGA;
        public bool HideIIC;
        public bool HideGPIO;
        public bool HideSmartFan;
    }

    /// <summary>What the program hands each plug-in as its Host.</summary>
    public class SusiHost
    {
        public SusiConfig Config;
    }
}
