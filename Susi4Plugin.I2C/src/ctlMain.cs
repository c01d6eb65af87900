using System.Windows.Forms;

namespace Susi4.Plugin
{
	/// <summary>
	/// Lists the board's I2C buses, one row each.
	/// </summary>
	public class ctlMain : UserControl
	{
		private ListBox list = new ListBox();

		public ctlMain()
		{
			int count = Board.Count("i2c");
			for (int i = 0; i < count; i++)
			{
				list.Items.Add("I2C bus " + i);
			}
			list.Dock = DockStyle.Fill;
			Controls.Add(list);
		}

		/// <summary>
		/// False when the board has no I2C bus.
		/// </summary>
		public bool Available
		{
			get { return list.Items.Count > 0; }
		}
	}
}
