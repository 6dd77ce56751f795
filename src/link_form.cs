/*
 * Dialog that builds an HTML opening anchor tag from a typed URL and a chosen window target. Load
 * preselects the first target entry; OK writes the tag to a fixed-name file in the user's temp
 * folder using code page 932 and closes, while Cancel closes without writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace auction_support
{
	/// <summary>
	/// link_form の概要の説明です。
	/// </summary>
	public class link_form : System.Windows.Forms.Form
	{
        private System.Windows.Forms.TextBox txt_link_url;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cansel;
        private System.Windows.Forms.ComboBox cmbbox_window;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components;

        public link_form()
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(link_form));
            txt_link_url = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            cmbbox_window = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            btn_ok = new System.Windows.Forms.Button();
            btn_cansel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_link_url
            // 
            txt_link_url.Location = new System.Drawing.Point(96, 16);
            txt_link_url.Name = "txt_link_url";
            txt_link_url.Size = new System.Drawing.Size(288, 19);
            txt_link_url.TabIndex = 0;
            txt_link_url.Text = "http://";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(8, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(88, 19);
            label1.TabIndex = 1;
            label1.Text = "リンク先URL　　：";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbbox_window
            // 
            cmbbox_window.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbbox_window.Items.AddRange(new object[] {
														  "新しいウィンドウ",
														  "現在のウィンドウ"});
            cmbbox_window.Location = new System.Drawing.Point(96, 40);
            cmbbox_window.Name = "cmbbox_window";
            cmbbox_window.Size = new System.Drawing.Size(144, 20);
            cmbbox_window.TabIndex = 1;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(8, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(88, 20);
            label2.TabIndex = 3;
            label2.Text = "対象ウィンドウ　：";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_ok
            // 
            btn_ok.Location = new System.Drawing.Point(224, 72);
            btn_ok.Name = "btn_ok";
            btn_ok.TabIndex = 2;
            btn_ok.Text = "OK";
            btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cansel
            // 
            btn_cansel.Location = new System.Drawing.Point(312, 72);
            btn_cansel.Name = "btn_cansel";
            btn_cansel.TabIndex = 3;
            btn_cansel.Text = "キャンセル";
            btn_cansel.Click += new System.EventHandler(this.btn_cansel_Click);
            // 
            // link_form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(394, 103);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  btn_ok,
																		  label2,
																		  cmbbox_window,
																		  label1,
																		  txt_link_url,
																		  btn_cansel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "link_form";
            this.Text = "リンクタグ設定 - AuctionSupport";
            this.Load += new System.EventHandler(this.link_form_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void link_form_Load(object sender, System.EventArgs e)
        {
            // Index 0 is the new-window entry, so unless the user changes it, OK adds
            // target="_blank".
            cmbbox_window.SelectedIndex = 0;
        }

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            string tag = "";
            tag = tag + "<a href=\"" + txt_link_url.Text + "\"";
            if (cmbbox_window.SelectedIndex == 0)
            {
                tag = tag + " target=\"_blank\""; // 0は「新しいウィンドウ」
            }
            tag = tag + ">";

            // Passing false overwrites rather than appends, so the file holds only the latest tag.
            System.IO.StreamWriter objSW = new System.IO.StreamWriter(System.IO.Path.GetTempPath() + @"\auction_support_tag_file.tmp", false, System.Text.Encoding.GetEncoding(932));
            objSW.Write(tag);
            objSW.Close();

            this.Close();
       }

        private void btn_cansel_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves any existing tag file untouched.
            this.Close();
        }
    }
}
