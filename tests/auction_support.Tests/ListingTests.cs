/*
 * Drives the main form's listing-form tab from start to finish. FillItem puts item text and a mix
 * of checked and unchecked shipping and payment options into the form. Exhibit presses the create
 * button and returns the windows that opened, and each test then reads the resulting HTML from the
 * clipboard or from the preview window. Settings is put in front of every test's ini text, so the
 * closing PR line is always the sentence form kept in Footer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	/// <summary>
	/// 出品フォーム作成: 出品フォーム作成ボタンでデザインファイルから HTML を作る。
	/// </summary>
	public class ListingTests
	{
		// どのテストの設定にも足すもの: 出品フォームの最後の PR は文の形 (Footer)
		private const string Settings = "cmbboxPRType=0\r\n";

		// 商品名・複数行の紹介・チェックした発送方法と支払方法、チェックしない項目も入れておく
		private static void FillItem(Form1 form)
		{
			Ui.Get<TextBox>(form, "txt_item_name").Text = "テスト商品";
			// The introduction reaches the output only when this box is checked, and its two lines
			// show how line breaks are turned into <br>.
			Ui.Get<CheckBox>(form, "chkbox_item_introduction").Checked = true;
			Ui.Get<TextBox>(form, "txt_item_introduction").Text = "一行目\r\n二行目";
			Ui.Get<CheckBox>(form, "chkbox_mini").Checked = true;
			Ui.Get<TextBox>(form, "txt_mini_copy").Text = "120";
			Ui.Get<CheckBox>(form, "chkbox_bank_payment").Checked = true;
			Ui.Get<TextBox>(form, "txt_bank_payment").Text = "みずほ銀行";
			// Unchecked options still get values, so a missing price in the output shows that the
			// check box decides what is written, not an empty field.
			Ui.Get<CheckBox>(form, "chkbox_teikei").Checked = false;
			Ui.Get<TextBox>(form, "txt_teikei_copy").Text = "80";
			Ui.Get<CheckBox>(form, "chkbox_postal_payment").Checked = false;
			Ui.Get<TextBox>(form, "txt_postal_payment").Text = "ゆうちょ振替";
		}

		// 出品フォーム作成タブで出品フォーム作成ボタンを押す。開いた画面は answers で答える
		private static List<string> Exhibit(Form1 form, params Action<Form>[] answers)
		{
			// A placeholder goes on the clipboard first, so any text read back afterwards can only
			// have come from this click.
			Clipboard.SetDataObject("空", true);
			// Index 1 is the listing-form tab, and the button is pressed with that tab selected.
			Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
			return Ui.Modal(delegate { Ui.Get<Button>(form, "btn_exhibit").PerformClick(); }, answers);
		}

		/// <summary>
		/// Every generated listing must end with exactly this block, as both tests assert.
		/// </summary>
		private const string Footer = "<hr>　この出品案内は <a href=\"http://www.tool-site.example/as/\" target=\"_blank\">『AuctionSupport』</a> により生成しています。<br><hr>";

		[Fact]
		public void ShippedDesignsPutListingOnClipboard()
		{
			// Designs 0 and 1 are the two built-in layouts, and each gets its own fresh form from
			// WithIni.
			foreach (string design in new string[] { "0", "1" })
			{
				Ui.WithIni(Settings + "cmbbox_design_list=" + design + "\r\n", delegate(Form1 form)
				{
					FillItem(form);
					// No window opens for a built-in design, because the HTML goes straight to the
					// clipboard.
					Assert.Empty(Exhibit(form));
					string html = Clipboard.GetText();
					// テーブルとシンプルのデザイン、タイトル背景色は設定の値
					Assert.StartsWith(design == "0" ? "<center><table" : "<div><h2><font color=\"#600000\">テスト商品</font></h2>", html);
					Assert.Contains("#600000", html);
					Assert.Contains("テスト商品", html);
					// The CRLF in the introduction stays in the HTML, with <br> put in front of
					// it.
					Assert.Contains("一行目<br>\r\n二行目", html);
					Assert.Contains("・ミニレター：120円<br>", html);
					Assert.Contains("みずほ銀行", html);
					Assert.DoesNotContain("定形郵便", html);
					Assert.DoesNotContain("ゆうちょ", html);
					// No backquote may be left over, since every placeholder in the design must
					// have been replaced.
					Assert.DoesNotContain("`", html);
					Assert.EndsWith(Footer, html);
				});
			}
		}

		[Fact]
		public void ChosenDesignInPreviewAndMissingDesign()
		{
			// Only own is written to disk, so the missing path never exists.
			string own = Ui.Temp("own_design.asd");
			string missing = Ui.Temp("no_such_design.asd");
			// The design defines a colour with def_, has an mdef_ line whose expression cannot be
			// computed, and wraps two blocks in chk_ markers. Only the checked introduction block
			// should appear. The file is written in Shift JIS.
			File.WriteAllText(own, "`// 自作デザイン\r\n`def_色=#123456\r\n`mdef_倍=`商品名*2\r\n<p style=\"color:`色\">`商品名</p>\r\n`chk_商品紹介\r\n<p>`商品紹介</p>\r\n`chk_end\r\n`chk_定形郵便\r\n<p>`定形郵便</p>\r\n`chk_end\r\n", Ui.Sjis);
			try
			{
				// Design 2 takes the design from the file at design_file_name, with preview and
				// line-break removal both turned on.
				Ui.WithIni(Settings + "cmbbox_design_list=2\r\ndesign_file_name=" + missing + "\r\nchkBoxHtmlPreview=True\r\nchkBox_brdel=True\r\n", delegate(Form1 form)
				{
					FillItem(form);
					// 設定のデザインファイルが無ければメッセージ
					Assert.Equal(missing, Ui.Get<TextBox>(form, "txtDesignfile").Text);
					// With the file missing, the message is the only window, and seen[0] holds its
					// caption and text joined by |.
					List<string> seen = Exhibit(form);
					Assert.Equal("出品フォーム作成 - AuctionSupport|指定のデザインファイルがみつかりません。\n" + missing + " であっているか確認してください。", seen[0]);

					// 参照で選んだデザインファイルでプレビュー画面が開き、コピーでクリップボードへ
					Ui.Modal(delegate { Ui.Get<Button>(form, "btnDesignFile").PerformClick(); }, Ui.FilePath(own));
					Assert.Equal(own, Ui.Get<TextBox>(form, "txtDesignfile").Text);
					string shown = null;
					// The two answers apply in the order the windows open: the first closes the
					// mdef message unchanged, and the second reads the preview and presses copy.
					seen = Exhibit(form, Ui.Then(delegate(Form f) { }), Ui.Then(delegate(Form f)
					{
						// The text of the preview browser's first child control is taken as the
						// HTML on show.
						shown = f.Controls.Find("axWebBrowser1", false)[0].Controls[0].Text;
						((Button)f.Controls.Find("btn_copy", false)[0]).PerformClick();
					}));
					// 計算できない mdef 行はメッセージを出してその行だけを飛ばす
					Assert.Equal(new string[] { "出品フォーム作成 - AuctionSupport|外部デザインファイルのmdef演算子に計算できない内容が含まれています。\r\n(`商品名 , 2)",
						"出品フォームプレビュー - AuctionSupport|" }, seen);
					// 改行削除の設定では <br> だけになる
					Assert.Equal("<p style=\"color:#123456\">テスト商品</p><p>一行目<br>二行目</p>" + Footer, shown);
					// Copy must put exactly the previewed HTML on the clipboard.
					Assert.Equal(shown, Clipboard.GetText());
				});
			}
			finally { File.Delete(own); }
		}
	}
}
