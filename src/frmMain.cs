/*
 * Shows a docked details-view list whose rows are sorted by a shared sorter. Clicking a column
 * header updates the sorter's column and direction, then resorts the list.
 */
using System.Windows.Forms;

namespace ichatadmin
{
	public class frmMain : Form
	{
		public ListView list = new ListView();
		ColumnsSorter sorter = new ColumnsSorter();
		public frmMain()
		{
			list.Dock = DockStyle.Fill;
			list.View = View.Details;
			list.ListViewItemSorter = sorter;
			list.ColumnClick += new ColumnClickEventHandler(list_ColumnClick);
			Controls.Add(list);
		}
		public void list_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			// Clicking the same column again negates order to reverse the direction, while a
			// different column starts at order 1.
			if(e.Column == sorter.column)
			{
				sorter.order = -sorter.order;
			}
			else
			{
				sorter.column = e.Column;
				sorter.order = 1;
			}
			list.Sort();
		}
	}
}
