/*
 * A modal Windows Forms dialog that checks a POP3 login and reports the result through a temp
 * file. On load it reads the server, account and encoded password from a settings temp file, then
 * starts a timer. Each timer tick runs one protocol step over a single TCP connection: greeting,
 * USER, PASS, STAT, QUIT. Every server reply must start with "+OK", and the first failure jumps
 * straight to the final step. The steps share the connection, the reply regex, the growing log
 * text and the success flag. The final tick writes POPAUTH=0 or POPAUTH=1, closes the socket, and
 * either closes the form or leaves it open with its log.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace auction_support
{
	/// <summary>
	/// pop_auth の概要の説明です。
	/// </summary>
	public class pop_auth : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtLog;
		private System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filled from the tenth to thirteenth lines of the mail settings temp file in
        /// pop_auth_Load. PopAuth is read there but not used by the POP steps below.
        /// </summary>
        private string PopAuth;
        private string PopServer;
        private string PopAcount;
        /// <summary>
        /// Holds the decoded password. An empty string makes PopPass prompt for it before sending
        /// PASS.
        /// </summary>
        private string PopPassword;
        /// <summary>
        /// Collects every command sent and every reply received, plus status lines. Each step
        /// copies the whole string into txtLog.
        /// </summary>
        private string log = "";
        /// <summary>
        /// Step selector for timer1_Tick: 0 connect, 1 USER, 2 PASS, 3 STAT, 4 QUIT. Any other
        /// value, in practice 5, runs the finishing code.
        /// </summary>
        private int TimerState = 0;
        /// <summary>
        /// Starts true and is set false by any failed step. It decides both the POPAUTH value
        /// written and whether the form closes itself.
        /// </summary>
        private bool PopStatus = true;

    
        /// <summary>
        /// Stays null until PopConnect creates it. The final tick checks for null before closing
        /// it, because the connect step can fail before assignment.
        /// </summary>
        private System.Net.Sockets.TcpClient Server = null;
        /// <summary>
        /// Commands are written as raw bytes to NetStrm. Replies are read line by line through
        /// RdStrm, which wraps the same socket stream.
        /// </summary>
        private System.Net.Sockets.NetworkStream NetStrm;
        private System.IO.StreamReader RdStrm;
        /// <summary>
        /// Built once in pop_auth_Load and shared by all steps.
        /// </summary>
        Regex regex;

		public pop_auth()
		{

			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only designer components are released here; the POP connection is closed by the
			// final timer step instead.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナ生成コード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(pop_auth));
			this.txtLog = new System.Windows.Forms.TextBox();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.btnClose = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtLog
			// 
			this.txtLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtLog.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtLog.Location = new System.Drawing.Point(8, 64);
			this.txtLog.Multiline = true;
			this.txtLog.Name = "txtLog";
			this.txtLog.ReadOnly = true;
			this.txtLog.Size = new System.Drawing.Size(296, 144);
			this.txtLog.TabIndex = 0;
			this.txtLog.TabStop = false;
			this.txtLog.Text = "";
			// 
			// txtStatus
			// 
			this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtStatus.Cursor = System.Windows.Forms.Cursors.Default;
			this.txtStatus.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.txtStatus.Location = new System.Drawing.Point(8, 8);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ReadOnly = true;
			this.txtStatus.Size = new System.Drawing.Size(296, 22);
			this.txtStatus.TabIndex = 1;
			this.txtStatus.TabStop = false;
			this.txtStatus.Text = "textBox1";
			// 
			// timer1
			// 
			this.timer1.Interval = 300;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.Location = new System.Drawing.Point(224, 216);
			this.btnClose.Name = "btnClose";
			this.btnClose.TabIndex = 0;
			this.btnClose.Text = "閉じる";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(100, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "通信ログ";
			// 
			// pop_auth
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(312, 246);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.label1,
																		  this.btnClose,
																		  this.txtStatus,
																		  this.txtLog});
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "pop_auth";
			this.Text = "POP認証";
			this.Load += new System.EventHandler(this.pop_auth_Load);
			this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Reads the settings, disables the close button and starts the timer on a 50 ms interval.
        /// The first network step therefore runs on a later tick, after the form has been shown,
        /// rather than blocking inside Load.
        /// </summary>
        private void pop_auth_Load(object sender, System.EventArgs e)
        {
            // Code page 932 is Shift_JIS. A missing file throws here, and Load does not catch it.
            StreamReader reader = new StreamReader(System.IO.Path.GetTempPath() + "\\auction_support_mail_file.tmp", System.Text.Encoding.GetEncoding(932));
            // The first nine lines of the settings file are skipped; only the four lines after
            // them are used here.
            reader.ReadLine();
            reader.ReadLine();
            reader.ReadLine();
            reader.ReadLine();
            reader.ReadLine();
            reader.ReadLine();
            reader.ReadLine();
            reader.ReadLine();
            reader.ReadLine();
            PopAuth = reader.ReadLine();
            PopServer = reader.ReadLine();
            PopAcount = reader.ReadLine();
            // The stored password is passed through Class1.PasswordEndec before use.
            PopPassword = Class1.PasswordEndec(reader.ReadLine());
            reader.Close();

            btnClose.Enabled = false;

            // Anchored at the start, so a reply such as "+OK ready" passes and "-ERR" or any other
            // text fails.
            regex = new Regex("^[+]OK");

            txtStatus.Text = "POP Serverへ接続中";
            log = log + txtStatus.Text + "\r\n";
            txtLog.Text = log;
             
            TimerState = 0;
            timer1.Interval = 50;
            timer1.Enabled = true;

        }

        /// <summary>
        /// Connects, reads the single greeting line and checks it against the regex. It returns
        /// false after showing a warning if the reply is not "+OK" or anything throws. If the
        /// server closes without a line, ReadLine returns null and IsMatch throws, which lands in
        /// the catch branch.
        /// </summary>
        private bool PopConnect()
        {
            try
            {
                // Port 110 is the standard unencrypted POP3 port.
                Server = new TcpClient(PopServer, 110);
                NetStrm = Server.GetStream();
                RdStrm = new StreamReader(Server.GetStream());

                String result = RdStrm.ReadLine();
                log = log + result + "\r\n";
                txtLog.Text = log;

                // Only the first reply line is examined. Multi-line replies are never expected in
                // this sequence.
                if (regex.IsMatch(result) == false)
                {
                    txtStatus.Text = "POP Serverへ接続失敗";
                    System.Windows.Forms.MessageBox.Show("POPサーバー初期化エラーです。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("POP認証に失敗しました。\r\nPOPサーバー名か、ネットワークの接続を確認してください。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends USER with the account name and checks the one-line reply. It relies on PopConnect
        /// having set NetStrm and RdStrm; if they are null, the write throws and the generic
        /// failure message is shown.
        /// </summary>
        private bool PopUser()
        {
            try
            {
                String send = "USER " + PopAcount + "\r\n";
                log = log + send;

                // Encoding.ASCII turns any non-ASCII character in the account into '?'.
                System.Byte[] sendBytes = Encoding.ASCII.GetBytes(send.ToCharArray());
                NetStrm.Write(sendBytes, 0, sendBytes.Length);

                String result = RdStrm.ReadLine();
                log = log + result + "\r\n";
                txtLog.Text = log;

                if (regex.IsMatch(result) == false)
                {
                    txtStatus.Text = "POP Serverへログイン失敗";
                    System.Windows.Forms.MessageBox.Show("ユーザー名送信エラーです。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("POP認証に失敗しました。\r\nPOPサーバー名か、ネットワークの接続を確認してください。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends PASS and checks the reply. When no password was stored, it first shows
        /// PasswordInput modally, then reads and decodes the first line of as_poppassword.tmp and
        /// deletes that file. Any error while reading leaves the password empty, and PASS is still
        /// sent with it.
        /// </summary>
        private bool PopPass()
        {
            if (PopPassword == "")
            {
                PasswordInput dlg = new PasswordInput();
                dlg.ShowDialog(this);
                dlg.Dispose();

                // ファイルを読込、パスワードを取得する。
                try
                {
                    StreamReader reader = new StreamReader(System.IO.Path.GetTempPath() + "\\as_poppassword.tmp", System.Text.Encoding.GetEncoding(932));
                    PopPassword = Class1.PasswordEndec(reader.ReadLine());
                    reader.Close();
                    // The temp file is removed only after a successful read; if the read throws,
                    // the delete is skipped as well.
                    System.IO.File.Delete(System.IO.Path.GetTempPath() + "\\as_poppassword.tmp");
                }
                catch
                {
                    PopPassword = "";
                }
            }

            try
            {
                String send = "PASS " + PopPassword + "\r\n";
                // The real password goes to the server, but the log, and so the on-screen text,
                // only shows asterisks.
                log = log + "PASS **** \r\n";

                System.Byte[] sendBytes = Encoding.ASCII.GetBytes(send.ToCharArray());
                NetStrm.Write(sendBytes, 0, sendBytes.Length);

                String result = RdStrm.ReadLine();
                log = log + result + "\r\n";
                txtLog.Text = log;

                if (regex.IsMatch(result) == false)
                {
                    txtStatus.Text = "パスワード認証失敗";
                    System.Windows.Forms.MessageBox.Show("パスワード認証エラーです。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("POP認証に失敗しました。\r\nPOPサーバー名か、ネットワークの接続を確認してください。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends STAT after login. Only the "+OK" prefix is checked; the message counts in the
        /// reply are ignored.
        /// </summary>
        private bool PopStatusCheck()
        {
            try
            {
                String send = "STAT\r\n";
                log = log + send;

                System.Byte[] sendBytes = Encoding.ASCII.GetBytes(send.ToCharArray());
                NetStrm.Write(sendBytes, 0, sendBytes.Length);

                String result = RdStrm.ReadLine();
                log = log + result + "\r\n";
                txtLog.Text = log;

                if (regex.IsMatch(result) == false)
                {
                    txtStatus.Text = "ステータス確認失敗";
                    System.Windows.Forms.MessageBox.Show("ステータス確認エラーです。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("POP認証に失敗しました。\r\nPOPサーバー名か、ネットワークの接続を確認してください。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends QUIT. A rejected QUIT still marks the whole check as failed, even though PASS
        /// succeeded.
        /// </summary>
        private bool PopDisConnect()
        {
            try
            {
                String send = "QUIT\r\n";
                log = log + send;

                System.Byte[] sendBytes = Encoding.ASCII.GetBytes(send.ToCharArray());
                NetStrm.Write(sendBytes, 0, sendBytes.Length);

                String result = RdStrm.ReadLine();
                log = log + result + "\r\n";
                txtLog.Text = log;

                if (regex.IsMatch(result) == false)
                {
                    txtStatus.Text = "POP Server切断失敗";
                    System.Windows.Forms.MessageBox.Show("POP Server切断エラーです。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("POP認証に失敗しました。\r\nPOPサーバー名か、ネットワークの接続を確認してください。", "POP認証 - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Drives the sequence as a state machine. Each step tick disables the timer, runs one
        /// blocking call, sets the next state, re-enables the timer and returns, so only one step
        /// runs per tick. A full success takes six ticks, 0 through 4 and then 5. A USER failure
        /// takes three: 0, 1, then 5 with PopStatus false.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            bool result = true;
            string EndStatus;

            // カーソルを砂時計にする。
            Cursor oldCursor = Cursor.Current;

            // 通信ダイアログ開始（接続、ログイン、通信、切断）
            if (TimerState == 0)
            {
                // タイマー停止
                timer1.Enabled = false;
                oldCursor = Cursor.Current;
                // The wait cursor is set only in the connect step; the final tick restores the
                // cursor captured at its own start.
                Cursor.Current = Cursors.WaitCursor;

                // On failure, PopConnect has already shown its message box, so this branch only
                // records the failure.
                result = PopConnect();
                if (result == true)
                {
                    txtStatus.Text = "POP Serverへログイン中";
                    log = log + txtStatus.Text + "\r\n";
                
                    TimerState = 1;

                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
                else
                {
                    // Skipping to 5 bypasses the remaining commands, and the finishing code still
                    // writes the result file.
                    PopStatus = false;
                    TimerState = 5;
                
                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }

            }

            // 次回通信
            if (TimerState == 1)
            {
                // タイマー停止
                timer1.Enabled = false;

                result = PopUser();
                if (result == true)
                {
                    txtStatus.Text = "パスワード認証中";
                    log = log + txtStatus.Text + "\r\n";
                
                    TimerState = 2;

                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
                else
                {
                    PopStatus = false;
                    TimerState = 5;
                
                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
            }
            // Same pattern as the steps above; the next status text is logged before the step that
            // it names runs.
            if (TimerState == 2)
            {
                // タイマー停止
                timer1.Enabled = false;

                result = PopPass();
                if (result == true)
                {
                    txtStatus.Text = "ステータス確認中";
                    log = log + txtStatus.Text + "\r\n";
                
                    TimerState = 3;

                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
                else
                {
                    PopStatus = false;
                    TimerState = 5;
                
                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
            }
            if (TimerState == 3)
            {
                // タイマー停止
                timer1.Enabled = false;

                result = PopStatusCheck();
                if (result == true)
                {
                    txtStatus.Text = "切断中";
                    log = log + txtStatus.Text + "\r\n";
                
                    TimerState = 4;

                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
                else
                {
                    PopStatus = false;
                    TimerState = 5;
                
                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
            }
            // Only this success branch reaches state 5 with PopStatus still true.
            if (TimerState == 4)
            {
                // タイマー停止
                timer1.Enabled = false;

                result = PopDisConnect();
                if (result == true)
                {
                    txtStatus.Text = "認証成功";
                    log = log + txtStatus.Text + "\r\n";
                
                    TimerState = 5;

                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
                else
                {
                    PopStatus = false;
                    TimerState = 5;
                
                    // タイマー開始
                    timer1.Enabled = true;
                    return;
                }
            }

            // タイマー停止
            timer1.Enabled = false;

            // PopAUTH=0
            if (PopStatus == true)
                EndStatus = "POPAUTH=0";
            else
                EndStatus = "POPAUTH=1";

            // ファイルへ成功・失敗を出力
            StreamWriter writer = new StreamWriter(System.IO.Path.GetTempPath() + "\\auction_support_pop_auth_file.tmp", false, System.Text.Encoding.GetEncoding(932));

            // The result file is overwritten, not appended to, and holds only "POPAUTH=0"
            // (success) or "POPAUTH=1" (failure), with no line break.
            writer.Write(EndStatus);
            writer.Close();

            // POP Serverとの接続を閉じる
            if (Server != null)
                Server.Close();

            // カーソルを元に戻す。
            Cursor.Current = oldCursor;

            // 成功なら、画面を閉じて終了
            if (PopStatus == true)
            {
                // On success the form closes without the user seeing the final log.
                Close();
                return;
            }

            // 失敗なら、エラー終了
            txtLog.Text = log;
            // After a failure, the close button is the only way out, and the full log stays
            // visible.
            btnClose.Enabled = true;

            return;
        }

        /// <summary>
        /// Enabled only after a failed run, so this closes the form once the result file is
        /// written.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();

            return;
        }
    }
}
