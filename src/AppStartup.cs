/*
 * Runs the main form as the application, offers a byte-to-uppercase-hex helper, and sorts ListView
 * items by one column's text.
 */
using System;
using System.Collections;
using System.Windows.Forms;


namespace ichatadmin
{
	class AppStartup
	{
		public static string BytesToHex(byte[] array)
		{
			// Two hex digits per byte, e.g. {0x0A,0xFF} gives "0AFF".
			System.Text.StringBuilder s = new System.Text.StringBuilder(array.Length * 2);
			for(int i=0;i<array.Length;i++)
			{
				s.Append(array[i].ToString("X2"));
			}
			return s.ToString();
		}
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			
			Application.Run(new frmMain());
		}
	}
 
	public class ColumnsSorter : System.Collections.IComparer 
	{
		public int column = 0;
		/// <summary>
		/// Multiplies the text comparison, so -1 reverses the sort.
		/// </summary>
		public int order = 1;
		public int Compare(object x,object y)
		{
			if( ((ListViewItem)x).SubItems.Count > column && ((ListViewItem)y).SubItems.Count > column )
			{
				return (order * ((ListViewItem)x).SubItems[column].Text.CompareTo( ((ListViewItem)y).SubItems[column].Text ) );
			}
			else
			{
				// If either item lacks the column, fewer subitems sorts first, ignoring order.
				return ( ((ListViewItem)x).SubItems.Count - ((ListViewItem)y).SubItems.Count );
			}
	    }
	}	
}
