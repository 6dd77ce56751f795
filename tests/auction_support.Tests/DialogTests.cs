/*
 * Opens each small form the way Form1 does, with new X().ShowDialog passed to Ui.Modal. Where the
 * form needs input, the test first writes the temp file that the form reads when it opens. It then
 * presses buttons from the answer callback while the form is modal. Afterwards it reads the temp
 * file the form wrote, or checks that none was written. Output files are deleted before use and
 * again in finally, so a file left by an earlier run cannot satisfy an assertion.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	/// <summary>
	/// プログラムが開く小さな画面 (リンク、案内メール、拡大編集、落札者情報、プレビュー) を、
	/// プログラムと同じく一時ファイルを介して開き、ボタンを押して確かめる。
	/// </summary>
	public class DialogTests
	{
		// プログラムと同じく一時フォルダに Shift_JIS で書く
		private static void WriteTemp(string name, string text)
		{
			File.WriteAllText(Ui.Temp(name), text, Ui.Sjis);
		}

		private static string ReadTemp(string name)
		{
			return File.ReadAllText(Ui.Temp(name), Ui.Sjis);
		}

		// 画面を作り、モーダルで開いて answer を行う (Form1 と同じく new X().ShowDialog)
		private static void ShowDialog(Form form, Action<Form> answer)
		{
			// The form is disposed in finally even when Ui.Modal throws, so a failed assertion
			// inside the callback does not leave a form behind.
			try { Ui.Modal(delegate { form.ShowDialog(); }, Ui.Then(answer)); }
			finally { form.Dispose(); }
		}

		private static void Click(Form f, string button)
		{
			// In WinForms, PerformClick raises Click only when the button can be selected, so
			// pressing a disabled button here does nothing.
			Ui.Get<Button>(f, button).PerformClick();
		}

		[Fact]
		public void LinkFormWritesTagOnOkOnly()
		{
			string tag = "auction_support_tag_file.tmp";
			// Deleted first so that, after cancel, File.Exists reflects only what this run wrote.
			File.Delete(Ui.Temp(tag));
			try
			{
				// OK : 既定の「新しいウィンドウ」で target 付きのタグ
				ShowDialog(new link_form(), f =>
				{
					Ui.Get<TextBox>(f, "txt_link_url").Text = "http://example.jp/item";
					Click(f, "btn_ok");
				});
				Assert.Equal("<a href=\"http://example.jp/item\" target=\"_blank\">", ReadTemp(tag));
				// Removed between the two dialogs so the cancel case can prove that nothing at all
				// is written.
				File.Delete(Ui.Temp(tag));

				// キャンセル : 何も書かない
				ShowDialog(new link_form(), f =>
				{
					Ui.Get<TextBox>(f, "txt_link_url").Text = "http://example.jp/other";
					Click(f, "btn_cansel");
				});
				Assert.False(File.Exists(Ui.Temp(tag)));
			}
			finally { File.Delete(Ui.Temp(tag)); }
		}

		[Fact]
		public void MailWindowShowsMailFile()
		{
			string mail = "auction_support_mail_file.tmp";
			// Form1 の案内メール作成が書く 16 行の見出し (OS 版, To, From, Bcc, 件名, SMTP, 送信者名,
			// メールソフト, パス, POP 認証, POP サーバー, アカウント, パスワード, 優先度 2 行, オプション) と本文
			string body = "山田 様\r\n\r\nこの度はご落札ありがとうございます。\r\n送料は 500 円です。\r\n";
			// Sixteen CRLF-ended header lines in the order the comment above gives; the empty
			// lines are Bcc, path and option. Everything after the sixteenth line is the body,
			// which must come back unchanged in txt_guide_mail.
			WriteTemp(mail, "6\r\nbidder@example.jp\r\nseller@example.jp\r\n\r\n"
				+ "『<b>テスト商品</b>』 落札ありがとうございます\r\n127.0.0.1\r\n出品 太郎\r\n0\r\n\r\n"
				+ "0\r\n127.0.0.1\r\nseller\r\n" + Class1.PasswordEndec("secret") + "\r\n0\r\n1\r\n\r\n" + body);
			try
			{
				string[] shown = null;
				bool send = false;
				ShowDialog(new Form3(), f =>
				{
					// Values are copied into locals inside the callback and asserted only after
					// the dialog returns, because by then the form has been disposed.
					shown = new[] { "txtMailTo", "txtMailFromAddr", "txtMailFromName", "txtSubject", "txt_guide_mail" }
						.Select(name => Ui.Get<TextBox>(f, name).Text).ToArray();
					send = Ui.Get<Button>(f, "btnSendMail").Enabled;
					// 閉じるで一時ファイルを消す
					Click(f, "btn_close");
				});
				// 件名のタグは取り除く
				Assert.Equal(new[] { "bidder@example.jp", "seller@example.jp", "出品 太郎",
					"『テスト商品』 落札ありがとうございます", body }, shown);
				Assert.True(send);
				// Checked before the finally deletes the file, so this passes only if closing the
				// form removed it.
				Assert.False(File.Exists(Ui.Temp(mail)));
			}
			finally { File.Delete(Ui.Temp(mail)); }
		}

		[Fact]
		public void HtmlEditorWritesEditedTextOnOkOnly()
		{
			// The form reads one name and writes the other; the output is deleted first, so its
			// absence after cancel means nothing was written.
			string input = "AuctionSupport_HtmlEditFile.tmp", output = "AuctionSupport_HtmlEditotFile.tmp";
			File.Delete(Ui.Temp(output));
			try
			{
				// 1 行目 True : タグボタンが使える。選択した「特価」を太字にして OK
				WriteTemp(input, "True\r\n本日特価です\r\n二行目");
				ShowDialog(new HTML_design.HtmlEdit(), f =>
				{
					// The True line is not part of the expected output, so the box holds
					// 本日特価です\r\n二行目. Select(2, 2) covers 特 and 価 at indexes 2 and 3, which the
					// result wraps as 本日<b>特価</b>です.
					Ui.Get<TextBox>(f, "txt_html").Select(2, 2);
					Click(f, "btn_bold");
					Click(f, "btn_ok");
				});
				Assert.Equal("本日<b>特価</b>です\r\n二行目", ReadTemp(output));
				File.Delete(Ui.Temp(output));

				// 1 行目 False : タグボタンは使えない。キャンセルは何も書かない
				WriteTemp(input, "False\r\n本文");
				// Starts true, so Assert.False can only pass if the callback ran and found the
				// button disabled.
				bool bold = true;
				ShowDialog(new HTML_design.HtmlEdit(), f =>
				{
					bold = Ui.Get<Button>(f, "btn_bold").Enabled;
					Ui.Get<TextBox>(f, "txt_html").Text = "変更";
					Click(f, "btn_cansel");
				});
				Assert.False(bold);
				Assert.False(File.Exists(Ui.Temp(output)));
			}
			finally { File.Delete(Ui.Temp(input)); File.Delete(Ui.Temp(output)); }
		}

		[Fact]
		public void BidderInfoFormWritesFiveLines()
		{
			string url = "AuctionSupportBidderURL.tmp", info = "AuctionSupportBidderInfo.tmp";
			// Form1 の落札者情報取得と同じく、オークションIDを 1 行書いてから開く
			WriteTemp(url, "x123456789\r\n");
			// Deleted so the read after OK shows only what this run's bidinfo_form wrote.
			File.Delete(Ui.Temp(info));
			try
			{
				ShowDialog(new bidinfo_form(), f =>
				{
					Ui.Get<TextBox>(f, "txt_bidder_name").Text = "落札 花子";
					Ui.Get<TextBox>(f, "txt_mail_addr").Text = "hanako@example.jp";
					Ui.Get<TextBox>(f, "txt_bidder_price").Text = "1500";
					Ui.Get<TextBox>(f, "txt_bit_num").Text = "2";
					Click(f, "btn_ok");
				});
				// The ID written to the url file comes back as the first line, followed by the
				// four typed fields, each ending in CRLF.
				Assert.Equal("x123456789\r\n落札 花子\r\nhanako@example.jp\r\n1500\r\n2\r\n", ReadTemp(info));
			}
			finally { File.Delete(Ui.Temp(url)); File.Delete(Ui.Temp(info)); }
		}

		[Fact]
		public void PreviewShowsExhibitFileAndCopies()
		{
			string exhibit = "auction_support_exhibit_file.tmp";
			string html = "<table><tr><td>商品名</td><td>テスト商品</td></tr></table>";
			// 出品フォーム作成 (プレビューあり) と同じく一時ファイルに書いてから開く
			WriteTemp(exhibit, html);
			try
			{
				// The clipboard is first set to "-", so GetText returning html at the end can only
				// come from btn_copy.
				Clipboard.SetDataObject("-", true);
				string shown = null;
				bool closed = false;
				ShowDialog(new Form2(), f =>
				{
					// Controls[0] is the TextBox that AxWebBrowser adds in its constructor and
					// that Navigate fills with the file text.
					shown = Ui.Get<Control>(f, "axWebBrowser1").Controls[0].Text;
					Click(f, "btn_copy");
					Click(f, "btn_close");
					// Visible is read inside the callback, before ShowDialog returns and the form
					// is disposed; false here means btn_close hid the dialog.
					closed = !f.Visible;
				});
				Assert.Equal(html, shown);
				Assert.True(closed);
				Assert.Equal(html, Clipboard.GetText());
			}
			finally { File.Delete(Ui.Temp(exhibit)); }
		}
	}
}
