using System;
using System.Windows.Forms;

namespace Susi4.Plugin
{
    /// <summary>Lists the board's fans, one row each.</summary>
    public class ctlMain:UserControl
    {
        private ListBox Rows = new ListBox();

        public ctlMain()
        {
            Int32 Count = Board.Count("fans");
            for (Int32 i = 1; i <= Count; i++)
                Rows.Items.Add("Fan " + i);
            Rows.Dock = DockStyle.Fill;
            Controls.Add(Rows);
        }

        // False when the board has no fan.
        public Boolean Available
        {
            get { return Rows.Items.Count > 0; }
        }
    }
}
