using System.Windows.Forms;

namespace Susi4.Plugin
{
    /// <summary>Lists the board's GPIO pins, one row each.</summary>
    public class ctlMain : UserControl
    {
        private ListBox list = new ListBox();

        public ctlMain()
        {
            int count = Board.Count("gpio");
            for (int i = 0; i < count; i++)
                list.Items.Add("GPIO " + i);
            list.Dock = DockStyle.Fill;
            Controls.Add(list);
        }

        // False when no pins were found on the hardware.
        public bool Available
        {
            get { return list.Items.Count > 0; }
        }
    }
}
