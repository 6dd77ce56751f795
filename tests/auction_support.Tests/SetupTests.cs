/*
 * Tests the settings dialog on its own: a full settings file must load and save back as identical
 * text, and bad colour codes must be refused. FullSettings builds an ini with every key set away
 * from its default, in the order the save writes them, which is what makes the whole-text
 * comparison possible. The constructor and Dispose keep the real auction_support.ini unchanged
 * around each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	/// <summary>
	/// 環境設定画面 (setup): 設定ファイルの読み込みと 保存、色の入力チェック
	/// </summary>
	public class SetupTests : IDisposable
	{
		private static readonly string Ini = Path.Combine(Ui.Dir, "auction_support.ini");
		/// <summary>
		/// Null when no ini existed, in which case Dispose deletes the file.
		/// </summary>
		private readonly byte[] saved;

		// テストの前後で auction_support.ini を元に戻す
		public SetupTests() { saved = File.Exists(Ini) ? File.ReadAllBytes(Ini) : null; }
		public void Dispose()
		{
			if (saved != null) File.WriteAllBytes(Ini, saved);
			else File.Delete(Ini);
		}

		// 保存 (btn_save_file_Click) が書く順に、全キーを既定値以外にした設定ファイル
		private static byte[] FullSettings()
		{
			// Order matters because the round trip compares text, so every key must sit where
			// btn_save_file_Click writes it.
			List<string> l = new List<string> { "[初期設定ファイル]", "auction_site=yahoo", "cmbbox_design_list=2",
				"bgcolor=#A1B2C3", "title_bgcolor=#0F1E2D", "title_color=#fedcba", @"design_file_name=D:\design\my.asd" };
			foreach (string k in new[] { "bank", "postal", "exchange", "etc" }) l.Add("chkbox_" + k + "_payment.checked=True");
			foreach (string k in new[] { "bank", "postal", "exchange", "etc" }) l.Add("txt_" + k + "_payment=" + k + "の案内`二行目");
			l.AddRange(new[] { "chkbox_priority_form=True", "cmbbox_from_send_copy=46", "chkbox_priority_from_data=True",
				"chkbox_attention.checked=True", "txt_attention=注意事項`二行目", "chkbox_priority_introduction=True" });
			// Each writes every index of one format before starting the next, so txt_bank_name0..3
			// follow chkbox_bank_tran_en0..3.
			Each(l, 0, 3, "chkbox_bank_tran_en{0}=True", "txt_bank_name{0}=銀行{0}", "txt_bank_branch{0}=支店{0}",
				"cmbbox_bank_kind{0}=2", "txt_bank_account_num{0}=123456{0}", "txt_bank_account_name{0}=ｶﾝﾄｳ{0}");
			foreach (string n in new[] { "", "1" })
				l.AddRange(new[] { "chkbox_postal_payment_copy" + n + "=True" });
			l.AddRange(new[] { "cmbbox_postal_kind=2", "cmbbox_postal_kind1=1" });
			foreach (string k in new[] { "mark_num", "account_number", "account_name" })
				l.AddRange(new[] { "txt_postal_" + k + "=郵便" + k, "txt_postal_" + k + "1=郵便" + k + "1" });
			l.AddRange(new[] { "chkbox_exhibitor_en=True", "txt_exhibitor_postal_num=100-0001", "txt_exhibitor_name=出品 太郎",
				"txt_exhibitor_telephone=03-1234-5678", "txt_exhibitor_nickname=taro", "txt_exhibitor_address=東京都`千代田区1-1",
				"chkbox_priority=True", "ChkboxPriorityGeneral=True", @"MngFileDir=D:\mng", @"MngTemplateFile=D:\mng\my.asmn" });
			// {0:00} pads the index, giving chkboxGeneral_01_en through chkboxGeneral_10_en.
			Each(l, 1, 10, "chkboxGeneral_{0:00}_en=True");
			Each(l, 1, 10, "txtGeneral_{0:00}=汎用{0}`二行目");
			Each(l, 1, 10, "txtGeneralTitle_{0:00}=題{0}");
			l.AddRange(new[] { "chkbox_toolbar=False", "chkbox_yahoo_yupack=True", "chkBox_FormStyle=True", "chkboxHaitatsuHosyo=True",
				@"IniFileDir=D:\items", @"IniFile=D:\items\base.acs", "txtPositionX=12", "txtPositionY=34", "txtSizeX=800",
				"txtSizeY=600", "txt_city=札幌市", "chkCityView=True", "chkAreaBase=True", "chkCostFormatDiv=True",
				"cmbboxInitialWindow=3", "chkBoxHtmlPreview=True", "cmbboxPRType=1", "chkBox_brdel=True",
				"txtSmtpServer=smtp.example.jp", "txtSendMailAddr=me@example.jp", "txtMailBcc=bcc@example.jp",
				"txtSendMailName=出品者", "txtSendMailSignature=署名`二行目", "txtCommandOption=-x", "cmbMailProg=3",
				@"MailProgPath00=C:\cdo\cdo.exe", @"MailProgPath01=C:\smail\smail.exe", @"MailProgPath02=C:\ssmail\ssmail.exe",
				@"MailProgPath03=D:\edmax\edmax.exe", "chkPopAuth=True", "txtPopServer=pop.example.jp", "txtPopAcount=user1",
				"txtPopPassword=Xy9!k", "chkMailPriority=True", "cmbMailPriority=0", "chkBidInfoCookie=True",
				"txtYahooID=seller1", "txtYahooPassword=Qw3#e" });
			// Shift-JIS, with CRLF after every line, including the last one.
			return Ui.Sjis.GetBytes(string.Join("\r\n", l) + "\r\n");
		}

		/// <summary>
		/// The formats form the outer loop and the inclusive range from..to the inner one.
		/// </summary>
		private static void Each(List<string> l, int from, int to, params string[] formats)
		{
			foreach (string f in formats)
				for (int i = from; i <= to; i++) l.Add(string.Format(f, i));
		}

		// プログラムと同じく環境設定画面をモーダルで開き、開いた画面で act を行う
		private static List<string> OpenSetup(Action<Form> act)
		{
			// using disposes the dialog once ShowDialog returns; Then closes it if act left it
			// open.
			using (setup dialog = new setup())
				return Ui.Modal(delegate { dialog.ShowDialog(); }, Ui.Then(act));
		}

		[Fact]
		public void SettingsFileLoadsAndSavesBackUnchanged()
		{
			byte[] full = FullSettings();
			File.WriteAllBytes(Ini, full);
			string[] tabs = null;
			string general = null;
			List<string> saving = null;
			bool open = true;
			OpenSetup(delegate(Form f)
			{
				tabs = Ui.Get<TabControl>(f, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
				general = Ui.Get<TextBox>(f, "txtGeneral_01").Text;
				// A successful save closes the dialog without a message, so this inner Modal
				// should record nothing.
				saving = Ui.Modal(delegate { Ui.Get<Button>(f, "btn_save_file").PerformClick(); });
				open = f.Visible;
			});
			Assert.Equal(new[] { "基本設定", "出品フォーム初期値", "振込先・出品者情報", "出品管理", "落札案内メール設定" }, tabs);
			// ` は複数行の改行に戻して読む
			Assert.Equal("汎用1\r\n二行目", general);
			// 保存できたらメッセージなしで閉じ、読んだ設定ファイルをそのまま書く
			Assert.Empty(saving);
			Assert.False(open);
			Assert.Equal(Ui.Sjis.GetString(full), Ui.Sjis.GetString(File.ReadAllBytes(Ini)));
		}

		[Fact]
		public void BadColourIsRefusedAndNothingWritten()
		{
			byte[] full = FullSettings();
			File.WriteAllBytes(Ini, full);
			List<string> typed = null, saving = null;
			bool open = false;
			OpenSetup(delegate(Form f)
			{
				// 文字色は 7 文字入れた時点で警告
				typed = Ui.Modal(delegate { Ui.Get<TextBox>(f, "txt_title_color").Text = "#XYZ123"; });
				Ui.Get<TextBox>(f, "txt_title_color").Text = "#123456";
				// 背景色の誤り (16 進数でない文字) は 保存 で拒否され、画面は開いたまま
				Ui.Get<TextBox>(f, "txt_bgcolor").Text = "#10203G";
				saving = Ui.Modal(delegate { Ui.Get<Button>(f, "btn_save_file").PerformClick(); });
				open = f.Visible;
			});
			Assert.Equal(new[] { "入力文字エラー|色の設定が不正です。\n色の設定は #RRGGBB のフォーマットで入力してください。\n入力できる文字は16進数のみです。" }, typed);
			// Only the title of the refusal is checked.
			Assert.Equal(new[] { "入力文字エラー" }, saving.Select(s => s.Split('|')[0]));
			Assert.True(open);
			// The refused save left the file byte for byte unchanged.
			Assert.Equal(full, File.ReadAllBytes(Ini));
		}
	}
}
