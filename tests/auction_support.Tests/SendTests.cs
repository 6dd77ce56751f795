/*
 * Drives the guide mail window (Form3) from start to finish against local SMTP and POP3 servers,
 * then checks what arrives in the maildir. Each test writes settings through WithIni, fills in the
 * winning bidder on Form1, opens the mail window with MailWindow and presses send with Send. Send
 * answers any modal windows in the order they open and returns their "title|message" strings.
 * PopAuth waits out the POP login window and records every form it handles in the shared static
 * closed list, which Send empties after each press, checking that each of those forms was
 * disposed. FindMail polls the maildir for a recipient made unique by Buyer, and Header and Body
 * decode the stored message for the assertions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace auction_support.Tests
{
	/// <summary>
	/// 案内メールの送信: 案内メール作成で開くメール画面 (Form3) のメール送信。
	/// メールサーバー (stubs/mailservers.sh: SMTP 127.0.0.1:25 → maildir、POP3 127.0.0.1:110) が動いていること
	/// </summary>
	public class SendTests
	{
		private const string Server = "txtSmtpServer=127.0.0.1\r\ntxtSendMailAddr=seller@example.com\r\ntxtMailBcc=bcc@example.com\r\ntxtSendMailName=出品者\r\n";
		/// <summary>
		/// POP-before-SMTP settings without a password line, so each case below can add its own
		/// txtPopPassword.
		/// </summary>
		private const string Pop = "chkPopAuth=True\r\ntxtPopServer=127.0.0.1\r\ntxtPopAcount=bidtest\r\n";

		/// <summary>
		/// cmbMailProg=0 with chkPopAuth=False sends directly to the SMTP server. A malformed To is
		/// tried first, so one mail window covers both the refusal and the delivery.
		/// </summary>
		[Fact]
		public void MailArrivesAtSmtpServer()
		{
			string to = Buyer();
			WithIni(Server + "cmbMailProg=0\r\nchkPopAuth=False\r\n", to, delegate(Form1 form)
			{
				// These are captured inside the callback because the mail window is already
				// disposed when the assertions run.
				bool enabled = false;
				List<string> bad = null, sent = null;
				MailWindow(form, delegate(Form f)
				{
					enabled = Ui.Get<Button>(f, "btnSendMail").Enabled;
					TextBox mailTo = Ui.Get<TextBox>(f, "txtMailTo");
					// 宛先の形式が不正なら送らない
					mailTo.Text = "buyer@";
					bad = Send(f);
					mailTo.Text = to;
					sent = Send(f);
				});
				Assert.True(enabled);
				Assert.Equal(new[] { "案内メール送信 - AuctionSupport|Toに記載のメールアドレスが不正な形式です。" }, bad);
				// A successful send opens no modal window, so nothing is recorded.
				Assert.Empty(sent);
				string mail = FindMail(to);
				Assert.NotNull(mail);
				Assert.Equal("seller@example.com", Header(mail, "X-MailFrom"));
				// The Bcc address is expected only in X-RcptTo, after the buyer's address and
				// separated by ", ".
				Assert.Equal(to + ", bcc@example.com", Header(mail, "X-RcptTo"));
				Assert.Contains("出品者", Header(mail, "From"));
				Assert.Equal("【落札のお礼】テスト商品", Header(mail, "Subject"));
				// Body undoes base64 and applies the declared charset, so these compare decoded
				// Japanese text.
				Assert.Contains("山田 太郎 様", Body(mail));
				Assert.Contains("1500円", Body(mail));
			});
		}

		/// <summary>
		/// Three runs share seen and the static closed list: a correct saved password, a wrong
		/// saved password, and no saved password.
		/// </summary>
		[Fact]
		public void PopBeforeSmtpLogsInFirst()
		{
			// 保存したパスワードでログインしてから送る: ログインで maildir の new の目印が cur へ移り、送ったメールは new に届く
			string to = Buyer();
			// Ticks makes the marker name unique, so the later lookup in cur matches only this
			// run's file.
			string marker = Path.Combine(Maildir, "new", "marker" + DateTime.Now.Ticks);
			File.WriteAllText(marker, "Subject: marker\n\nmarker\n");
			List<string> seen = new List<string>();
			WithIni(Server + Pop + "txtPopPassword=" + Class1.PasswordEndec("bidpass") + "\r\ncmbMailProg=0\r\n", to, delegate(Form1 form)
			{
				// Windows that PopAuth handles inside the POP window are added to seen first.
				// Send's own result, the POP window itself, is added after them once Send returns.
				MailWindow(form, delegate(Form f) { seen.AddRange(Send(f, PopAuth(seen))); });
			});
			// Only the POP window opened; no error or password window appeared inside it.
			Assert.Equal(new[] { "POP認証|" }, seen);
			Assert.False(File.Exists(marker));
			// Maildir appends an info suffix when it moves a file into cur, hence the wildcard;
			// Single demands exactly one match.
			string moved = Directory.GetFiles(Path.Combine(Maildir, "cur"), Path.GetFileName(marker) + "*").Single();
			File.Delete(moved);
			// Only new is searched, so the mail must have arrived after the login moved the marker
			// out of it.
			Assert.NotNull(FindMail(to, "new"));

			// パスワードが違えば、そのメッセージを出して送らない
			to = Buyer();
			// seen is reused and must be emptied; closed is already emptied by each Send.
			seen.Clear();
			WithIni(Server + Pop + "txtPopPassword=" + Class1.PasswordEndec("wrong") + "\r\ncmbMailProg=0\r\n", to, delegate(Form1 form)
			{
				MailWindow(form, delegate(Form f) { seen.AddRange(Send(f, PopAuth(seen))); });
			});
			// The nested error message comes before "POP認証|" because PopAuth adds it before Send
			// returns the outer window's entry.
			Assert.Equal(new[] { "POP認証 - AuctionSupport|パスワード認証エラーです。", "POP認証|" }, seen);
			// tries = 1 checks once and gives up after a single 100 ms sleep, instead of waiting
			// about 10 seconds for mail that should not exist.
			Assert.Null(FindMail(to, "new", 1));

			// パスワードを保存していなければ PasswordInput で尋ねる
			to = Buyer();
			seen.Clear();
			// An empty txtPopPassword makes the program ask for the password in a window that
			// opens while the POP window is still waiting.
			WithIni(Server + Pop + "txtPopPassword=\r\ncmbMailProg=0\r\n", to, delegate(Form1 form)
			{
				MailWindow(form, delegate(Form f)
				{
					// Ui.Then closes the password window if OK left it open. It is added to closed
					// so that Send asserts the program disposed it.
					seen.AddRange(Send(f, PopAuth(seen, Ui.Then(delegate(Form p)
					{
						Ui.Get<TextBox>(p, "txt_password").Text = "bidpass";
						Ui.Get<Button>(p, "btn_ok").PerformClick();
						closed.Add(p);
					}))));
				});
			});
			Assert.Equal(new[] { "POPパスワード入力 - AuctionSupport|", "POP認証|" }, seen);
			Assert.NotNull(FindMail(to, "new"));
		}

		/// <summary>
		/// Covers mail programs 1 to 3 through the script stubs. SMail must deliver to the SMTP
		/// server, SSMail must succeed once and then fail with no server set, and Edmax must leave
		/// a draft file.
		/// </summary>
		[Fact]
		public void MailProgramsGetTheMail()
		{
			// SMail: コマンドラインで SMTP サーバーへ (Bcc も)
			string to = Buyer();
			// The number in MailProgPath01 matches the cmbMailProg selection, just as 02 and 03 do
			// below.
			WithIni(Server + "cmbMailProg=1\r\nMailProgPath01=" + Stub("smail.py") + "\r\n", to, delegate(Form1 form)
			{
				MailWindow(form, delegate(Form f) { Send(f); });
			});
			string mail = FindMail(to);
			Assert.NotNull(mail);
			Assert.Equal(to + ", bcc@example.com", Header(mail, "X-RcptTo"));
			Assert.Equal("【落札のお礼】テスト商品", Header(mail, "Subject"));
			Assert.Contains("出品者", Header(mail, "From"));
			Assert.Contains("山田 太郎 様", Body(mail));

			// SSMail: 設定はプログラムの隣の ssmail.ini (Form3 が書く)。失敗は ssmail.log の 1 行目がメッセージになる
			string dir = Ui.Temp("ssmail");
			Directory.CreateDirectory(dir);
			// The SSMail script and its helper are copied into a temp folder, because Form3 writes
			// ssmail.ini next to the program and the whole folder is deleted afterwards.
			File.Copy(Stub("ssmail.py"), Path.Combine(dir, "ssmail.py"), true);
			File.Copy(Stub("mailmsg.py"), Path.Combine(dir, "mailmsg.py"), true);
			string ssmail = "cmbMailProg=2\r\nMailProgPath02=" + Path.Combine(dir, "ssmail.py") + "\r\n";
			to = Buyer();
			WithIni(Server + ssmail, to, delegate(Form1 form)
			{
				MailWindow(form, delegate(Form f) { Send(f); });
			});
			List<string> failed = null;
			// The second, empty txtSmtpServer line is what this run relies on for the "no SMTP
			// server" error asserted below.
			WithIni(Server + "txtSmtpServer=\r\n" + ssmail, Buyer(), delegate(Form1 form)
			{
				MailWindow(form, delegate(Form f) { failed = Send(f); });
			});
			// Looked up after the failing run; the first run's mail is found by its own recipient.
			mail = FindMail(to);
			Assert.NotNull(mail);
			Assert.Equal(to + ", bcc@example.com", Header(mail, "X-RcptTo"));
			Assert.Equal("【落札のお礼】テスト商品", Header(mail, "Subject"));
			Assert.Equal(new[] { "案内メール送信 - AuctionSupport|メールの送信に失敗しました。\r\n\r\nエラー内容\r\nSMTPサーバが指定されていません\r\nssmail.ini の host を確認してください" }, failed);
			// The message shown came from ssmail.log, yet the file must no longer exist after the
			// send.
			Assert.False(File.Exists(Path.Combine(dir, "ssmail.log")));
			Directory.Delete(dir, true);

			// Edmax: 件名と本文を下書きに渡す (Form3 は待たない)
			string drafts = Ui.Temp("edmax_draft");
			// Starting with no drafts folder means the first file found later is this run's draft.
			if (Directory.Exists(drafts)) Directory.Delete(drafts, true);
			// Set in this process, so the program started by Form3 inherits it and writes its
			// draft there.
			Environment.SetEnvironmentVariable("EDMAX_DRAFT_DIR", drafts);
			try
			{
				to = Buyer();
				string draft = null;
				WithIni(Server + "cmbMailProg=3\r\nMailProgPath03=" + Stub("edmax.py") + "\r\n", to, delegate(Form1 form)
				{
					MailWindow(form, delegate(Form f)
					{
						Send(f);
						// 閉じるボタンは本文ファイルを消すので、下書きができてから閉じる
						for (int i = 0; i < 100 && draft == null; i++)
						{
							// Polls at most 100 times, sleeping 100 ms after each miss, so about
							// 10 seconds; the draft is read as Shift-JIS.
							if (Directory.Exists(drafts) && Directory.GetFiles(drafts).Length > 0) draft = File.ReadAllText(Directory.GetFiles(drafts)[0], Ui.Sjis);
							else Thread.Sleep(100);
						}
					});
				});
				Assert.NotNull(draft);
				// The draft starts with To and Subject headers, CRLF line ends and a blank line
				// before the body.
				Assert.StartsWith("To: " + to + "\r\nSubject: 【落札のお礼】テスト商品\r\n\r\n", draft);
				Assert.Contains("山田 太郎 様", draft);
			}
			finally
			{
				// Cleared in finally, so later tests don't inherit the variable even when an
				// assertion above fails.
				Environment.SetEnvironmentVariable("EDMAX_DRAFT_DIR", null);
				if (Directory.Exists(drafts)) Directory.Delete(drafts, true);
			}
		}

		private static string Maildir
		{
			// AS_MAILDIR overrides the maildir that the mail servers deliver into.
			get { return Environment.GetEnvironmentVariable("AS_MAILDIR") ?? "/tmp/as_maildir"; }
		}

		// 毎回ちがう宛先 (届いたメールを X-RcptTo で見分ける)
		private static string Buyer()
		{
			return "buyer" + DateTime.Now.Ticks + "@example.com";
		}

		// stubs フォルダのファイル (テストの出力先から上へたどる)
		private static string Stub(string name)
		{
			// Walks up from the startup folder through its parents until one of them holds
			// stubs/name.
			DirectoryInfo dir = new DirectoryInfo(Ui.Dir);
			while (!File.Exists(Path.Combine(dir.FullName, "stubs", name))) dir = dir.Parent;
			return Path.Combine(dir.FullName, "stubs", name);
		}

		// Ui.WithIni で設定に settings を足して Form1 を起動し、落札者 (宛先 to) を入れて test をする
		private static void WithIni(string settings, string to, Action<Form1> test)
		{
			Ui.WithIni(settings, delegate(Form1 form)
			{
				// These values feed the checks: テスト商品 goes into the subject, and the name and 1500
				// become 山田 太郎 様 and 1500円 in the body.
				Ui.Get<TextBox>(form, "txt_item_name").Text = "テスト商品";
				Ui.Get<TextBox>(form, "TxtBidderMailAddr").Text = to;
				Ui.Get<TextBox>(form, "txt_bidder_name").Text = "山田 太郎";
				Ui.Get<TextBox>(form, "txt_bidder_price").Text = "1500";
				test(form);
			});
		}

		// 案内メール作成ボタンでメール画面 (Form3) を開き、act をしてから閉じるボタンで閉じる
		private static void MailWindow(Form1 form, Action<Form> act)
		{
			Form window = null;
			// The create button sits on tabPage3, so that tab is selected before the click.
			Ui.Get<TabControl>(form, "tabControl1").SelectedTab = Ui.Get<TabPage>(form, "tabPage3");
			// Exactly one modal window, the mail window, is expected. act runs before the close
			// button is pressed, and window is kept so its disposal can be checked afterwards.
			List<string> seen = Ui.Modal(delegate { Ui.Get<Button>(form, "btn_guide_mail_create").PerformClick(); },
				Ui.Then(delegate(Form f) { act(f); Ui.Get<Button>(f, "btn_close").PerformClick(); window = f; }));
			Assert.Equal(new[] { "案内メール - AuctionSupport|" }, seen);
			// 閉じたメール画面はプログラムが破棄している
			Assert.True(window.IsDisposed);
		}

		// メール画面のメール送信を押し、その間に開いた画面に answers で答える
		private static List<string> Send(Form f, params Action<Form>[] answers)
		{
			// answers deal with the windows that open during the send, in order; any windows
			// beyond them are closed by Ui.Modal.
			List<string> seen = Ui.Modal(delegate { Ui.Get<Button>(f, "btnSendMail").PerformClick(); }, answers);
			// Forms recorded by PopAuth or by a password answer must be disposed by now. The list
			// is cleared so the next Send starts empty.
			Form[] shown = closed.ToArray();
			closed.Clear();
			foreach (Form done in shown) Assert.True(done.IsDisposed);
			return seen;
		}

		// 閉じた POP認証とパスワード入力の画面 (送信の後ではプログラムが破棄している)
		private static readonly List<Form> closed = new List<Form>();

		// POP認証の画面への答え: 通信が終わる (成功なら自分で閉じる、失敗なら閉じるボタンが使える) まで待ち、
		// その間に開いた画面に answers で答えて seen に足す。失敗なら閉じるボタンで閉じる
		private static Action<Form> PopAuth(List<string> seen, params Action<Form>[] answers)
		{
			return delegate(Form f)
			{
				Button close = Ui.Get<Button>(f, "btnClose");
				seen.AddRange(Ui.Modal(delegate
				{
					// Pumps messages every 10 ms until the POP window hides itself (success) or
					// enables its close button (failure). Windows that open meanwhile go to the
					// nested Modal's answers.
					while (f.Visible && !close.Enabled)
					{
						Application.DoEvents();
						Thread.Sleep(10);
					}
				}, answers));
				// Still visible means the login failed, so it is closed with its own button.
				if (f.Visible) close.PerformClick();
				// 通信が終われば POP サーバーとの接続は閉じている
				Assert.False(Ui.Get<System.Net.Sockets.TcpClient>(f, "Server").Connected);
				closed.Add(f);
			};
		}

		// rcpt あてに届いたメール (maildir の folders の中) を待って返す。届かなければ null。
		// 文字列は 1 バイト 1 文字 (Latin-1) で読む
		private static string FindMail(string rcpt, string folders = "new cur", int tries = 100)
		{
			// Scans the folders up to tries times, 100 ms apart; the default of 100 gives about 10
			// seconds.
			for (int i = 0; i < tries; i++)
			{
				foreach (string sub in folders.Split(' '))
					foreach (string file in Directory.GetFiles(Path.Combine(Maildir, sub)))
					{
						// Latin-1 maps every byte to one char, so 8-bit and encoded bytes pass
						// through unchanged for Header and Body to decode.
						string text = Encoding.GetEncoding(28591).GetString(File.ReadAllBytes(file));
						// Matches an X-RcptTo line containing the escaped address; the tick-based
						// names from Buyer keep runs from matching each other's mail.
						if (Regex.IsMatch(text, "^X-RcptTo:.*" + Regex.Escape(rcpt), RegexOptions.Multiline)) return text;
					}
				Thread.Sleep(100);
			}
			return null;
		}

		// ヘッダーの値 (折り返しをつなぎ、=?charset?B?...?= を復号する)
		private static string Header(string mail, string name)
		{
			// The header block is everything before the first blank line, with CRLF or LF line
			// ends.
			string head = Regex.Split(mail, @"\r?\n\r?\n")[0];
			// The name is used as a case-insensitive pattern. The capture takes the value plus any
			// folded lines that start with a space or tab.
			Match m = Regex.Match(head, "^" + name + @":[ \t]*(.*(\r?\n[ \t].*)*)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
			// Unfolds by replacing each line break and its leading whitespace with one space, so
			// "a\r\n b" becomes "a b".
			string value = Regex.Replace(m.Groups[1].Value, @"\r?\n[ \t]+", " ").TrimEnd('\r');
			// Whitespace between two adjacent encoded words is dropped, so text split across them
			// joins up.
			value = Regex.Replace(value, @"(?<=\?=)\s+(?==\?)", "");
			// Only B (base64) encoded words are decoded, each with the charset named inside the
			// word.
			return Regex.Replace(value, @"=\?([^?]+)\?[Bb]\?([^?]*)\?=",
				e => Encoding.GetEncoding(e.Groups[1].Value).GetString(Convert.FromBase64String(e.Groups[2].Value)));
		}

		// 本文 (Content-Transfer-Encoding が base64 なら戻し、Content-Type の charset で読む)
		private static string Body(string mail)
		{
			string[] parts = Regex.Split(mail, @"\r?\n\r?\n");
			// Everything after the header is the body; any later blank lines are rejoined as
			// "\n\n".
			string body = string.Join("\n\n", parts.Skip(1));
			// Takes the first charset= value in the header, quoted or not.
			string charset = Regex.Match(parts[0], "charset=\"?([^\";\\s]+)", RegexOptions.IgnoreCase).Groups[1].Value;
			// A body that is not base64 is turned back into its raw bytes through Latin-1, then
			// decoded with the charset.
			byte[] bytes = Header(mail, "Content-Transfer-Encoding").ToLower() == "base64"
				? Convert.FromBase64String(body) : Encoding.GetEncoding(28591).GetBytes(body);
			return Encoding.GetEncoding(charset).GetString(bytes);
		}
	}
}
