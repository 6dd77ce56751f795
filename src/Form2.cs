/*
 * Previews a generated listing page and lets the user copy its source. Form2_Load points the
 * embedded browser at auction_support_exhibit_file.tmp in the temp folder. btn_copy_Click reads
 * that same file as code page 932 (Shift_JIS) text and puts it on the clipboard, so the file must
 * already be written before the form is shown.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace auction_support
{
	/// <summary>
	/// Form2 の概要の説明です。
	/// 出品フォームのプレビュー画面です。
	/// </summary>
	public class Form2 : System.Windows.Forms.Form
	{
        private AxSHDocVw.AxWebBrowser axWebBrowser1;
        private System.Windows.Forms.Button btn_copy;
        private System.Windows.Forms.Button btn_close;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components;

        public Form2()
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
            axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            btn_copy = new System.Windows.Forms.Button();
            btn_close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(axWebBrowser1)).BeginInit();
            this.SuspendLayout();
            // 
            // axWebBrowser1
            // 
            axWebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            axWebBrowser1.Enabled = true;
            axWebBrowser1.Location = new System.Drawing.Point(8, 8);
            axWebBrowser1.Name = "axWebBrowser1";
            axWebBrowser1.Size = new System.Drawing.Size(616, 400);
            axWebBrowser1.TabIndex = 0;
            // 
            // btn_copy
            // 
            btn_copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_copy.Location = new System.Drawing.Point(456, 416);
            btn_copy.Name = "btn_copy";
            btn_copy.TabIndex = 1;
            btn_copy.Text = "コピー";
            btn_copy.Click += new System.EventHandler(this.btn_copy_Click);
            // 
            // btn_close
            // 
            btn_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_close.Location = new System.Drawing.Point(544, 416);
            btn_close.Name = "btn_close";
            btn_close.TabIndex = 2;
            btn_close.Text = "閉じる";
            btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Form2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(632, 447);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  btn_close,
																		  btn_copy,
																		  axWebBrowser1});
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.Text = "出品フォームプレビュー - AuctionSupport";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((System.ComponentModel.ISupportInitialize)(axWebBrowser1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void Form2_Load(object sender, System.EventArgs e)
        {
            // 出品フォームのファイルを表示する
            object obj = null;
            // The four ref arguments fill the optional parameters of the COM Navigate call (flags,
            // target frame, post data, headers). Passing the same null object leaves all of them
            // unset.
            axWebBrowser1.Navigate(System.IO.Path.GetTempPath() + @"\auction_support_exhibit_file.tmp", ref obj, ref obj, ref obj, ref obj);
        }

        // クリップボードにコピー
        private void btn_copy_Click(object sender, System.EventArgs e)
        {
            // Any failure here, such as a missing temp file, is caught and ignored, so the button
            // then does nothing and shows no message.
            try
            {
                StreamReader sr = new StreamReader(System.IO.Path.GetTempPath() + @"\auction_support_exhibit_file.tmp", Encoding.GetEncoding(932));
                string exhibit_str = sr.ReadToEnd();
                sr.Close();

                // Passing true keeps the text on the clipboard after this application exits.
                Clipboard.SetDataObject(exhibit_str, true);
            }
            catch
            {
            }
        }

        private void btn_close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
