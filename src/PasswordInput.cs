/*
 * Asks for the POP authentication password. On OK, the typed text is passed through
 * Class1.PasswordEndec, and the result plus CRLF overwrites as_poppassword.tmp in the temp folder,
 * using code page 932. Cancel closes without touching that file.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace auction_support
{
	/// <summary>
	/// PasswordInput の概要の説明です。
	/// POP認証のパスワード入力画面です。
	/// </summary>
	public class PasswordInput : System.Windows.Forms.Form
	{
        /// <summary>
        /// Masked with '*' so the password is not shown while it is typed.
        /// </summary>
        private System.Windows.Forms.TextBox txt_password;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cansel;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components;

        public PasswordInput()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            txt_password = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            btn_ok = new System.Windows.Forms.Button();
            btn_cansel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_password
            // 
            txt_password.Location = new System.Drawing.Point(96, 16);
            txt_password.Name = "txt_password";
            txt_password.PasswordChar = '*';
            txt_password.Size = new System.Drawing.Size(200, 19);
            txt_password.TabIndex = 0;
            txt_password.Text = "";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(8, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(88, 19);
            label1.TabIndex = 3;
            label1.Text = "パスワード　　：";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_ok
            // 
            btn_ok.Location = new System.Drawing.Point(136, 48);
            btn_ok.Name = "btn_ok";
            btn_ok.TabIndex = 1;
            btn_ok.Text = "OK";
            btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cansel
            // 
            btn_cansel.Location = new System.Drawing.Point(224, 48);
            btn_cansel.Name = "btn_cansel";
            btn_cansel.TabIndex = 2;
            btn_cansel.Text = "キャンセル";
            btn_cansel.Click += new System.EventHandler(this.btn_cansel_Click);
            // 
            // PasswordInput
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(306, 79);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  btn_ok,
																		  label1,
																		  txt_password,
																		  btn_cansel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PasswordInput";
            this.Text = "POPパスワード入力 - AuctionSupport";
            this.ResumeLayout(false);

        }
        #endregion

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            // 入力したパスワードを暗号化してファイルに書き込む
            System.IO.StreamWriter objSW = new System.IO.StreamWriter(System.IO.Path.GetTempPath() + @"\as_poppassword.tmp", false, System.Text.Encoding.GetEncoding(932));
            // The stored line is the output of Class1.PasswordEndec, the same call setup applies
            // to txtPopPassword and txtYahooPassword when saving and loading.
            objSW.Write(Class1.PasswordEndec(txt_password.Text) + "\r\n");
            objSW.Close();

            this.Close();
        }

        private void btn_cansel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
