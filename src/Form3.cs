/*
 * Loads a mail draft from a Shift_JIS temp file written elsewhere, lets the user edit recipients,
 * sender, subject and body, and then sends it or hands it to an outside mail program. Form3_Load
 * reads the draft lines in a fixed order into fields and text boxes, and btnSendMail_Click and the
 * SendMail_ methods later read those same values. MailProg picks the path: "0" sends over SMTP
 * through System.Web.Mail, "1" and "2" run the program at MailProgPath with arguments, and "3"
 * passes a body file to a program without waiting for it. The close button deletes the temp files.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Web.Mail;

namespace auction_support
{
	public class Form3 : System.Windows.Forms.Form
	{

		private System.Windows.Forms.TextBox txt_guide_mail;
		private System.Windows.Forms.Button btn_close;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btn_copy;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtSubject;
		private System.Windows.Forms.Button btnSendMail;
		private System.Windows.Forms.TextBox txtMailTo;
		private System.Windows.Forms.TextBox txtMailBcc;
		private System.Windows.Forms.TextBox txtStatus;
		private System.Windows.Forms.Label lblTo;
		private System.Windows.Forms.Label lblBcc;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TextBox txtMailFromName;
		private System.Windows.Forms.TextBox txtMailFromAddr;
		private System.Windows.Forms.Label lblFromName;

		// 親フォームが生成したコンポーネント
		private System.ComponentModel.Container components;

		/// <summary>
		/// Built in btnSendMail_Click as the bare address or as "Name&lt;address&gt;"; only
		/// SendMail_CDO and SendMail_SMail read it.
		/// </summary>
		private string MailFrom = "";

		private string StrSmtpServer;
		/// <summary>
		/// Chooses the send path and the field states in Form3_Load; compared as the strings "0" to
		/// "3".
		/// </summary>
		private string MailProg;
		private string MailProgPath;
		
		/// <summary>
		/// Set in Form3_Load from StrMailPriorityNum: "0" gives "1", "2" gives "5", anything else
		/// gives "3"; applied only when StrMailPriorityEn is "True".
		/// </summary>
		private string StrMailPriority = "";
		private string StrMailPriorityEn = "";
		private string StrMailPriorityNum = "";
		/// <summary>
		/// Extra arguments taken verbatim from the draft file and appended to the SendMail_SMail
		/// and SendMail_SSMail command lines when not empty.
		/// </summary>
		private string CommandOption = "";

		/// <summary>
		/// The string "True" makes btnSendMail_Click show the pop_auth dialog before sending;
		/// PopAcount becomes the user= entry of the SendMail_SSMail settings file.
		/// </summary>
		private string PopAuth;
		private string PopServer;
		private string PopAcount;
		private string PopPassword;


		public Form3()
		{
			// フォームデザイナサポートに必要です。
			InitializeComponent();
			
		}

		// リソースのクリーンアップ処理
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成したコード
		// デザイナサポートに必要なメソッド
		// このメソッドの内容をソース コードエディタで修正しないでください。
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form3));
			this.txt_guide_mail = new System.Windows.Forms.TextBox();
			this.btn_close = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.btn_copy = new System.Windows.Forms.Button();
			this.txtSubject = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblTo = new System.Windows.Forms.Label();
			this.lblBcc = new System.Windows.Forms.Label();
			this.txtMailTo = new System.Windows.Forms.TextBox();
			this.txtMailBcc = new System.Windows.Forms.TextBox();
			this.btnSendMail = new System.Windows.Forms.Button();
			this.txtStatus = new System.Windows.Forms.TextBox();
			this.txtMailFromName = new System.Windows.Forms.TextBox();
			this.lblFromName = new System.Windows.Forms.Label();
			this.txtMailFromAddr = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// txt_guide_mail
			//
			this.txt_guide_mail.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txt_guide_mail.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.txt_guide_mail.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.txt_guide_mail.Location = new System.Drawing.Point(0, 80);
			this.txt_guide_mail.Multiline = true;
			this.txt_guide_mail.Name = "txt_guide_mail";
			this.txt_guide_mail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_guide_mail.Size = new System.Drawing.Size(568, 232);
			this.txt_guide_mail.TabIndex = 5;
			this.txt_guide_mail.Text = "";
			this.txt_guide_mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			this.txt_guide_mail.TextChanged += new System.EventHandler(this.txt_guide_mail_TextChanged);

			//
			// btn_close
			//
			this.btn_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;

			this.btn_close.Location = new System.Drawing.Point(424, 352);
			this.btn_close.Name = "btn_close";
			this.btn_close.Size = new System.Drawing.Size(120, 23);
			this.btn_close.TabIndex = 8;
			this.btn_close.Text = "閉じる";
			this.btn_close.Click += new System.EventHandler(this.button1_Click);

			//
			// label1
			//
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom 
				| System.Windows.Forms.AnchorStyles.Right);
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label1.Location = new System.Drawing.Point(224, 320);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(336, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "本ツールによって作成された文書内のPR文は削除しないでください。";

			//
			// label2
			//
			this.label2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom 
				| System.Windows.Forms.AnchorStyles.Right);
			this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.label2.Location = new System.Drawing.Point(224, 336);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(344, 16);
			this.label2.TabIndex = 0;
			this.label2.Text = "削除をご希望の場合はヘルプファイル内の利用規約を参照ください。";

			//
			// btn_copy
			//
			this.btn_copy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;

			this.btn_copy.Location = new System.Drawing.Point(168, 352);
			this.btn_copy.Name = "btn_copy";
			this.btn_copy.Size = new System.Drawing.Size(120, 23);
			this.btn_copy.TabIndex = 7;
			this.btn_copy.Text = "クリップボードにコピー";
			this.btn_copy.Click += new System.EventHandler(this.btn_copy_Click);
			//
			// txtSubject
			//
			this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtSubject.Location = new System.Drawing.Point(56, 56);
			this.txtSubject.Name = "txtSubject";
			this.txtSubject.Size = new System.Drawing.Size(504, 19);
			this.txtSubject.TabIndex = 4;
			this.txtSubject.Text = "";
			this.txtSubject.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(8, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 16);
			this.label3.TabIndex = 5;
			this.label3.Text = "件名";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblTo
			//
			this.lblTo.Location = new System.Drawing.Point(8, 8);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(32, 16);
			this.lblTo.TabIndex = 6;
			this.lblTo.Text = "To : ";
			this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lblBcc
			//
			this.lblBcc.Location = new System.Drawing.Point(288, 8);
			this.lblBcc.Name = "lblBcc";
			this.lblBcc.Size = new System.Drawing.Size(32, 16);
			this.lblBcc.TabIndex = 6;
			this.lblBcc.Text = "Bcc :";
			this.lblBcc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtMailTo
			//
			this.txtMailTo.Location = new System.Drawing.Point(56, 8);
			this.txtMailTo.Name = "txtMailTo";
			this.txtMailTo.Size = new System.Drawing.Size(224, 19);
			this.txtMailTo.TabIndex = 0;
			this.txtMailTo.Text = "";
			this.txtMailTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			//
			// txtMailBcc
			//
			this.txtMailBcc.Location = new System.Drawing.Point(336, 8);
			this.txtMailBcc.Name = "txtMailBcc";
			this.txtMailBcc.Size = new System.Drawing.Size(224, 19);
			this.txtMailBcc.TabIndex = 1;
			this.txtMailBcc.Text = "";
			this.txtMailBcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			//
			// btnSendMail
			//
			this.btnSendMail.Anchor = System.Windows.Forms.AnchorStyles.Bottom;

			this.btnSendMail.Location = new System.Drawing.Point(32, 352);
			this.btnSendMail.Name = "btnSendMail";
			this.btnSendMail.Size = new System.Drawing.Size(120, 23);
			this.btnSendMail.TabIndex = 6;
			this.btnSendMail.Text = "メール送信";
			this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
			//
			// txtStatus
			//

			this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.txtStatus.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.txtStatus.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));

			this.txtStatus.Location = new System.Drawing.Point(8, 320);
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.ReadOnly = true;
			this.txtStatus.Size = new System.Drawing.Size(208, 23);
			this.txtStatus.TabIndex = 8;
			this.txtStatus.TabStop = false;
			this.txtStatus.Text = "";
			this.txtStatus.TextChanged += new System.EventHandler(this.txtStatus_TextChanged);
			//
			// txtMailFromName
			//
			this.txtMailFromName.Location = new System.Drawing.Point(56, 32);
			this.txtMailFromName.Name = "txtMailFromName";
			this.txtMailFromName.Size = new System.Drawing.Size(224, 19);
			this.txtMailFromName.TabIndex = 2;
			this.txtMailFromName.Text = "";
			this.txtMailFromName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			//
			// lblFromName
			//
			this.lblFromName.Location = new System.Drawing.Point(8, 32);
			this.lblFromName.Name = "lblFromName";
			this.lblFromName.Size = new System.Drawing.Size(48, 16);
			this.lblFromName.TabIndex = 6;
			this.lblFromName.Text = "送信者";
			this.lblFromName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtMailFromAddr
			//
			this.txtMailFromAddr.Location = new System.Drawing.Point(336, 32);
			this.txtMailFromAddr.Name = "txtMailFromAddr";
			this.txtMailFromAddr.Size = new System.Drawing.Size(224, 19);
			this.txtMailFromAddr.TabIndex = 3;
			this.txtMailFromAddr.Text = "";
			this.txtMailFromAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			//
			// label4
			//
			this.label4.Location = new System.Drawing.Point(288, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(48, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "From :";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// Form3
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(568, 381);

			this.Controls.Add(this.txtMailFromAddr);
			this.Controls.Add(this.txtStatus);
			this.Controls.Add(this.btnSendMail);
			this.Controls.Add(this.lblTo);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtSubject);
			this.Controls.Add(this.btn_copy);
			this.Controls.Add(this.btn_close);
			this.Controls.Add(this.txt_guide_mail);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.lblBcc);
			this.Controls.Add(this.txtMailTo);
			this.Controls.Add(this.txtMailBcc);
			this.Controls.Add(this.txtMailFromName);
			this.Controls.Add(this.lblFromName);
			this.Controls.Add(this.label4);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Form3";
			this.Text = "案内メール - AuctionSupport";
			this.Load += new System.EventHandler(this.Form3_Load);
			this.ResumeLayout(false);

		}
		#endregion

		// 読み込み
		private void Form3_Load(object sender, System.EventArgs e)
		{
			// If a file named Contribution sits beside the executable, the two red notice labels
			// are blanked.
			if (File.Exists(Application.StartupPath + "\\Contribution"))
			{
				label1.Text = "";
				label2.Text = "";
			}
			// The lines are read in code page 932, in this order: version, To, From address, Bcc,
			// subject, SMTP server, from name, MailProg, program path, PopAuth, POP server,
			// account, password, the priority flag, the priority number and the command option;
			// everything after that is the body. A missing file, or a first line that is not an
			// integer, throws out of Load.
			StreamReader txt = new StreamReader(Path.GetTempPath() + "\\auction_support_mail_file.tmp", Encoding.GetEncoding(932));

			int version = int.Parse(txt.ReadLine());
			txtMailTo.Text = txt.ReadLine();
			txtMailFromAddr.Text = txt.ReadLine();
			txtMailBcc.Text = txt.ReadLine();
			// Each angle-bracketed run of ASCII letters, digits, spaces, quotes and the listed
			// punctuation is removed from the subject, so "Item <no=12> sold" becomes "Item
			// sold".
			string tmpSubject = txt.ReadLine();

			// 件名コードを除去
            tmpSubject = Regex.Replace(tmpSubject, @"<[0-9a-zA-Z\s""'=_/\+\-:~\.#\@]+>","");
			txtSubject.Text = tmpSubject;

			StrSmtpServer = txt.ReadLine();
			txtMailFromName.Text = txt.ReadLine();
			MailProg = txt.ReadLine();
			MailProgPath = txt.ReadLine();
			PopAuth = txt.ReadLine();
			PopServer = txt.ReadLine();
			PopAcount = txt.ReadLine();
			PopPassword = Class1.PasswordEndec(txt.ReadLine());
			StrMailPriorityEn = txt.ReadLine();
			StrMailPriorityNum = txt.ReadLine();
			CommandOption = txt.ReadLine();

			txt_guide_mail.Text = txt.ReadToEnd();

			txt.Close();

			if (StrMailPriorityNum == "0")
			{
				StrMailPriority = "1";
			}
			else if (StrMailPriorityNum == "1")
			{
				StrMailPriority = "3";
			}
			else if (StrMailPriorityNum == "2")
			{
				StrMailPriority = "5";
			}
			else
			{
				StrMailPriority = "3";
			}

			
			// Puts the caret at the start, so the loaded body is not left selected.
			txt_guide_mail.Select(0,0);
			// MailProg "0" enables sending only for draft files of version 6 or higher; "1" keeps
			// the Bcc field active; "2" keeps the designer defaults.
			if (MailProg == "0")
			{
				if (version < 6)
				{
					btnSendMail.Enabled = false;
				}
				else
				{
					btnSendMail.Enabled = true;
				}
			}
			else if (MailProg == "1")
			{
				txtMailTo.Text = txtMailTo.Text;
				txtMailBcc.Text = txtMailBcc.Text;
				txtMailBcc.Enabled = true;
				lblBcc.Enabled = true;
			}
			else if (MailProg == "2")
			{
			}
			else
			{
				// For any other program, Bcc and both From fields are cleared and disabled, so
				// they pass the Bcc check in btnSendMail_Click, and the button is relabelled for
				// forwarding.
				txtMailBcc.Text = "";
				txtMailBcc.Enabled = false;
				lblBcc.Enabled = false;
				txtMailFromAddr.Text = "";
				txtMailFromAddr.Enabled = false;
				txtMailFromName.Text = "";
				txtMailFromName.Enabled = false;
				btnSendMail.Text = "メーラーへ転送";
			}
			
			// TextBoxに表示する副文書のバイト数をカウント
			Encoding sjis = new ASCIIEncoding();
			sjis = Encoding.GetEncoding("Shift_JIS");

			// Shows the Shift_JIS byte count halved and rounded up, as full-width characters:
			// "あいa" is 5 bytes, so 5/2 + 5%2 = 3.
			txtStatus.Text = (((sjis.GetByteCount(txt_guide_mail.Text) / 2) + (sjis.GetByteCount(txt_guide_mail.Text) % 2))).ToString() + " 文字(全角)";

		}
		// 閉じる
		private void button1_Click(object sender, System.EventArgs e)
		{
			try{
				// Delete errors are swallowed so the form still closes.
				File.Delete(Path.GetTempPath() + "\\as_mailbody.tmp");
			}
			catch{}

			try{
				File.Delete(Path.GetTempPath() + "\\auction_support_mail_file.tmp");
			}
			catch{}

			Close();
		}
		// クリップボードにコピー
		private void btn_copy_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Passing true keeps the text on the clipboard after the application exits;
				// clipboard errors are ignored.
				Clipboard.SetDataObject(txt_guide_mail.Text, true);
			}
			catch
			{
			}
		}


		/// <summary>
		/// Checks the addresses, builds MailFrom, runs the optional POP step, calls the SendMail_
		/// method for MailProg and reports the outcome in txtStatus and on the button.
		/// </summary>
		private void btnSendMail_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.Cursor OldCursor;
			string StrResult = "";
			bool SendResult = true;
			Process Pr = new Process();

			OldCursor = Cursor.Current;

			bool blnMatch = true;
			Regex reg = new Regex(@"^[/\-_\.a-zA-Z0-9]+[@][/\-_\.a-zA-Z0-9]+$");
			Regex regBlat = new Regex(@"^[/\-_\.a-zA-Z0-9]+[@][/\-_\.a-zA-Z0-9]+");

			// 宛先E-mailアドレス書式チェック
			blnMatch = true;
			if (MailProg == "1")
			{
				if (!(regBlat.IsMatch(txtMailTo.Text)))
				{
					blnMatch = false;
				}
			}
			else
			{
				if (!(reg.IsMatch(txtMailTo.Text)))
				{
					blnMatch = false;
				}
			}
			// With MailProg "3" a malformed To address is not reported.
			if (blnMatch == false && MailProg != "3")
			{
				MessageBox.Show("Toに記載のメールアドレスが不正な形式です。", "案内メール送信 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Bcc E-mailアドレス書式チェック
			if (txtMailBcc.Enabled == true && !(reg.IsMatch(txtMailBcc.Text)) & txtMailBcc.Text != "")
			{
				// Reached only when Bcc is enabled and not empty but is not a single address.
				MessageBox.Show("Bccに記載のメールアドレスが不正な形式です。", "案内メール送信 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// 送信者E-mailアドレス書式チェック
			if ((MailProg == "0" | MailProg == "1" | MailProg == "2") &  !(reg.IsMatch(txtMailFromAddr.Text)))
			{
				MessageBox.Show("送信者メールアドレスが不正な形式です。", "案内メール送信 - AuctionSupport", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// 送信元
			if (txtMailFromName.Text == "")
			{
				MailFrom = txtMailFromAddr.Text;
			}
			else
			{
				MailFrom = txtMailFromName.Text + "<" + txtMailFromAddr.Text + ">";
			}
			// The modal pop_auth dialog reports back through a temp file; a first line of
			// "POPAUTH=1" cancels the send. The file is deleted after it is read, and if it is
			// missing the StreamReader throws.
			if (PopAuth == "True")
			{
				pop_auth pa;
				pa = new pop_auth();
				pa.ShowDialog(this);
				pa.Dispose();

				StreamReader txtpa;

				txtpa = new StreamReader(Path.GetTempPath() + "\\auction_support_pop_auth_file.tmp", Encoding.GetEncoding(932));
				StrResult = txtpa.ReadLine();
				txtpa.Close();
				File.Delete(Path.GetTempPath() + "\\auction_support_pop_auth_file.tmp");

				if (StrResult == "POPAUTH=1")
				{
					return;
				}
			}

			// The send runs on the UI thread, so these Update calls repaint the busy text and
			// fields before the handler blocks.
			Cursor.Current = Cursors.WaitCursor;
			btnSendMail.Enabled = false;

			if (MailProg == "0" | MailProg == "1" | MailProg == "2")
			{
				btnSendMail.Text = "送信中";
				txtStatus.Text = "メール送信中";
			}
			else
			{
				btnSendMail.Text = "転送中";
				txtStatus.Text = "メール転送中";
			}
			txtStatus.Update();
			txt_guide_mail.Update();
			txtMailTo.Update();
			txtMailBcc.Update();
			txtMailFromAddr.Update();
			txtMailFromName.Update();
			txtSubject.Update();


			// For a MailProg outside "0" to "3", SendResult stays true and a forwarding success is
			// reported.
			if (MailProg == "0")
			{
				SendResult = SendMail_CDO();
			}
			else if (MailProg == "1")
			{
				SendResult = SendMail_SMail();
			}
			else if (MailProg == "2")
			{
				SendResult = SendMail_SSMail();
			}
			else if (MailProg == "3")
			{
				SendResult = SendMail_Edmax();
			}

			if (MailProg == "0" | MailProg == "1" | MailProg == "2")
			{
				if (SendResult == true)
				{
					txtStatus.Text = "メール送信完了";
				}
				else
				{
					txtStatus.Text = "メール送信失敗";
				}
				btnSendMail.Text = "メール送信";
			}
			else
			{
				if (SendResult == true)
				{
					txtStatus.Text = "メール転送完了";
				}
				else
				{
					txtStatus.Text = "メール転送失敗";
				}
				btnSendMail.Text = "メーラーへ転送";
			}
			Cursor.Current = OldCursor;
			btnSendMail.Enabled = true;

		}

		// CDO.Messageメールコンポーネント - メール送信実行プロシージャ
		private bool SendMail_CDO()
		{	
			// Priority is set only when the flag is "True"; any exception from the server setting
			// or from Send shows a message and returns false.
			MailMessage msg = new MailMessage();

			// 宛先
			msg.To = txtMailTo.Text;
			msg.Bcc = txtMailBcc.Text;

			// 優先度
			if (StrMailPriorityEn == "True")
			{
				if (StrMailPriority == "1")
				{
					msg.Priority = MailPriority.High;
				}
				else if (StrMailPriority == "5")
				{
					msg.Priority = MailPriority.Low;
				}
				else
				{
					msg.Priority = MailPriority.Normal;
				}
			}
			// 送信元
			msg.From = MailFrom;

			// 件名
			msg.Subject = txtSubject.Text;

			// 本文
			msg.Body = txt_guide_mail.Text;

			// 送信
			try
			{
				SmtpMail.SmtpServer = StrSmtpServer;
				SmtpMail.Send(msg);
			}
			catch
			{

				MessageBox.Show("メールの送信に失敗しました。", "案内メール送信 - AuctionSupport");
				return false;
			}

			return true;
		}

		// @Smail - メール送信実行プロシージャ
		private bool SendMail_SMail()
		{
			string starttxt = "";
			string CmdOption = "";
			int PrIntCode;
			string ErrMsg = "";
			Process Pr = new Process();

			try
			{
				// 本文ファイルの書き込み
				StreamWriter txt = new StreamWriter(Path.GetTempPath() + "\\as_mailbody.tmp", false, Encoding.GetEncoding(932));
				txt.Write(txt_guide_mail.Text);
				txt.Close();
				
				// オプション
				starttxt = MailProgPath;
				// Builds arguments such as -hserver -f"from" -s"subject" -p1 -F"bodyfile"
				// to,BCC:bcc, with each inner double quote escaped as \".
				CmdOption = "-h" + StrSmtpServer;	// サーバを指定

				// 送信元
				CmdOption = CmdOption + " -f\"" + MailFrom.Replace("\"", "\\\"") + "\"";
				
				// コマンド文字を作成.
				CmdOption = CmdOption + " -s\"" + txtSubject.Text.Replace("\"", "\\\"") + "\"";	// 件名
				
				// 優先度設定
				if (StrMailPriorityEn == "True")
				{
					CmdOption = CmdOption + " -p" + StrMailPriority;
				}

				// 本文ファイル
				CmdOption = CmdOption + " -F\"" + Path.GetTempPath() + "as_mailbody.tmp\"";
            
				// 送信先
				CmdOption = CmdOption + " " + txtMailTo.Text;

				// BCC
				if (txtMailBcc.Text != "")
				{
					CmdOption = CmdOption + ",BCC:" + txtMailBcc.Text;
				}
				
				if (CommandOption != "")
				{
					CmdOption = CmdOption + " " + CommandOption + " ";
				}
				// メールプログラムへ引数を設定して実行

				Pr.StartInfo.FileName = starttxt;
				Pr.StartInfo.Arguments = CmdOption;
				Pr.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
				Pr.Start();

				// Blocks until the program exits so that its exit code can be checked; the UI does
				// not respond meanwhile.
				Pr.WaitForExit();

				// 終了コード取得
				PrIntCode = Pr.ExitCode;
			}
			catch
			{
				MessageBox.Show("メールプログラムを実行できませんでした。\r\n環境設定のメールパスが正しいか確認してください。", "案内メール送信 - AuctionSupport");
				return false;
			}

			// Exit code 0 is success. Codes 1 to 17 map to Japanese messages, and any other code
			// still fails but shows an empty reason.
			if (PrIntCode == 0)
			{
				// 送信OK
				return true;
			}
			else if (PrIntCode == 1)
				ErrMsg = "送信先の指定が不明です";
			else if (PrIntCode == 2)
				ErrMsg = "本文ファイルが見つかりません";
			else if (PrIntCode == 3)
				ErrMsg = "添付ファイルがみつかりません";
			else if (PrIntCode == 4)
				ErrMsg = "作業ファイルが作れません";
			else if (PrIntCode == 5)
				ErrMsg = "TCP/IPソケットが初期化できません";
			else if (PrIntCode == 6)
				ErrMsg = "ホスト名が解釈できません";
			else if (PrIntCode == 7)
				ErrMsg = "TCP/IPソケットが生成できません";
			else if (PrIntCode == 8)
				ErrMsg = "メールサーバとのコネクションエラー";
			else if (PrIntCode == 9)
				ErrMsg = "メールサーバへの送信エラー";
			else if (PrIntCode == 10)
				ErrMsg = "メールサーバからの受信エラー";
			else if (PrIntCode == 11)
				ErrMsg = "メールサーバハンドリングエラー";
			else if (PrIntCode == 12)
				ErrMsg = "メールサーバが指定されていません";
			else if (PrIntCode == 13)
				ErrMsg = "ホスト名が取得できません";
			else if (PrIntCode == 14)
				ErrMsg = "メモリーオーバーフロー";
			else if (PrIntCode == 15)
				ErrMsg = "エンコードエラー";
			else if (PrIntCode == 16)
				ErrMsg = "不明なエラーです";
			else if (PrIntCode == 17)
				ErrMsg = "オプション指定エラー";

			MessageBox.Show("メールの送信に失敗しました。\r\n\r\nエラー内容\r\n" + ErrMsg, "案内メール送信 - AuctionSupport");

			return false;
		}

		// SSMailメール送受信コンポーネント - メール送信実行プロシージャ
		private bool SendMail_SSMail()
		{
			// Writes ssmail.ini (SMTP host, account, From, Bcc, fixed port 25) into the folder
			// Class1.CutFileName derives from MailProgPath, and writes the body file. It then runs
			// the program and judges the result by ssmail.log: if the log can be read, the send
			// failed and its first line is shown; if reading throws, the send counts as success.
			string starttxt = "";
			string CmdOption = "";
			string iniMsg = "";
			string ErrMsg = "";
			string ErrMsg2 = "";
			string ErrTxt = "";
			int i;
			Process Pr = new Process();
			StreamWriter txt, txt_config;

			try
			{
				// SSMail設定ファイルの書き込み
				iniMsg = "[Setup]\r\n";
				iniMsg = iniMsg + "host=" + StrSmtpServer + "\r\n";
				iniMsg = iniMsg + "user=" + PopAcount + "\r\n";
				iniMsg = iniMsg + "address=" + txtMailFromAddr.Text + "\r\n";
				iniMsg = iniMsg + "name=" + txtMailFromName.Text + "\r\n";
				iniMsg = iniMsg + "bcc=" + txtMailBcc.Text + "\r\n";
				iniMsg = iniMsg + "errdlg=1" + "\r\n";
				iniMsg = iniMsg + "port=25" + "\r\n";
				txt_config = new StreamWriter(Class1.CutFileName(MailProgPath, 3) + "\\ssmail.ini", false, Encoding.GetEncoding(932));
				txt_config.Write(iniMsg);
				txt_config.Close();
				
				// 本文ファイルの書き込み
				txt = new StreamWriter(Path.GetTempPath() + "\\as_mailbody.tmp", false, Encoding.GetEncoding(932));
				txt.Write(txt_guide_mail.Text);
				txt.Close();
				
				// オプション
				starttxt = MailProgPath;
				CmdOption = txtMailTo.Text;	// 送信先
				CmdOption = CmdOption + " \"" + txtSubject.Text.Replace("\"", "\\\"") + "\"";	// 件名
				CmdOption = CmdOption + " \"-f=" + Path.GetTempPath() + "\\as_mailbody.tmp\"";
				if (CommandOption != "")
				{
					CmdOption = CmdOption + " " + CommandOption + " ";
				}
				// SSMAILプロセスへ引数-オプション
				Pr.StartInfo.FileName = starttxt;
				Pr.StartInfo.Arguments = CmdOption;
				Pr.StartInfo.WindowStyle = ProcessWindowStyle.Minimized;
				Pr.Start();

				Pr.WaitForExit();
			}
			catch{
				MessageBox.Show("メールプログラムを実行できませんでした。\r\n環境設定のメールパスが正しいか確認してください。", "案内メール送信 - AuctionSupport");
				return false;}

			//エラーログの読込
			StreamReader txt_log;
			try
			{
				//エラーログファイル読込
				txt_log = new StreamReader(Class1.CutFileName(MailProgPath, 3) + "\\ssmail.log"
				, Encoding.GetEncoding(932));
				ErrMsg2 = txt_log.ReadLine();
				txt_log.Close();

				//エラーログ削除
				File.Delete(Class1.CutFileName(MailProgPath, 3) + "\\ssmail.log");

				//改行変換
				for (i=0;i<ErrMsg2.Length;i++)
					if(ErrMsg2[i]==','){
						// Each comma in the log line becomes a line break in the message.
						ErrTxt +=  "\r\n";}
					else{
						ErrTxt = ErrTxt + ErrMsg2[i];}

				MessageBox.Show("メールの送信に失敗しました。\r\n\r\nエラー内容\r\n" + ErrTxt, "案内メール送信 - AuctionSupport");

				return false;
			}
			catch{
				return true;
			}
		}

		// Edmax - メール送信実行プロシージャ
		private bool SendMail_Edmax()
		{
			// Writes the subject as the first line of the body file, then starts the program
			// without waiting, so true only means the program was launched.
			string starttxt = "";
			string CmdOption = "";
			Process Pr = new Process();

			try
			{
				// 本文ファイルの書き込み
				StreamWriter txt = new StreamWriter(Path.GetTempPath() + "\\as_mailbody.tmp", false, Encoding.GetEncoding(932));
				txt.Write(txtSubject.Text);
				txt.Write("\r\n");
				txt.Write(txt_guide_mail.Text);
				txt.Close();
				
				// オプション
				starttxt = MailProgPath;

				// 送信先
				CmdOption = "/A=" + txtMailTo.Text;
				CmdOption = CmdOption + " /T=1";	// 件名
				CmdOption = CmdOption + " \"" + Path.GetTempPath() + "\\as_mailbody.tmp\"";

				Pr.StartInfo.FileName = starttxt;
				Pr.StartInfo.Arguments = CmdOption;
				Pr.Start();
			}
			catch
			{
				MessageBox.Show("メールプログラムを実行できませんでした。\r\n環境設定のメールパスが正しいか確認してください。", "案内メール送信 - AuctionSupport");
				return false;
			}
			return true;
		}
		// Ctrl+A で全選択
		private void ctrl_a_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control == true)
			{
				if (e.KeyCode.ToString() == "A")
				{
					// Casts ActiveControl to a TextBox, which holds because this handler is
					// attached only to text boxes.
					System.Windows.Forms.TextBox tBox = (System.Windows.Forms.TextBox)this.ActiveControl;
					tBox.SelectAll();
				}
			}
		}

		private void txt_guide_mail_TextChanged(object sender, System.EventArgs e)
		{
			// TextBoxに表示する副文書のバイト数をカウント
			Encoding sjis = new ASCIIEncoding();
			sjis = Encoding.GetEncoding("Shift_JIS");

			// Repeats the full-width count from Form3_Load on every edit, replacing any send
			// status shown in txtStatus.
			txtStatus.Text = (((sjis.GetByteCount(txt_guide_mail.Text) / 2) + (sjis.GetByteCount(txt_guide_mail.Text) % 2))).ToString() + " 文字(全角)";
		}

		private void txtStatus_TextChanged(object sender, System.EventArgs e)
		{
		
		}

	}

}
