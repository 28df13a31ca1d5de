/*
 * Runs console checks without a test framework: first a hex conversion, then a list of three
 * items, one without a second column. It simulates header clicks and compares the resulting
 * item-text order with the expected strings, and the exit code is 1 if any check failed.
 */
using System;
using System.Windows.Forms;

namespace ichatadmin
{
	class Tests
	{
		static int passed = 0, failed = 0;
		static void Check(string name, string got, string want)
		{
			if(got == want)
			{
				passed++;
			}
			else
			{
				failed++;
				Console.WriteLine("FAILED " + name + ": got " + got + ", want " + want);
			}
		}
		static void Click(frmMain f, int column, string want)
		{
			// Calls the handler directly, with the list as sender, instead of raising a real
			// header click.
			f.list_ColumnClick(f.list, new ColumnClickEventArgs(column));
			string got = "";
			foreach(ListViewItem item in f.list.Items)
			{
				got += item.Text;
			}
			Check("click on column " + column, got, want);
		}
		static int Main()
		{
			Check("BytesToHex", AppStartup.BytesToHex(new byte[] {0x0A, 0xFF}), "0AFF");
			frmMain f = new frmMain();
			f.Show();
			f.list.Items.Add(new ListViewItem(new string[] {"x", "b"}));
			f.list.Items.Add(new ListViewItem(new string[] {"y", "a"}));
			f.list.Items.Add(new ListViewItem("z"));
			Click(f, 1, "zyx");
			Click(f, 1, "zxy");
			Click(f, 0, "xyz");
			Console.WriteLine(passed + " passed, " + failed + " failed");
			return failed == 0 ? 0 : 1;
		}
	}
}
