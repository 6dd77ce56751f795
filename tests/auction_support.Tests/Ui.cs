/*
 * Runs the application's forms in-process and drives them the way a user would. Start and WithIni
 * create and show Form1; Get, Set, Call and Event reach private fields and handlers by reflection.
 * Modal answers the modal windows that open while an action runs, and Press, FilePath and Then
 * build those answers. Modal depends on a WinForms Timer ticking inside the modal message loop, so
 * every answer runs on the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace auction_support.Tests
{
	/// <summary>
	/// テスト用の操作: プログラムと同じように画面を作り、非公開のハンドラを呼び、開いたモーダル画面に答える。
	/// </summary>
	public static class Ui
	{
		private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
		/// <summary>
		/// Code page 932 (Shift-JIS), used for the ini and design files.
		/// </summary>
		public static readonly Encoding Sjis = Encoding.GetEncoding(932);

		public static string Dir { get { return Application.StartupPath; } }
		public static string Temp(string name) { return Path.Combine(Path.GetTempPath(), name); }

		// Main と同じく Form1 を作って表示する (Form1_Load が走る)。
		// ランナーの引数 (テストの dll) は .acs でないので、起動時の拒否メッセージは閉じる
		public static Form1 Start()
		{
			Form1 form = new Form1();
			Modal(delegate { form.Show(); Application.DoEvents(); });
			return form;
		}

		// 設定 (auction_support.ini) を Form1_Load が書くものに settings を足したものにして Form1 を起動し、
		// test をする。終われば画面を破棄し、設定を元に戻す (なかったら消す)
		public static void WithIni(string settings, Action<Form1> test)
		{
			string ini = Path.Combine(Dir, "auction_support.ini");
			byte[] saved = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
			// The generated section and its four base keys are written first, and settings follows
			// them.
			File.WriteAllText(ini, "[自動生成ファイル]\r\nauction_site=dena\r\nbgcolor=#FFFFFF\r\ntitle_bgcolor=#600000\r\ntitle_color=#FFFFFF\r\n" + settings, Sjis);
			Form1 form = null;
			try
			{
				form = Start();
				test(form);
			}
			finally
			{
				if (form != null) form.Dispose();
				if (saved != null) File.WriteAllBytes(ini, saved);
				else File.Delete(ini);
			}
		}

		public static object Call(object target, string name, params object[] args)
		{
			// Unwraps TargetInvocationException so tests see the handler's own exception.
			try { return target.GetType().GetMethod(name, All).Invoke(target, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		// 画面のハンドラを (sender, EventArgs.Empty) で呼ぶ
		public static void Event(object target, string name)
		{
			// The sender passed is null.
			Call(target, name, null, EventArgs.Empty);
		}

		public static T Get<T>(object target, string name)
		{
			return (T)Field(target, name).GetValue(target);
		}

		public static void Set(object target, string name, object value)
		{
			Field(target, name).SetValue(target, value);
		}

		// 基底クラスの非公開フィールドも探す
		private static FieldInfo Field(object target, string name)
		{
			// Walks from the runtime type up through its base types, because GetField on a type
			// does not return private fields declared on a base class.
			for (Type t = target.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo field = t.GetField(name, All);
				if (field != null) return field;
			}
			throw new MissingFieldException(target.GetType().Name, name);
		}

		// action の間に開いたモーダル画面を、開いた順に answers で処理する (答えが尽きたら閉じる)。
		// 開いた画面ごとに「タイトル|メッセージ」を返す
		public static List<string> Modal(Action action, params Action<Form>[] answers)
		{
			List<string> seen = new List<string>();
			List<Form> before = new List<Form>();
			// Windows that were already open before the action are never answered.
			foreach (Form f in Application.OpenForms) before.Add(f);
			// The Timer still fires while ShowDialog or a message box runs its own message loop,
			// which is how answers reach modal windows.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form f in Application.OpenForms)
				{
					// Each new visible modal form is handled once, because adding it to before
					// keeps later ticks from picking it up again.
					if (before.Contains(f) || !f.Visible || !f.Modal) continue;
					before.Add(f);
					// Stopped while an answer runs, because the answer may pump messages or open
					// further dialogs; it is restarted afterwards.
					timer.Stop();
					// When the form has a msgbox_text field, it supplies the text after "|";
					// otherwise the entry is just the title, as in "POP認証|".
					FieldInfo text = f.GetType().GetField("msgbox_text", All);
					seen.Add(f.Text + "|" + (text != null ? text.GetValue(f) : ""));
					// The n-th window gets answers[n-1], so with two answers the third window is
					// simply closed.
					if (seen.Count <= answers.Length) answers[seen.Count - 1](f);
					else f.Close();
					timer.Start();
					break;
				}
			};
			timer.Start();
			// The timer is stopped and disposed even if action throws.
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			return seen;
		}

		// メッセージボックスのボタン (Yes / No / Cancel / OK) を押す答え
		public static Action<Form> Press(string text)
		{
			return delegate(Form f)
			{
				// Only the form's direct child controls are searched, and the button text must
				// match exactly.
				foreach (Control c in f.Controls)
					if (c is Button && c.Text == text) { ((Button)c).PerformClick(); return; }
				throw new InvalidOperationException("no button " + text + " in " + f.Text);
			};
		}

		// ファイルダイアログにパスを入れて開く/保存を押す答え
		public static Action<Form> FilePath(string path)
		{
			return delegate(Form f)
			{
				// The owner field of the dialog form holds the file dialog, which has the name box
				// and the open/save button.
				object dialog = Get<object>(f, "owner");
				Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
				Get<Button>(dialog, "openSaveButton").PerformClick();
			};
		}

		// 答えとして開いた画面で何かをしてから閉じる
		public static Action<Form> Then(Action<Form> act)
		{
			return delegate(Form f) { act(f); if (f.Visible) f.Close(); };
		}
	}
}
