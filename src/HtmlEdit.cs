using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace HTML_design
{
	/// <summary>
	/// HtmlEdit の概要の説明です。
	/// 簡易HTMLエディット（拡大編集）画面です。
	/// </summary>
	public class HtmlEdit : System.Windows.Forms.Form
	{
        private System.Windows.Forms.TextBox txt_html;
        private System.Windows.Forms.Button btn_bold;
        private System.Windows.Forms.Button btn_italic;
        private System.Windows.Forms.Button btn_center;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cansel;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components;

        public HtmlEdit()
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
            txt_html = new System.Windows.Forms.TextBox();
            btn_bold = new System.Windows.Forms.Button();
            btn_italic = new System.Windows.Forms.Button();
            btn_center = new System.Windows.Forms.Button();
            btn_ok = new System.Windows.Forms.Button();
            btn_cansel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_html
            // 
            txt_html.AcceptsReturn = true;
            txt_html.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            txt_html.Location = new System.Drawing.Point(8, 40);
            txt_html.Multiline = true;
            txt_html.Name = "txt_html";
            txt_html.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txt_html.Size = new System.Drawing.Size(616, 368);
            txt_html.TabIndex = 0;
            txt_html.Text = "";
            // 
            // btn_bold
            // 
            btn_bold.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            btn_bold.Location = new System.Drawing.Point(8, 8);
            btn_bold.Name = "btn_bold";
            btn_bold.Size = new System.Drawing.Size(40, 23);
            btn_bold.TabIndex = 1;
            btn_bold.Text = "B";
            btn_bold.Click += new System.EventHandler(this.btn_bold_Click);
            // 
            // btn_italic
            // 
            btn_italic.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            btn_italic.Location = new System.Drawing.Point(56, 8);
            btn_italic.Name = "btn_italic";
            btn_italic.Size = new System.Drawing.Size(40, 23);
            btn_italic.TabIndex = 2;
            btn_italic.Text = "I";
            btn_italic.Click += new System.EventHandler(this.btn_italic_Click);
            // 
            // btn_center
            // 
            btn_center.Location = new System.Drawing.Point(104, 8);
            btn_center.Name = "btn_center";
            btn_center.Size = new System.Drawing.Size(64, 23);
            btn_center.TabIndex = 3;
            btn_center.Text = "CENTER";
            btn_center.Click += new System.EventHandler(this.btn_center_Click);
            // 
            // btn_ok
            // 
            btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_ok.Location = new System.Drawing.Point(456, 416);
            btn_ok.Name = "btn_ok";
            btn_ok.TabIndex = 4;
            btn_ok.Text = "OK";
            btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cansel
            // 
            btn_cansel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btn_cansel.Location = new System.Drawing.Point(544, 416);
            btn_cansel.Name = "btn_cansel";
            btn_cansel.TabIndex = 5;
            btn_cansel.Text = "キャンセル";
            btn_cansel.Click += new System.EventHandler(this.btn_cansel_Click);
            // 
            // HtmlEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(632, 447);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  btn_cansel,
																		  btn_ok,
																		  btn_center,
																		  btn_italic,
																		  btn_bold,
																		  txt_html});
            this.MinimizeBox = false;
            this.Name = "HtmlEdit";
            this.Text = "簡易HTMLエディット - AuctionSupport";
            this.Load += new System.EventHandler(this.HtmlEdit_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void HtmlEdit_Load(object sender, System.EventArgs e)
        {
            bool selection;

            //	１行目　Selectionのできるなし
            //	２行目以降　書式を変換したい文字列
            StreamReader sr = new StreamReader(System.IO.Path.GetTempPath() + "\\AuctionSupport_HtmlEditFile.tmp", Encoding.GetEncoding(932));
            // Only the exact text "True" enables the tag buttons. "true", any other text, or the
            // null returned for an empty file leaves them disabled.
            selection = (sr.ReadLine() == "True");
            // ReadToEnd keeps all remaining lines with their line breaks, so the multi-line box
            // shows the fragment as it was written.
            txt_html.Text = sr.ReadToEnd();
            sr.Close();

            // Selectionが使えないときはタグボタンを使えなくする
            btn_bold.Enabled = selection;
            btn_italic.Enabled = selection;
            btn_center.Enabled = selection;
        }

        /// <summary>
        /// 選択している文字列をタグで囲む
        /// </summary>
        private void tag_set(string start_tag, string end_tag)
        {
            // Replaces the selection with the wrapped text. For example, selecting "abc" and
            // pressing B gives "<b>abc</b>"; with nothing selected, the empty pair "<b></b>" is
            // inserted at the caret.
            txt_html.SelectedText = start_tag + txt_html.SelectedText + end_tag;
            // Clicking the button took focus from the text box, so focus is handed back for
            // further typing.
            txt_html.Focus();
        }

        private void btn_bold_Click(object sender, System.EventArgs e)
        {
            tag_set("<b>", "</b>");
        }

        private void btn_italic_Click(object sender, System.EventArgs e)
        {
            tag_set("<i>", "</i>");
        }

        private void btn_center_Click(object sender, System.EventArgs e)
        {
            tag_set("<center>", "</center>");
        }

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            // 変換した文字列をファイルに書き込む
            StreamWriter sw = new StreamWriter(System.IO.Path.GetTempPath() + "\\AuctionSupport_HtmlEditotFile.tmp", false, Encoding.GetEncoding(932));
            // The text is written as one block with no line break added. The writer above
            // overwrites rather than appends and uses code page 932, as the reader does.
            sw.Write(txt_html.Text);
            sw.Close();

            this.Close();
        }

        private void btn_cansel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
