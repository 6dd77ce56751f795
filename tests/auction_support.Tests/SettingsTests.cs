/*
 * Checks that choices made in the settings dialog reach the main window. Also checks that each
 * import button fills only the fields on its own tab from auction_support.ini. The constructor
 * saves the ini bytes and Dispose restores them or deletes the file, so each test may overwrite it
 * freely. PickColour drives the standard colour dialog through its non-public members to click a
 * basic colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	/// <summary>
	/// オプション › 環境設定 から主画面へ、初期ﾌｧｲﾙから取込
	/// </summary>
	public class SettingsTests : IDisposable
	{
		private static readonly string Ini = Path.Combine(Ui.Dir, "auction_support.ini");
		/// <summary>
		/// Null when no ini existed, in which case Dispose deletes the file instead of restoring
		/// it.
		/// </summary>
		private readonly byte[] saved;

		// テストの前後で auction_support.ini を元に戻す
		public SettingsTests() { saved = File.Exists(Ini) ? File.ReadAllBytes(Ini) : null; }
		public void Dispose()
		{
			if (saved != null) File.WriteAllBytes(Ini, saved);
			else File.Delete(Ini);
		}

		// 色の選択ダイアログで基本色の (r, g, b) をクリックして OK を押す答え
		private static Action<Form> PickColour(int r, int g, int b)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return delegate(Form f)
			{
				// The modal form's owner field holds the colour dialog. Its baseColorControl lists
				// the basic-colour swatches; the swatch whose InternalColor equals (r, g, b) gets
				// its OnClick, and then OK is pressed.
				object dialog = f.GetType().GetField("owner", all).GetValue(f);
				object palette = dialog.GetType().GetField("baseColorControl", all).GetValue(dialog);
				foreach (Control small in (Control[])palette.GetType().GetField("smallColorControl", all).GetValue(palette))
					if ((Color)small.GetType().GetProperty("InternalColor", all).GetValue(small) == Color.FromArgb(r, g, b))
						small.GetType().GetMethod("OnClick", all).Invoke(small, new object[] { EventArgs.Empty });
				Ui.Get<Button>(dialog, "okButton").PerformClick();
			};
		}

		[Fact]
		public void MenuSettingsReachListingAndNewItem()
		{
			// 色とサイトだけを出すデザインファイル
			string design = Ui.Temp("settings_design.asd");
			// The clipboard check below, "#102030/#405060/#004080/yahoo<hr>", follows this file's
			// layout of three colours and then the site.
			File.WriteAllText(design, "`TableBgcolor/`TitleBgcolor/`TitleCharColor\r\n`chk_YahooAuction\r\n/yahoo\r\n`chk_end\r\n", Ui.Sjis);
			// With no ini present, Form1 starts from its own defaults.
			File.Delete(Ini);
			Form1 form = Ui.Start();
			List<string> seen = null, picking = null;
			try
			{
				// menuItem10_Click opens the settings dialog; it must be the only window that
				// opens.
				seen = Ui.Modal(delegate { Ui.Event(form, "menuItem10_Click"); }, Ui.Then(delegate(Form f)
				{
					Ui.Get<TextBox>(f, "txt_bgcolor").Text = "#102030";
					Ui.Get<TextBox>(f, "txt_title_bgcolor").Text = "#405060";
					// PickColour(0, 64, 128) selects #004080, the third colour in the clipboard
					// check.
					picking = Ui.Modal(delegate { Ui.Get<Button>(f, "btn_title_color").PerformClick(); }, PickColour(0, 64, 128));
					Ui.Get<RadioButton>(f, "rdo_yahoo").Checked = true;
					Ui.Get<ComboBox>(f, "cmbbox_design_list").SelectedIndex = 2;
					Ui.Get<TextBox>(f, "txt_design_file_name").Text = design;
					Ui.Get<TextBox>(f, "txt_bank_account_num0").Text = "7654321";
					Ui.Get<CheckBox>(f, "chkbox_priority").Checked = true;
					Ui.Get<TextBox>(f, "txtGeneral_01").Text = "汎用の\r\n本文";
					Ui.Get<CheckBox>(f, "chkbox_priority_general").Checked = true;
					Ui.Get<Button>(f, "btn_save_file").PerformClick();
				}));
				Assert.Equal(new[] { "環境設定 - AuctionSupport|" }, seen);
				// Exactly one colour dialog opened.
				Assert.Single(picking);
				// 触っていないツールバーの設定は表示のまま
				Assert.True(Ui.Get<ToolBar>(form, "toolBar1").Visible);

				// 出品フォームに新しい色とサイト
				Ui.Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
				Ui.Get<TextBox>(form, "txt_item_name").Text = "商品";
				Ui.Get<Button>(form, "btn_exhibit").PerformClick();
				Assert.StartsWith("#102030/#405060/#004080/yahoo<hr>", Clipboard.GetText());

				// 新規作成でも振込先と汎用テキストは設定のまま
				// 商品名を入れたので保存の確認には いいえ
				Ui.Modal(delegate { Ui.Event(form, "menu_file_cleate_Click"); }, Ui.Press("No"));
				Assert.Equal("7654321", Ui.Get<TextBox>(form, "txt_bank_account_num0").Text);
				Assert.Equal("汎用の\r\n本文", Ui.Get<TextBox>(form, "txtGeneral_01").Text);
			}
			finally { form.Dispose(); File.Delete(design); }

			// 最初の起動から保存した設定 (位置は空) で次も起動できる: 出るのは引数の拒否メッセージだけ
			Form1 next = new Form1();
			try
			{
				List<string> starting = Ui.Modal(delegate { next.Show(); Application.DoEvents(); });
				// Only the argument refusal appears, so the saved ini with empty position values
				// caused no error.
				Assert.Single(starting);
				Assert.Equal("AuctionSupport - [新規ファイル]", next.Text);
				Assert.Equal("7654321", Ui.Get<TextBox>(next, "txt_bank_account_num0").Text);
			}
			finally { next.Dispose(); }
		}

		[Fact]
		public void ImportButtonsFillOnlyTheirTab()
		{
			// 起動時には取り込まない設定 (chkbox_priority 等なし)
			File.WriteAllText(Ini, string.Join("\r\n", new[] { "[初期設定ファイル]", "auction_site=dena", "bgcolor=#FFFFFF",
				"title_bgcolor=#600000", "title_color=#FFFFFF", "chkbox_bank_payment.checked=True", "txt_bank_payment=振込の`案内",
				"chkbox_bank_tran_en0=True", "txt_bank_name0=みどり銀行", "cmbbox_postal_kind=2", "txt_postal_account_name=郵便 名義",
				"txt_exhibitor_name=出品 太郎", "txt_exhibitor_address=東京都`千代田区", "chkboxGeneral_01_en=True",
				"txtGeneral_01=汎用の`本文" }) + "\r\n", Ui.Sjis);
			Form1 form = Ui.Start();
			try
			{
				Func<string, string> text = name => Ui.Get<TextBox>(form, name).Text;
				TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
				// Nothing is imported at startup, because the ini has no priority keys.
				Assert.Equal("", text("txt_bank_name0"));

				// 案内メール作成: 振込先・郵便振替・出品者
				tabs.SelectedIndex = 2;
				// The mail tab's import fills bank, postal and exhibitor fields but leaves payment
				// guidance and general text empty.
				Ui.Get<Button>(form, "btn_inifile_open").PerformClick();
				Assert.True(Ui.Get<CheckBox>(form, "chkbox_bank_tran_en0").Checked);
				Assert.Equal("みどり銀行", text("txt_bank_name0"));
				Assert.Equal(2, Ui.Get<ComboBox>(form, "cmbbox_postal_kind").SelectedIndex);
				Assert.Equal("郵便 名義", text("txt_postal_account_name"));
				Assert.Equal("出品 太郎", text("txt_exhibitor_name"));
				Assert.Equal("東京都\r\n千代田区", text("txt_exhibitor_address"));
				Assert.Equal("", text("txt_bank_payment"));
				Assert.Equal("", text("txtGeneral_01"));
				// Typed by hand so the later imports can be shown to leave it alone.
				Ui.Get<TextBox>(form, "txt_bank_name0").Text = "手入力";

				// 出品フォーム作成: 支払方法の案内
				tabs.SelectedIndex = 1;
				// The form tab's import fills only the payment guidance fields.
				Ui.Get<Button>(form, "btn_inifile_open_form").PerformClick();
				Assert.True(Ui.Get<CheckBox>(form, "chkbox_bank_payment").Checked);
				Assert.Equal("振込の\r\n案内", text("txt_bank_payment"));
				Assert.Equal("手入力", text("txt_bank_name0"));
				Assert.Equal("", text("txtGeneral_01"));
				Ui.Get<TextBox>(form, "txt_bank_payment").Text = "手入力";

				// 出品管理: 汎用テキスト (ボタンは画面で隠されているのでハンドラを呼ぶ)
				tabs.SelectedIndex = 3;
				// The general-text import must touch neither of the hand-typed fields from the
				// other tabs.
				Ui.Event(form, "btn_inifile_open_general_Click");
				Assert.True(Ui.Get<CheckBox>(form, "chkboxGeneral_01").Checked);
				Assert.Equal("汎用の\r\n本文", text("txtGeneral_01"));
				Assert.Equal("手入力", text("txt_bank_name0"));
				Assert.Equal("手入力", text("txt_bank_payment"));
			}
			finally { form.Dispose(); }
		}
	}
}
