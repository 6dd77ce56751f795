/*
 * Covers Form1's file handling from start to finish: save as, new, open, overwrite, the
 * unsaved-changes question, drag and drop, and the template file named in the settings. Tests
 * reach the form through menu items, the toolbar's ButtonClick handler, and its OnDragEnter and
 * OnDragDrop methods. Every modal window is answered inside Ui.Modal, and the strings it returns
 * are compared with Ask or with a refusal message. Files get their paths from Fresh, which deletes
 * any earlier copy, and are removed again in finally. The last test also starts the program under
 * mono and reads its window title with xdotool.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	public class FileTests
	{
		/// <summary>
		/// Expected from Ui.Modal each time the save question is shown, so any change to that
		/// message must be made here too.
		/// </summary>
		private const string Ask = "ファイルの保存 - AuctionSupport|ファイルが変更されています。\n変更を保存しますか？";
		/// <summary>
		/// Two CRLF lines that check a multi-line value survives save and open. The dropped-file
		/// test writes the same text into the .acs file as 一行目`二行目, with a backquote where the line
		/// break was.
		/// </summary>
		private const string Intro = "一行目\r\n二行目";

		// 名前を付けて保存 (メニュー) → 新規作成 (ツールバー) → 開く (メニュー): 入力した値が戻る
		[Fact]
		public void SaveAsNewAndOpenBringTheItemBack()
		{
			string path = Fresh("item.acs");
			Form1 form = Ui.Start();
			try
			{
				Fill(form);
				Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menu_file_save_as").PerformClick(); }, Ui.FilePath(path));
				// The title switching to item.acs shows the save used the path given in the
				// dialog.
				Assert.Equal("AuctionSupport - [item.acs]", form.Text);

				// 保存済みなので確認なしで既定値に戻る
				Assert.Empty(Ui.Modal(delegate { Toolbar(form, "tb_create"); }));
				Assert.Equal("AuctionSupport - [新規ファイル]", form.Text);
				Assert.Equal("", Ui.Get<TextBox>(form, "txt_item_introduction").Text);
				Assert.False(Ui.Get<CheckBox>(form, "chkbox_maker").Checked);
				// rdoNone and combo index 0 are the new-file defaults, and Fill set other values,
				// so these checks also prove the reset happened.
				Assert.True(Ui.Get<RadioButton>(form, "rdoNone").Checked);
				Assert.Equal(0, Ui.Get<ComboBox>(form, "cmbbox_deliver_corp_copy").SelectedIndex);

				Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menu_file_open").PerformClick(); }, Ui.FilePath(path));
				Filled(form);
				Assert.Equal("AuctionSupport - [item.acs]", form.Text);

				// 上書き保存 (ツールバー) はダイアログなしで同じファイルに書く
				Ui.Get<TextBox>(form, "txt_item_name").Text = "品物2";
				Assert.Empty(Ui.Modal(delegate { Toolbar(form, "tb_save"); }));
				// The saved file is plain name=value lines ending in CRLF, so a substring check is
				// enough to find the new value.
				Assert.Contains("txt_item_name=品物2\r\n", File.ReadAllText(path, Ui.Sjis));
			}
			finally { Dispose(form); File.Delete(path); }
		}

		// 変更があれば新規作成・終了の前に確認する: キャンセルは何もしない、はいは保存してから進む
		[Fact]
		public void UnsavedChangesAreAskedAbout()
		{
			string path = Fresh("asked.acs");
			Form1 form = Ui.Start();
			try
			{
				TextBox name = Ui.Get<TextBox>(form, "txt_item_name");
				name.Text = "品物";
				Assert.Equal(new[] { Ask }, Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menu_file_cleate").PerformClick(); }, Ui.Press("Cancel")));
				// Cancel on the question stops the item before it clears anything, so the typed
				// name stays.
				Assert.Equal("品物", name.Text);

				// 終了 (メニュー) → キャンセル: ウィンドウは残る
				Assert.Equal(new[] { Ask }, Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menu_file_end").PerformClick(); }, Ui.Press("Cancel")));
				Assert.False(form.IsDisposed);
				Assert.True(form.Visible);

				// はい → 未保存の新規ファイルなので保存ダイアログ; そこでキャンセルすれば新規作成もしない
				List<string> seen = Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menu_file_cleate").PerformClick(); }, Ui.Press("Yes"), Ui.Press("Cancel"));
				// A count of 2 shows that no window followed the cancelled save dialog, and the
				// unchanged name shows that nothing was reset.
				Assert.Equal(2, seen.Count);
				Assert.Equal("品物", name.Text);

				// This time the save dialog gets path, so the file is written first; only then are
				// the fields cleared and the title set back to 新規ファイル.
				Ui.Modal(delegate { Ui.Get<MenuItem>(form, "menu_file_cleate").PerformClick(); }, Ui.Press("Yes"), Ui.FilePath(path));
				Assert.Contains("txt_item_name=品物\r\n", File.ReadAllText(path, Ui.Sjis));
				Assert.Equal("", name.Text);
				Assert.Equal("AuctionSupport - [新規ファイル]", form.Text);

				// いいえ → 保存せずに閉じる
				name.Text = "捨てる品物";
				// Close asks the same question; No disposes the form without writing, and path
				// still holds only the earlier save of 品物.
				Assert.Equal(new[] { Ask }, Ui.Modal(delegate { form.Close(); }, Ui.Press("No")));
				Assert.True(form.IsDisposed);
				Assert.DoesNotContain("捨てる品物", File.ReadAllText(path, Ui.Sjis));
			}
			finally { Dispose(form); File.Delete(path); }
		}

		// ウィンドウに落としたファイル: .acs は開き、それ以外はメッセージで断って入力を残す
		[Fact]
		public void DroppedFileOpensAndOtherFilesAreRefused()
		{
			string path = Fresh("dropped.acs");
			string text = Fresh("dropped.txt");
			// The introduction's line break is stored as a backquote; after the drop it must read
			// back as Intro.
			File.WriteAllText(path, "txt_item_name=落とした品物\r\ntxt_item_introduction=一行目`二行目\r\n", Ui.Sjis);
			File.WriteAllText(text, "txt_item_name=別の品物\r\n", Ui.Sjis);
			Form1 form = Ui.Start();
			try
			{
				TextBox name = Ui.Get<TextBox>(form, "txt_item_name");
				name.Text = "入力中";
				// A .txt drop with typed changes still asks the save question first, then refuses
				// the file, so two strings come back.
				List<string> seen = Ui.Modal(delegate { Drop(form, text); }, Ui.Press("No"));
				Assert.Equal(Ask, seen[0]);
				Assert.StartsWith("ファイルを開く - AuctionSupport|開こうとしたファイルはAuctionSupportのファイル拡張子と異なります。", seen[1]);
				Assert.Equal("入力中", name.Text);
				Assert.Equal("AuctionSupport - [新規ファイル]", form.Text);

				// With No again, the .acs drop replaces the typed text, and the title takes the
				// dropped file's name.
				Assert.Equal(new[] { Ask }, Ui.Modal(delegate { Drop(form, path); }, Ui.Press("No")));
				Assert.Equal("落とした品物", name.Text);
				Assert.Equal(Intro, Ui.Get<TextBox>(form, "txt_item_introduction").Text);
				Assert.Equal("AuctionSupport - [dropped.acs]", form.Text);
			}
			finally { Dispose(form); File.Delete(path); File.Delete(text); }
		}

		// 環境設定の IniFile (テンプレート) は新規のときだけ使い、コマンドラインで渡したファイルを置き換えない
		[Fact]
		public void CommandLineFileIsNotReplacedByIniTemplate()
		{
			string template = Fresh("template.acs");
			string item = Fresh("cmdline.acs");
			// Each file gives txt_item_name a different value, so the form's text shows which file
			// was loaded.
			File.WriteAllText(template, "txt_item_name=テンプレート\r\n", Ui.Sjis);
			File.WriteAllText(item, "txt_item_name=渡した品物\r\n", Ui.Sjis);
			try
			{
				Ui.WithIni("IniFile=" + template + "\r\n", delegate(Form1 form)
				{
					// ファイルなし (ランナーの引数は .acs でない): テンプレートの値で新規ファイル
					Assert.Equal("テンプレート", Ui.Get<TextBox>(form, "txt_item_name").Text);
					Assert.Equal("AuctionSupport - [新規ファイル]", form.Text);
					// Disposed inside the callback so that it cannot be the window that the title
					// search below finds.
					Dispose(form);

					// Main から起動してファイルを渡す: タイトルは渡したファイルのまま (設定を戻す前に終わらせる)
					Process program = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Ui.Dir, "auction_support.exe") + "\" \"" + item + "\"") { UseShellExecute = false });
					// Whether or not the title matched, the program is killed if still running and
					// waited for, so it does not outlive the callback.
					try { Assert.Equal("AuctionSupport - [cmdline.acs]", WindowTitle("AuctionSupport - ")); }
					finally { if (!program.HasExited) program.Kill(); program.WaitForExit(); }
				});
			}
			finally
			{
				File.Delete(template);
				File.Delete(item);
			}
		}

		// 多行の文・チェックボックス・ラジオボタン・コンボの選択を入れる
		private static void Fill(Form1 form)
		{
			Ui.Get<TextBox>(form, "txt_item_name").Text = "品物";
			Ui.Get<TextBox>(form, "txt_item_introduction").Text = Intro;
			Ui.Get<CheckBox>(form, "chkbox_maker").Checked = true;
			Ui.Get<CheckBox>(form, "chkboxGeneral_03").Checked = true;
			Ui.Get<RadioButton>(form, "rdoThirdClass").Checked = true;
			Ui.Get<RadioButton>(form, "rdoBook").Checked = true;
			Ui.Get<ComboBox>(form, "cmbbox_from_send").SelectedIndex = 12;
			Ui.Get<ComboBox>(form, "cmbbox_bank_kind2").SelectedIndex = 2;
			Ui.Get<ComboBox>(form, "cmbbox_deliver_corp_copy").SelectedIndex = 2;   // 佐川: サイズは 12 項目
			// Set after the corp combo; with corp index 2 the size combo has 12 items, so index 9
			// is in range.
			Ui.Get<ComboBox>(form, "cmbbox_deliver_size_copy").SelectedIndex = 9;
		}

		private static void Filled(Form1 form)
		{
			Assert.Equal("品物", Ui.Get<TextBox>(form, "txt_item_name").Text);
			Assert.Equal(Intro, Ui.Get<TextBox>(form, "txt_item_introduction").Text);
			Assert.True(Ui.Get<CheckBox>(form, "chkbox_maker").Checked);
			Assert.True(Ui.Get<CheckBox>(form, "chkboxGeneral_03").Checked);
			Assert.True(Ui.Get<RadioButton>(form, "rdoThirdClass").Checked);
			Assert.True(Ui.Get<RadioButton>(form, "rdoBook").Checked);
			// Fill never sets rdoTeikeigai, so it must still be unchecked after the file is
			// opened.
			Assert.False(Ui.Get<RadioButton>(form, "rdoTeikeigai").Checked);
			Assert.Equal(12, Ui.Get<ComboBox>(form, "cmbbox_from_send").SelectedIndex);
			Assert.Equal(2, Ui.Get<ComboBox>(form, "cmbbox_bank_kind2").SelectedIndex);
			Assert.Equal(2, Ui.Get<ComboBox>(form, "cmbbox_deliver_corp_copy").SelectedIndex);
			Assert.Equal(9, Ui.Get<ComboBox>(form, "cmbbox_deliver_size_copy").SelectedIndex);
		}

		private static string Fresh(string name)
		{
			string path = Ui.Temp(name);
			// File.Delete does nothing when the file is missing, so this is safe on a first run
			// and removes a file left by an earlier run.
			File.Delete(path);
			return path;
		}

		private static void Toolbar(Form1 form, string button)
		{
			// Gives Ui.Call the ButtonClick handler's name, the toolbar as sender and the named
			// button in ToolBarButtonClickEventArgs, the same arguments a real click would carry.
			Ui.Call(form, "toolBar1_ButtonClick", Ui.Get<ToolBar>(form, "toolBar1"),
				new ToolBarButtonClickEventArgs(Ui.Get<ToolBarButton>(form, button)));
		}

		// エクスプローラーからファイルを落としたときと同じ DragEnter → DragDrop
		private static void Drop(Form1 form, string path)
		{
			DataObject data = new DataObject(DataFormats.FileDrop, new string[] { path });
			// Key state 0 and point 0,0; the allowed effect is All and the current one None, so
			// the Copy checked next can only come from the form's DragEnter handling.
			DragEventArgs e = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
			Ui.Call(form, "OnDragEnter", e);
			Assert.Equal(DragDropEffects.Copy, e.Effect);
			Ui.Call(form, "OnDragDrop", e);
		}

		// 閉じるときの確認には答えない (未保存の変更は捨てる)
		private static void Dispose(Form1 form)
		{
			// The guard skips a form a test already closed, as UnsavedChangesAreAskedAbout does by
			// answering No.
			if (!form.IsDisposed) Ui.Set(form, "file_edit", false);
			form.Dispose();
		}

		// 表示された別プロセスのウィンドウのタイトル (xdotool)
		private static string WindowTitle(string prefix)
		{
			// Polls up to 300 times at 100 ms, about 30 seconds, for the window to show; null
			// means none appeared, and the caller's Assert.Equal then fails.
			for (int i = 0; i < 300; i++)
			{
				// The prefix is anchored with ^ and [ is escaped, because xdotool matches --name
				// as a regular expression.
				string ids = Run("xdotool", "search --onlyvisible --name \"^" + prefix.Replace("[", "\\[") + "\"").Trim();
				// Several matching windows give one id per line, and only the first is read.
				if (ids != "") return Run("xdotool", "getwindowname " + ids.Split('\n')[0]).Trim();
				Thread.Sleep(100);
			}
			return null;
		}

		private static string Run(string file, string args)
		{
			ProcessStartInfo info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
			using (Process p = Process.Start(info))
			{
				// Output is read to the end before WaitForExit, so a full output pipe cannot stall
				// the child process.
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return output;
			}
		}
	}
}
