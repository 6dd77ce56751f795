/*
 * Drives the edit and HTML-tag menu items of a started Form1, each of which acts on whichever
 * TextBox is the form's ActiveControl. Active puts text in a box and makes it active, as a click
 * would. A test then selects part of the text and clicks items by name with PerformClick, or
 * passes a menu and OnPopup to Ui.Call. It then checks the box text, the selection length or the
 * items' Enabled state. Items that open a dialog are clicked inside Ui.Modal, and the dialog is
 * answered from a callback; every test ends in finally with Dispose.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	public class EditTests
	{
		// 編集メニューと右クリックメニュー: 切り取り・元に戻す・貼り付け・コピー・全て選択、Ctrl+A
		[Fact]
		public void EditItemsChangeTheActiveBox()
		{
			Form1 form = Ui.Start();
			try
			{
				TextBox box = Active(form, "txt_bank_payment", "銀行 口座 番号");
				// Select(3, 3) takes 口座 and the space after it (indexes 3 to 5 of 銀行 口座 番号), so
				// the cut leaves 銀行 番号 with a single space.
				box.Select(3, 3);
				Ui.Get<MenuItem>(form, "menu_cut").PerformClick();
				Assert.Equal("銀行 番号", box.Text);
				// menuItemUndo here and menu_Undo below are separate items, and each must bring
				// back the text from before the last cut or paste.
				Ui.Get<MenuItem>(form, "menuItemUndo").PerformClick();
				Assert.Equal("銀行 口座 番号", box.Text);

				box.Select(0, 2);
				Ui.Get<MenuItem>(form, "menuItem13").PerformClick();   // コピー
				// Collapsing the selection to the end makes the paste append, instead of replacing
				// the copied 銀行.
				box.Select(box.Text.Length, 0);
				Ui.Get<MenuItem>(form, "menuItem15").PerformClick();   // 貼り付け
				Assert.Equal("銀行 口座 番号銀行", box.Text);
				Ui.Get<MenuItem>(form, "menu_Undo").PerformClick();
				Assert.Equal("銀行 口座 番号", box.Text);

				box.Select(0, 2);
				Ui.Get<MenuItem>(form, "menuItem14").PerformClick();   // 切り取り
				box.Select(box.Text.Length, 0);
				// Cutting 銀行 leaves " 口座 番号" with its leading space; pasting at the end then gives
				// " 口座 番号銀行".
				Ui.Get<MenuItem>(form, "menu_past").PerformClick();
				Assert.Equal(" 口座 番号銀行", box.Text);

				// Each select-all item starts from an empty selection, so the length check proves
				// the item itself selected everything.
				box.Select(0, 0);
				Ui.Get<MenuItem>(form, "menu_select_all").PerformClick();
				Assert.Equal(box.Text.Length, box.SelectionLength);
				box.Select(0, 0);
				Ui.Get<MenuItem>(form, "menuItem18").PerformClick();
				Assert.Equal(box.Text.Length, box.SelectionLength);

				// Ctrl+A はテキストボックスの KeyDown から
				box.Select(0, 0);
				Ui.Call(box, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.A));
				Assert.Equal(box.Text.Length, box.SelectionLength);
			}
			finally { Dispose(form); }
		}

		// タグの項目は選択した文字列をタグで囲む (リンクはリンクタグ設定の OK、画像は選択をアドレスにする)
		[Fact]
		public void TagItemsWrapTheSelection()
		{
			Form1 form = Ui.Start();
			try
			{
				Assert.Equal("赤い<b>りんご</b>です", Wrap(form, "cmenu_bold"));
				Assert.Equal("赤い<i>りんご</i>です", Wrap(form, "menu_italic"));
				Assert.Equal("赤い<center>りんご</center>です", Wrap(form, "cmenu_center"));

				// フォント: フォントダイアログで選んだ書体と色 (#RRGGBB)
				string font = null;
				string text = Wrap(form, "menu_font", delegate(Form f)
				{
					// The face is read from the dialog rather than set, so the expected tag
					// follows whatever font the dialog starts with.
					FontDialog dialog = Ui.Get<FontDialog>(f, "owner");
					font = dialog.Font.Name;
					Ui.Get<ComboBox>(dialog, "colorComboBox").SelectedIndex = 1;   // Maroon (#800000)
					Ui.Press("OK")(f);
				});
				Assert.Equal("赤い<font face=\"" + font + "\" color=\"#800000\">りんご</font>です", text);

				Assert.Equal("赤い<a href=\"http://example.jp/\" target=\"_blank\">りんご</a>です", Wrap(form, "cmenu_link", delegate(Form f)
				{
					Ui.Get<TextBox>(f, "txt_link_url").Text = "http://example.jp/";
					Ui.Press("OK")(f);
				}));
				// Cancelling the link dialog must leave the text exactly as it was, with no empty
				// tag around the selection.
				Assert.Equal("赤いりんごです", Wrap(form, "menu_link", Ui.Press("キャンセル")));

				TextBox box = Active(form, "txt_item_introduction", "http://example.jp/a.jpg");
				box.SelectAll();
				// The whole box is selected because the selected text itself becomes the src of
				// the tag.
				Ui.Get<MenuItem>(form, "cmenu_img").PerformClick();
				Assert.Equal("<img src=\"http://example.jp/a.jpg\">", box.Text);
			}
			finally { Dispose(form); }
		}

		// 右クリック・編集メニューを開いたとき: タグの項目は HTML に使う欄でだけ使える
		[Fact]
		public void TagItemsAreOnlyForHtmlBoxes()
		{
			Form1 form = Ui.Start();
			try
			{
				// Seven context-menu items (cmenu_) and their seven edit-menu counterparts
				// (menu_); each inserts HTML or opens the HTML editor.
				string[] tags = { "cmenu_bold", "cmenu_italic", "cmenu_font", "cmenu_center", "cmenu_link", "cmenu_img", "cmenuHtmlEdit",
					"menu_bold", "menu_italic", "menu_font", "menu_center", "menu_link", "menu_img", "menuHtmlEdit" };

				Active(form, "txt_item_introduction", "");
				// All fourteen items are checked after opening just one menu, so the test expects
				// both the context menu and the edit menu to follow the active box.
				Ui.Call(Ui.Get<ContextMenu>(form, "contextMenu1"), "OnPopup", EventArgs.Empty);
				foreach (string name in tags) Assert.True(Ui.Get<MenuItem>(form, name).Enabled, name);

				// 落札者名は HTML にしない欄: 編集はできるがタグは使えない
				Active(form, "txt_bidder_name", "");
				Ui.Call(Ui.Get<MenuItem>(form, "menu_edit"), "OnPopup", EventArgs.Empty);
				foreach (string name in tags) Assert.False(Ui.Get<MenuItem>(form, name).Enabled, name);
				Assert.True(Ui.Get<MenuItem>(form, "menu_cut").Enabled);
				Assert.True(Ui.Get<MenuItem>(form, "menu_past").Enabled);

				// 計算結果の欄はコピーと全て選択だけ
				Active(form, "txt_yamato", "");
				Ui.Call(Ui.Get<ContextMenu>(form, "contextMenu1"), "OnPopup", EventArgs.Empty);
				foreach (string name in tags) Assert.False(Ui.Get<MenuItem>(form, name).Enabled, name);
				// menuItem14 is the context-menu cut and menuItem13 its copy, as labelled in the
				// first test.
				Assert.False(Ui.Get<MenuItem>(form, "menuItem14").Enabled);
				Assert.True(Ui.Get<MenuItem>(form, "menuItem13").Enabled);
			}
			finally { Dispose(form); }
		}

		// 拡大編集: OK で編集した文を欄に戻し、キャンセルでは欄はそのまま
		[Fact]
		public void HtmlEditorPutsTheTextBackOnOk()
		{
			Form1 form = Ui.Start();
			try
			{
				TextBox box = Active(form, "txt_item_introduction", "一行目\r\n二行目");
				// The answer runs while the editor is modal, so its first assertion sees the box
				// text as the editor received it; box.Text is checked only after the click
				// returns.
				Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menuHtmlEdit").PerformClick(); }, delegate(Form f)
				{
					TextBox html = Ui.Get<TextBox>(f, "txt_html");
					Assert.Equal("一行目\r\n二行目", html.Text);
					html.Select(0, 3);
					Ui.Get<Button>(f, "btn_bold").PerformClick();
					Ui.Get<Button>(f, "btn_ok").PerformClick();
				});
				Assert.Equal("<b>一行目</b>\r\n二行目", box.Text);

				// Made active again before the second click, so cmenuHtmlEdit acts on this box
				// wherever focus went while the first dialog was open.
				form.ActiveControl = box;
				Ui.Modal(delegate { Ui.Get<MenuItem>(form, "cmenuHtmlEdit").PerformClick(); }, delegate(Form f)
				{
					Ui.Get<TextBox>(f, "txt_html").Text = "捨てる文";
					Ui.Get<Button>(f, "btn_cansel").PerformClick();
				});
				Assert.Equal("<b>一行目</b>\r\n二行目", box.Text);
			}
			finally { Dispose(form); File.Delete(Ui.Temp("AuctionSupport_HtmlEditFile.tmp")); }
		}

		// 欄に文を入れてアクティブにする (ユーザーがクリックしたのと同じ)
		private static TextBox Active(Form1 form, string name, string text)
		{
			TextBox box = Ui.Get<TextBox>(form, name);
			box.Text = text;
			// The text is set before the box becomes active, so callers can select in it straight
			// away.
			form.ActiveControl = box;
			return box;
		}

		// 商品説明の「りんご」を選んでメニュー項目を押し、開いた画面には answer で答える
		private static string Wrap(Form1 form, string item, params Action<Form>[] answer)
		{
			TextBox box = Active(form, "txt_item_introduction", "赤いりんごです");
			// Indexes 2 to 4 of 赤いりんごです are りんご, so every expected string in
			// TagItemsWrapTheSelection has the tag around りんご.
			box.Select(2, 3);
			// answer is a params array, so a Wrap call with no answer suits items that open no
			// dialog, such as bold or center.
			Ui.Modal(delegate { Ui.Get<MenuItem>(form, item).PerformClick(); }, answer);
			return box.Text;
		}

		private static void Dispose(Form1 form)
		{
			Ui.Set(form, "file_edit", false);
			form.Dispose();
		}
	}
}
