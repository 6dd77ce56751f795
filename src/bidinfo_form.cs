/*
 * Collects details of a winning bidder. bidinfo_form_Load fills in the auction ID from the first
 * line of AuctionSupportBidderURL.tmp in the temp folder. OK writes auction ID, bidder name, mail
 * address, price and quantity as five CRLF-terminated lines to AuctionSupportBidderInfo.tmp,
 * overwriting it; cancel closes without writing. Both files use code page 932.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace auction_support
{
	/// <summary>
	/// bidinfo_form の概要の説明です。
	/// 落札者情報の入力画面です。
	/// </summary>
	public class bidinfo_form : System.Windows.Forms.Form
	{
        private System.Windows.Forms.TextBox txt_auction_id;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_bidder_name;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_mail_addr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_bidder_price;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_bit_num;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cansel;
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components;

        public bidinfo_form()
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
            txt_auction_id = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            txt_bidder_name = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txt_mail_addr = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txt_bidder_price = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txt_bit_num = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            btn_ok = new System.Windows.Forms.Button();
            btn_cansel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_auction_id
            // 
            txt_auction_id.Location = new System.Drawing.Point(112, 16);
            txt_auction_id.Name = "txt_auction_id";
            txt_auction_id.Size = new System.Drawing.Size(272, 19);
            txt_auction_id.TabIndex = 0;
            txt_auction_id.Text = "";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(8, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(104, 19);
            label1.TabIndex = 7;
            label1.Text = "オークションID　：";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_bidder_name
            // 
            txt_bidder_name.Location = new System.Drawing.Point(112, 40);
            txt_bidder_name.Name = "txt_bidder_name";
            txt_bidder_name.Size = new System.Drawing.Size(272, 19);
            txt_bidder_name.TabIndex = 1;
            txt_bidder_name.Text = "";
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(8, 40);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(104, 19);
            label2.TabIndex = 8;
            label2.Text = "落札者名　　　　：";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_mail_addr
            // 
            txt_mail_addr.Location = new System.Drawing.Point(112, 64);
            txt_mail_addr.Name = "txt_mail_addr";
            txt_mail_addr.Size = new System.Drawing.Size(272, 19);
            txt_mail_addr.TabIndex = 2;
            txt_mail_addr.Text = "";
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(8, 64);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(104, 19);
            label3.TabIndex = 9;
            label3.Text = "メールアドレス　：";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_bidder_price
            // 
            txt_bidder_price.Location = new System.Drawing.Point(112, 88);
            txt_bidder_price.Name = "txt_bidder_price";
            txt_bidder_price.Size = new System.Drawing.Size(272, 19);
            txt_bidder_price.TabIndex = 3;
            txt_bidder_price.Text = "";
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(8, 88);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(104, 19);
            label4.TabIndex = 10;
            label4.Text = "落札金額　　　　：";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_bit_num
            // 
            txt_bit_num.Location = new System.Drawing.Point(112, 112);
            txt_bit_num.Name = "txt_bit_num";
            txt_bit_num.Size = new System.Drawing.Size(272, 19);
            txt_bit_num.TabIndex = 4;
            txt_bit_num.Text = "";
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(8, 112);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(104, 19);
            label5.TabIndex = 11;
            label5.Text = "落札数量　　　　：";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_ok
            // 
            btn_ok.Location = new System.Drawing.Point(224, 144);
            btn_ok.Name = "btn_ok";
            btn_ok.TabIndex = 5;
            btn_ok.Text = "OK";
            btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cansel
            // 
            btn_cansel.Location = new System.Drawing.Point(312, 144);
            btn_cansel.Name = "btn_cansel";
            btn_cansel.TabIndex = 6;
            btn_cansel.Text = "キャンセル";
            btn_cansel.Click += new System.EventHandler(this.btn_cansel_Click);
            // 
            // bidinfo_form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(394, 175);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  btn_ok,
																		  label1,
																		  txt_auction_id,
																		  label2,
																		  txt_bidder_name,
																		  label3,
																		  txt_mail_addr,
																		  label4,
																		  txt_bidder_price,
																		  label5,
																		  txt_bit_num,
																		  btn_cansel});
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "bidinfo_form";
            this.Text = "落札者情報入力 - AuctionSupport";
            this.Load += new System.EventHandler(this.bidinfo_form_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private void bidinfo_form_Load(object sender, System.EventArgs e)
        {
            // オークションIDを読み込む
            System.IO.StreamReader objSR = new System.IO.StreamReader(System.IO.Path.GetTempPath() + "\\AuctionSupportBidderURL.tmp", System.Text.Encoding.GetEncoding(932));
            // The ID file must exist when the form loads, because opening a missing file throws.
            // Only its first line is used, and an empty file yields null, which leaves the box
            // empty.
            txt_auction_id.Text = objSR.ReadLine();
            objSR.Close();
        }

        private void btn_ok_Click(object sender, System.EventArgs e)
        {
            // オークションID、落札者名、メールアドレス、落札金額、落札数量の順に書き込む
            string info = "";
            // Each value sits on its own line with no key, so only its position identifies the
            // field; for example ID, name, mail, 3000 and 1 become five lines in that order. An
            // empty box still produces an empty line, so the count stays at five.
            info = info + txt_auction_id.Text + "\r\n";
            info = info + txt_bidder_name.Text + "\r\n";
            info = info + txt_mail_addr.Text + "\r\n";
            info = info + txt_bidder_price.Text + "\r\n";
            info = info + txt_bit_num.Text + "\r\n";

            System.IO.StreamWriter objSW = new System.IO.StreamWriter(System.IO.Path.GetTempPath() + "\\AuctionSupportBidderInfo.tmp", false, System.Text.Encoding.GetEncoding(932));
            objSW.Write(info);
            objSW.Close();

            this.Close();
        }

        private void btn_cansel_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
