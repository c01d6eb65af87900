/*
 * Tests how the host loads plug-ins against a simulated board that is described by the SUSI4_BOARD
 * environment variable. Each load sets that variable just before it calls Program.LoadPlugins. One
 * test checks which plug-ins the shipped settings enable. The theory checks that each plug-in is
 * enabled only when the board reports its hardware and its hide setting is off.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Susi4.Host;
using Susi4.Plugin;
using SusiCommon;
using Xunit;

namespace Susi4Plugin.Tests
{
    // One class, so that no two tests set the simulated board at once.
    public class HostTests
    {
        // The folder the build puts the program and its plug-ins in; the tests are built into bin/tests below it.
        static readonly string BuiltFolder = Path.GetDirectoryName(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\'));

        /// <summary>
        /// The variable is set first because it applies to the whole process. Single throws unless
        /// exactly one loaded plug-in has the given name.
        /// </summary>
        static SusiPluginTemplate Load(string board, SusiConfig config, string name)
        {
            Environment.SetEnvironmentVariable("SUSI4_BOARD", board);
            return Program.LoadPlugins(BuiltFolder, config).Single(p => p.Name == name);
        }

        [Fact]
        public void LoadsTheFourPluginsEnabledWithTheShippedSettings()
        {
            Environment.SetEnvironmentVariable("SUSI4_BOARD", "panels=2,i2c=1,gpio=16,fans=1");
            var plugins = Program.LoadPlugins(BuiltFolder, Program.ReadSettings(Path.Combine(BuiltFolder, "Settings.xml")));
            Assert.Equal(new[] { "GPIO", "I2C", "Panel", "Smart Fan" }, plugins.Select(p => p.Name).OrderBy(n => n));
            Assert.All(plugins, p => Assert.True(p.Enable));
        }

        [Theory]
        [InlineData("Panel", "panels", 2, "HideVGA")]
        [InlineData("I2C", "i2c", 1, "HideIIC")]
        [InlineData("GPIO", "gpio", 16, "HideGPIO")]
        [InlineData("Smart Fan", "fans", 1, "HideSmartFan")]
        public void PluginIsEnabledOnlyWithItsHardwareAndNotHidden(string name, string kind, int count, string hide)
        {
            // For example, "gpio=16" describes a board with 16 GPIO pins and nothing else.
            string board = kind + "=" + count;
            SusiPluginTemplate shown = Load(board, new SusiConfig(), name);
            Assert.True(shown.Enable);
            // The first control of the main interface must list one item for each reported device.
            Assert.Equal(count, ((ListBox)shown.MainInterface.Controls[0]).Items.Count);

            string settings = Path.GetTempFileName();
            // A settings file that holds only this hide flag, set to true, must disable the
            // plug-in even though its hardware is present.
            File.WriteAllText(settings, "<SusiConfig><" + hide + ">true</" + hide + "></SusiConfig>");
            Assert.False(Load(board, Program.ReadSettings(settings), name).Enable);
            File.Delete(settings);

            // An empty board string reports no hardware, so the plug-in stays disabled even with
            // default settings.
            Assert.False(Load("", new SusiConfig(), name).Enable);
        }
    }
}
