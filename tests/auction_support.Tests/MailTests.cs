/*
 * Checks guide-mail creation from templates. FillBidder loads a winning bidder's data and one
 * checked postage option into the main form. CreateMail then picks a template on the mail tab and
 * presses create, and the answers given to it read the mail window's fields. Seller data come only
 * from the ini text given to WithIni, so the expected sender, signature, bank lines and address
 * follow from Settings and each test's extra keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	/// <summary>
	/// 案内メール作成: 案内メール作成ボタンでテンプレートからメールを作り、メール画面 (Form3) に出す。
	/// </summary>
	public class MailTests
	{
		// どのテストの設定にも足すもの: 出品者のメール (送信は SMTP)
		private const string Settings = "cmbMailProg=0\r\ntxtSmtpServer=127.0.0.1\r\ntxtSendMailAddr=seller@example.com\r\ntxtSendMailName=出品太郎\r\n"
			+ "txtSendMailSignature=----`出品太郎`seller@example.com\r\n";

		// 落札者のデータとチェックした発送方法 (ミニレター)、チェックしない発送方法も入れておく
		private static void FillBidder(Form1 form)
		{
			Ui.Get<TextBox>(form, "txt_item_name").Text = "テスト商品";
			Ui.Get<TextBox>(form, "txt_bidder_name").Text = "落札花子";
			Ui.Get<TextBox>(form, "TxtBidderMailAddr").Text = "bidder@example.com";
			// A price of 1000 plus the checked 120-yen postage gives the 1120 totals that both
			// tests expect.
			Ui.Get<TextBox>(form, "txt_bidder_price").Text = "1000";
			Ui.Get<TextBox>(form, "txtBitNum").Text = "2";
			Ui.Get<CheckBox>(form, "chkbox_mini").Checked = true;
			Ui.Get<TextBox>(form, "txt_mini_copy").Text = "120";
			// An unchecked option that still has a price must be left out of the mail.
			Ui.Get<CheckBox>(form, "chkbox_teikei").Checked = false;
			Ui.Get<TextBox>(form, "txt_teikei_copy").Text = "80";
			ComboBox to = Ui.Get<ComboBox>(form, "cmbbox_to_send_copy");
			// The destination is picked by its item text, not by index, and it feeds the from-to
			// line in the body.
			to.SelectedIndex = to.Items.IndexOf("大阪府");
		}

		// 案内メール作成タブでテンプレートを選び、案内メール作成ボタンを押す。開いた画面は answers で答える
		private static List<string> CreateMail(Form1 form, string template, params Action<Form>[] answers)
		{
			// Index 2 is the mail tab.
			Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 2;
			ComboBox list = Ui.Get<ComboBox>(form, "cmbbox_mail_template");
			// A template is chosen by its display name. For the test file below, that is the line
			// after `テンプレート名.
			list.SelectedIndex = list.Items.IndexOf(template);
			return Ui.Modal(delegate { Ui.Get<Button>(form, "btn_guide_mail_create").PerformClick(); }, answers);
		}

		[Fact]
		public void GuideMailFromStandardTemplate()
		{
			// 出品者のデータは設定から (起動時に取り込む)
			Ui.WithIni(Settings + "chkbox_priority=True\r\ntxt_exhibitor_nickname=seller_nick\r\n"
				+ "chkbox_bank_tran_en0=True\r\ntxt_bank_name0=みずほ銀行\r\ntxt_bank_branch0=本店\r\ncmbbox_bank_kind0=1\r\ntxt_bank_account_num0=1234567\r\ntxt_bank_account_name0=シュッピン\r\n"
				+ "chkbox_bank_tran_en1=False\r\ntxt_bank_name1=りそな銀行\r\n"
				+ "chkbox_exhibitor_en=True\r\ntxt_exhibitor_name=出品 太郎\r\ntxt_exhibitor_address=東京都千代田区`1-1-1\r\n", delegate(Form1 form)
			{
				FillBidder(form);
				string to = null, fromAddr = null, fromName = null, subject = null, body = null;
				// The mail window is the only window expected. Before copy, a placeholder goes on
				// the clipboard so the final check sees the copied body.
				List<string> seen = CreateMail(form, "標準テンプレート", Ui.Then(delegate(Form f)
				{
					to = Ui.Get<TextBox>(f, "txtMailTo").Text;
					fromAddr = Ui.Get<TextBox>(f, "txtMailFromAddr").Text;
					fromName = Ui.Get<TextBox>(f, "txtMailFromName").Text;
					subject = Ui.Get<TextBox>(f, "txtSubject").Text;
					body = Ui.Get<TextBox>(f, "txt_guide_mail").Text;
					Clipboard.SetDataObject("空", true);
					Ui.Get<Button>(f, "btn_copy").PerformClick();
				}));
				// The mail window's caption appears with empty text after the |.
				Assert.Equal(new string[] { "案内メール - AuctionSupport|" }, seen);
				Assert.Equal("bidder@example.com", to);
				Assert.Equal("seller@example.com", fromAddr);
				Assert.Equal("出品太郎", fromName);
				Assert.Equal("【落札のお礼】テスト商品", subject);
				Assert.StartsWith("落札花子 様\r\n\r\nこのたびは「テスト商品」をご落札いただき", body);
				// chkbox_priority and txt_exhibitor_nickname from the ini put the nickname into
				// the greeting.
				Assert.Contains("出品者のseller_nickです。\r\n", body);
				Assert.Contains("　落札金額：1000円\r\n　落札数量：2\r\n", body);
				// The total is price plus postage: 1000 + 120 = 1120.
				Assert.Contains("（東京から大阪あて）\r\n・ミニレター\r\n　　送料 120円 ／ お支払い総額 1120円\r\n", body);
				Assert.DoesNotContain("定形郵便", body);
				// Bank 0 is enabled, and kind 1 is written as 当座. Bank 1 is disabled, so its name
				// must not appear.
				Assert.Contains("・銀行振込　みずほ銀行 本店 当座 1234567 名義 シュッピン\r\n", body);
				Assert.DoesNotContain("りそな", body);
				// The backquote in the ini address became a line break, and each address line gets
				// a two-space indent.
				Assert.Contains("  東京都千代田区\r\n  1-1-1\r\n  出品 太郎\r\n", body);
				Assert.DoesNotContain("`", body);
				// The signature from Settings ends the body, with its backquotes turned into line
				// breaks.
				Assert.EndsWith("* Powered by AuctionSupport\r\n* http://www.auction-tool.example/as/\r\n----\r\n出品太郎\r\nseller@example.com", body);
				Assert.Equal(body, Clipboard.GetText());
			});
		}

		[Fact]
		public void EmptyPriceRefusedAndPlaceholderTwiceReplaced()
		{
			// 同じ置換コードを一行に二つ書いたテンプレート (件名と本文)
			string own = Path.Combine(Ui.Dir, "template_file", "二重置換テスト.ast");
			// The template has its name line, an mdef line that cannot be computed, a subject_
			// line with one placeholder used twice, and a body line with another placeholder used
			// twice. It is written into the template_file folder and deleted in finally.
			File.WriteAllText(own, "`テンプレート名\r\n二重置換テスト\r\n`mdef_倍=`商品名*2\r\n`subject_=`ミニレター総額円/`ミニレター総額円\r\n`ミニレター総額/`ミニレター総額`\\n\r\n", Ui.Sjis);
			try
			{
				Ui.WithIni(Settings, delegate(Form1 form)
				{
					FillBidder(form);
					// An empty price must stop the mail from being made.
					Ui.Get<TextBox>(form, "txt_bidder_price").Text = "";
					// Only the error appears, and no mail window opens.
					Assert.Equal(new string[] { "未入力エラー|落札金額が未入力です。" }, CreateMail(form, "二重置換テスト"));

					Ui.Get<TextBox>(form, "txt_bidder_price").Text = "1000";
					string subject = null, body = null;
					// The first answer closes the mdef message, and the second reads the mail
					// window that opens after it.
					List<string> seen = CreateMail(form, "二重置換テスト", Ui.Then(delegate(Form f) { }), Ui.Then(delegate(Form f)
					{
						subject = Ui.Get<TextBox>(f, "txtSubject").Text;
						body = Ui.Get<TextBox>(f, "txt_guide_mail").Text;
					}));
					// 計算できない mdef 行はメッセージを出してその行だけを飛ばし、後の件名は読む
					Assert.Equal(new string[] { "出品フォーム作成 - AuctionSupport|外部デザインファイルのmdef演算子に計算できない内容が含まれています。\r\n(`商品名 , 2)",
						"案内メール - AuctionSupport|" }, seen);
					// Both occurrences on one line are replaced (1000 + 120 = 1120 each time), and
					// the subject_ line is still read after the skipped mdef line.
					Assert.Equal("1120円/1120円", subject);
					Assert.StartsWith("1120/1120\r\n", body);
				});
			}
			finally { File.Delete(own); }
		}
	}
}
