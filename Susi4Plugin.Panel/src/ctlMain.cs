using System.Windows.Forms;

namespace Susi4.VGA {
    /// <summary>Lists the board's display panels, one row each.</summary>
    public class ctlMain : UserControl {
        private ListBox list = new ListBox();

        public ctlMain() {
            int count = Board.Count("panels");
            for (int i = 1; i <= count; i++) {
                this.list.Items.Add("Panel " + i);
            }
            this.list.Dock = DockStyle.Fill;
            this.Controls.Add(this.list);
        }

        // False when the board has no usable display.
        public bool Available {
            get { return this.list.Items.Count > 0; }
        }
    }
}
