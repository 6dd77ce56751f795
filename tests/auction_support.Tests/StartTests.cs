/*
 * Starts Form1 with no auction_support.ini and checks the window title, the four tabs and the
 * 標準テンプレート mail template, and that starting writes a new ini.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowStartsWithTemplatesAndIni()
		{
			File.Delete(Path.Combine(Ui.Dir, "auction_support.ini"));
			Form1 form = Ui.Start();
			try
			{
				Assert.Equal("AuctionSupport - [新規ファイル]", form.Text);
				Assert.Equal(4, Ui.Get<TabControl>(form, "tabControl1").TabPages.Count);
				Assert.Contains("標準テンプレート", Ui.Get<ComboBox>(form, "cmbbox_mail_template").Items.Cast<object>().Select(o => o.ToString()));
				Assert.True(File.Exists(Path.Combine(Ui.Dir, "auction_support.ini")));
			}
			finally { form.Dispose(); }
		}
	}
}
