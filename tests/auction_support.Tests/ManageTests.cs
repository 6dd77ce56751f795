/*
 * Tests the management tab, bidder lookup, the toolbar toggle, and the help and version menu items
 * of the main form. Some tests start the form with Ui.Start and dispose of it in finally, together
 * with their temporary files. The bidder tests use WithIni to start it with particular settings,
 * and share MailTab and BidderFields. Windows are driven through Ui.Modal, whose returned list
 * holds one caption|text entry for each window that opened.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	/// <summary>
	/// 出品管理、落札者情報取得、ツールバー、ヘルプとバージョン
	/// </summary>
	public class ManageTests
	{
		[Fact]
		public void CsvRowsAreListed()
		{
			// The .asmn copy receives the CSV rows. The .acs is the saved item file whose path
			// starts each row, and it is deleted first so saving begins with no such file.
			string file = Ui.Temp("管理テスト.asmn"), acs = Ui.Temp("管理テスト.acs");
			File.Delete(acs);
			// This copies the shipped standard management file, overwriting any copy left over
			// from an earlier run.
			File.Copy(Path.Combine(Ui.Dir, "manage_file", "標準管理ファイル.asmn"), file, true);
			Form1 form = Ui.Start();
			try
			{
				// tabPage4 holds the management controls.
				Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabPage4");
				// 参照で管理ファイルを選ぶ
				Ui.Modal(delegate { Ui.Get<Button>(form, "btn_MngTemplateFile").PerformClick(); }, Ui.FilePath(file));
				Assert.Equal(file, Ui.Get<TextBox>(form, "txt_MngTemplateFile").Text);

				// 完了の印: 日付が空なら今日が入り、入っていればそのまま
				Ui.Get<CheckBox>(form, "chkboxExhibit_finish").Checked = true;
				Ui.Get<TextBox>(form, "txtBit_date").Text = "2020/01/02";
				Ui.Get<CheckBox>(form, "chkboxBit_finish").Checked = true;
				// The same yyyy/MM/dd form is expected in the date box and in the listed rows.
				string today = DateTime.Today.ToString("yyyy/MM/dd");
				Assert.Equal(today, Ui.Get<TextBox>(form, "txtExhibit_date").Text);
				Assert.Equal("2020/01/02", Ui.Get<TextBox>(form, "txtBit_date").Text);

				// 商品を保存してから CSV出力を 2 回 (行の始めはファイル名、商品名は 1 行目だけ)
				Ui.Get<TextBox>(form, "txt_item_name").Text = "テスト商品\r\n2行目";
				Ui.Get<TextBox>(form, "txt_bidder_name").Text = "山田 太郎";
				Ui.Get<TextBox>(form, "txt_bidder_price").Text = "1500";
				// Saving as acs gives the item a file name, which then leads each CSV row.
				Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menu_file_save_as").PerformClick(); }, Ui.FilePath(acs));
				// This is the first export. The second, after the bidder and price change, must
				// add a row rather than replace the first.
				Ui.Get<Button>(form, "btnCSV").PerformClick();
				Ui.Get<TextBox>(form, "txt_bidder_name").Text = "佐藤 花子";
				Ui.Get<TextBox>(form, "txt_bidder_price").Text = "12800";
				Ui.Get<Button>(form, "btnCSV").PerformClick();

				// 一覧表示: 見出しは 1 行目、行は出力した 2 行
				List<string> columns = null, rows = null;
				List<string> seen = Ui.Modal(delegate { Ui.Get<Button>(form, "btnListView").PerformClick(); }, Ui.Then(delegate(Form f)
				{
					ListView list = f.Controls.OfType<ListView>().Single();
					columns = list.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToList();
					// Each row is flattened to its sub-item texts joined by commas, so it can be
					// compared with CSV-style strings.
					rows = list.Items.Cast<ListViewItem>().Select(i => string.Join(",", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToList();
				}));
				Assert.Equal(new[] { "一覧表示 - AuctionSupport|" }, seen);
				Assert.Equal("ファイル名,商品名,落札者名,落札金額,出品日,落札日,メール日,入金日,発送日,評価日".Split(','), columns);
				// Both rows share the item name, today as listing date and the fixed bid date, and
				// the last four date columns stay empty.
				Assert.Equal(new[] { acs + ",テスト商品,山田 太郎,1500," + today + ",2020/01/02,,,,", acs + ",テスト商品,佐藤 花子,12800," + today + ",2020/01/02,,,," }, rows);

				// 管理ファイルがなければ出力しない
				File.Delete(file);
				seen = Ui.Modal(delegate { Ui.Get<Button>(form, "btnCSV").PerformClick(); });
				Assert.Equal(new[] { "CSV出力 - AuctionSupport|管理ファイルが見つかりません。\n" + file }, seen);
				// A failed export must not create the management file again.
				Assert.False(File.Exists(file));
			}
			finally
			{
				form.Dispose();
				File.Delete(file);
				File.Delete(acs);
			}
		}

		[Fact]
		public void BidderInfoThroughBidderinfoProgram()
		{
			// With chkBidInfoCookie on, lookup fills the fields directly with no window opening,
			// and the seller ID and password come from the ini.
			Ui.WithIni("chkBidInfoCookie=True\r\ntxtYahooID=seller\r\ntxtYahooPassword=pass\r\n", delegate(Form1 form)
			{
				MailTab(form);
				Ui.Get<TextBox>(form, "TxtBidderURL").Text = "x100000002";
				List<string> seen = Ui.Modal(delegate { Ui.Get<Button>(form, "BtnGetBidderInfo").PerformClick(); });
				Assert.Empty(seen);
				// Values are listed in BidderFields order: ID, name, address, price, quantity.
				Assert.Equal(new[] { "x100000002", "佐藤 花子", "sato@example.com", "12800", "1" }, BidderFields(form));

				// オークションIDが空なら取得できない
				Ui.Get<TextBox>(form, "TxtBidderURL").Text = "";
				seen = Ui.Modal(delegate { Ui.Get<Button>(form, "BtnGetBidderInfo").PerformClick(); });
				Assert.Equal(new[] { "落札者情報取得|落札者情報取得に失敗しました。" }, seen);
				// After the failure the ID field is empty, while the other fields keep the values
				// from the earlier lookup.
				Assert.Equal(new[] { "", "佐藤 花子", "sato@example.com", "12800", "1" }, BidderFields(form));
			});
		}

		[Fact]
		public void BidderInfoThroughDialog()
		{
			// With the setting off, lookup goes through an input window instead.
			Ui.WithIni("chkBidInfoCookie=False\r\n", delegate(Form1 form)
			{
				MailTab(form);
				// オークションIDが空なら入力画面を開かない
				List<string> seen = Ui.Modal(delegate { Ui.Get<Button>(form, "BtnGetBidderInfo").PerformClick(); });
				Assert.Equal(new[] { "未入力エラー|オークションIDが未入力です。" }, seen);

				Ui.Get<TextBox>(form, "TxtBidderURL").Text = "x100000001";
				string id = null;
				// The answer reads the ID the window opened with, fills in the rest, and presses
				// OK. That copies the values back into the main form.
				seen = Ui.Modal(delegate { Ui.Get<Button>(form, "BtnGetBidderInfo").PerformClick(); }, delegate(Form f)
				{
					id = Ui.Get<TextBox>(f, "txt_auction_id").Text;
					Ui.Get<TextBox>(f, "txt_bidder_name").Text = "山田 太郎";
					Ui.Get<TextBox>(f, "txt_mail_addr").Text = "yamada@example.com";
					Ui.Get<TextBox>(f, "txt_bidder_price").Text = "1500";
					Ui.Get<TextBox>(f, "txt_bit_num").Text = "2";
					Ui.Get<Button>(f, "btn_ok").PerformClick();
				});
				Assert.Equal(new[] { "落札者情報入力 - AuctionSupport|" }, seen);
				Assert.Equal("x100000001", id);
				Assert.Equal(new[] { "x100000001", "山田 太郎", "yamada@example.com", "1500", "2" }, BidderFields(form));
			});
		}

		[Fact]
		public void ToolbarHidesAndShows()
		{
			Form1 form = Ui.Start();
			try
			{
				MenuItem item = Ui.Get<MenuItem>(form, "menuItem6");
				ToolBar bar = Ui.Get<ToolBar>(form, "toolBar1");
				TabControl tab = Ui.Get<TabControl>(form, "tabControl1");
				// These positions are taken before hiding, to compare after each toggle.
				int top = tab.Top, height = form.Height, bottom = tab.Bottom;
				Assert.True(item.Checked);
				Assert.True(bar.Visible);

				item.PerformClick();
				Assert.False(item.Checked);
				Assert.False(bar.Visible);
				Assert.False(Ui.Get<Control>(form, "groupBox14_menu_div").Visible);
				// Hiding moves the tab control up and shrinks the form by the toolbar's height,
				// and the divider group box is hidden as well.
				Assert.Equal(top - bar.Height, tab.Top);
				Assert.Equal(bottom - bar.Height, tab.Bottom);
				Assert.Equal(height - bar.Height, form.Height);

				item.PerformClick();
				Assert.True(item.Checked);
				Assert.True(bar.Visible);
				Assert.True(Ui.Get<Control>(form, "groupBox14_menu_div").Visible);
				// Showing the toolbar again restores the original top and height exactly.
				Assert.Equal(top, tab.Top);
				Assert.Equal(height, form.Height);
			}
			finally { form.Dispose(); }
		}

		[Fact]
		public void HelpOpensInViewerAndVersionIsShown()
		{
			// ヘルプのビューア (MONO_HELP_VIEWER) の代わりに、渡されたパスを書き留めるスクリプト
			string viewer = Ui.Temp("helpviewer.sh"), opened = Ui.Temp("helpviewer.txt");
			File.Delete(opened);
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
			// chmod makes the script runnable before the form tries to use it as the viewer.
			Process.Start("chmod", "+x '" + viewer + "'").WaitForExit();
			// The earlier value is kept here and restored in finally, so later tests see the
			// environment unchanged.
			string saved = Environment.GetEnvironmentVariable("MONO_HELP_VIEWER");
			Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
			Form1 form = Ui.Start();
			try
			{
				List<string> seen = Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menuItem3").PerformClick(); });
				Assert.Empty(seen);
				// The viewer runs apart from the click, so the test polls for its output up to 100
				// times at 100 ms, about ten seconds in all.
				for (int i = 0; i < 100 && !File.Exists(opened); i++) Thread.Sleep(100);
				// echo adds a newline after the path, so the expected text ends with one.
				Assert.Equal(Path.Combine(Ui.Dir, "help.html") + "\n", File.ReadAllText(opened));

				seen = Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menuItem2").PerformClick(); });
				// The version dialog is the only window, and its text is the program name followed
				// by a three-part version number.
				Assert.Matches(@"^バージョン情報 - AuctionSupport\|AuctionSupport Ver\d+\.\d+\.\d+$", seen.Single());
			}
			finally
			{
				form.Dispose();
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", saved);
				File.Delete(viewer);
				File.Delete(opened);
			}
		}

		// 案内メール作成タブを開く (落札者情報取得はこのタブ)
		private static void MailTab(Form1 form)
		{
			// tabPage3 is the mail tab, which also holds the bidder lookup button.
			Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabPage3");
		}

		// オークションID、落札者名、メールアドレス、落札金額、落札数量の欄
		private static string[] BidderFields(Form1 form)
		{
			// The order here fixes the order of the expected arrays: ID, name, mail address,
			// price, quantity.
			return new[] { "TxtBidderURL", "txt_bidder_name", "TxtBidderMailAddr", "txt_bidder_price", "txtBitNum" }
				.Select(name => Ui.Get<TextBox>(form, name).Text).ToArray();
		}
	}
}
