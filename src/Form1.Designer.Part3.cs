/*
 * Builds the shipping, item-description and bank-transfer panels, wiring most fields to shared
 * change and key handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxSHDocVw;
using System.Web;


namespace auction_support
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills group boxes and tab pages; most inputs raise file_edit_TextChanged, while price
        /// boxes raise IntCheck_TextChanged and ctrl_a_KeyDown.
        /// </summary>
        private void InitializeComponentPart3()
        {

            this.groupBox6.Controls.Add(this.chkbox_general_register);
            this.groupBox6.Controls.Add(this.chkbox_simple_register);
            this.groupBox6.Controls.Add(this.chkbox_deliver_record);
            this.groupBox6.Controls.Add(this.txt_teikeigai_copy);
            this.groupBox6.Controls.Add(this.chkbox_teikei);
            this.groupBox6.Controls.Add(this.txt_mini_copy);
            this.groupBox6.Controls.Add(this.chkbox_etc);
            this.groupBox6.Controls.Add(this.txt_etc);
            this.groupBox6.Controls.Add(this.chkbox_mini);
            this.groupBox6.Controls.Add(this.chkbox_postpack);
            this.groupBox6.Controls.Add(this.chkbox_book);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.txt_etc_item);
            this.groupBox6.Controls.Add(this.chkbox_teikeigai);
            this.groupBox6.Controls.Add(this.txt_book_copy);
            this.groupBox6.Controls.Add(this.txt_teikei_copy);
            this.groupBox6.Controls.Add(this.label1);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.label55);
            this.groupBox6.Controls.Add(this.label59);
            this.groupBox6.Controls.Add(this.chkbox_deliver);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label58);
            this.groupBox6.Location = new System.Drawing.Point(584, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(272, 371);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "発送方法案内";
            // 
            // chkboxMailBinFast
            // 
            this.chkboxMailBinFast.Location = new System.Drawing.Point(120, 176);
            this.chkboxMailBinFast.Name = "chkboxMailBinFast";
            this.chkboxMailBinFast.Size = new System.Drawing.Size(64, 19);
            this.chkboxMailBinFast.TabIndex = 61;
            this.chkboxMailBinFast.Text = "速達可";
            // 
            // cmbbox_yupack_deliver_size_copy
            // 
            this.cmbbox_yupack_deliver_size_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_yupack_deliver_size_copy.Items.AddRange(new object[] {
                                                                                 "2kg以下",
                                                                                 "4kg以下",
                                                                                 "6kg以下",
                                                                                 "8kg以下",
                                                                                 "11kg以下",
                                                                                 "12kg以下",
                                                                                 "14kg以下",
                                                                                 "16kg以下",
                                                                                 "18kg以下",
                                                                                 "21kg以下",
                                                                                 "25kg以下",
                                                                                 "30kg以下",
                                                                                 "30kg超"});
            this.cmbbox_yupack_deliver_size_copy.Location = new System.Drawing.Point(176, 386);
            this.cmbbox_yupack_deliver_size_copy.MaxDropDownItems = 12;
            this.cmbbox_yupack_deliver_size_copy.Name = "cmbbox_yupack_deliver_size_copy";
            this.cmbbox_yupack_deliver_size_copy.Size = new System.Drawing.Size(88, 20);
            this.cmbbox_yupack_deliver_size_copy.TabIndex = 59;
            this.cmbbox_yupack_deliver_size_copy.SelectedIndexChanged += new System.EventHandler(this.cmbbox_yupack_deliver_size_copy_SelectedIndexChanged);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(144, 386);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(40, 20);
            this.label89.TabIndex = 60;
            this.label89.Text = "サイズ";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbbox_yupack_deliver_corp_copy
            // 
            this.cmbbox_yupack_deliver_corp_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_yupack_deliver_corp_copy.Items.AddRange(new object[] {
                                                                                 "送ります.com",
                                                                                 "You say!"});
            this.cmbbox_yupack_deliver_corp_copy.Location = new System.Drawing.Point(32, 386);
            this.cmbbox_yupack_deliver_corp_copy.MaxDropDownItems = 12;
            this.cmbbox_yupack_deliver_corp_copy.Name = "cmbbox_yupack_deliver_corp_copy";
            this.cmbbox_yupack_deliver_corp_copy.Size = new System.Drawing.Size(104, 20);
            this.cmbbox_yupack_deliver_corp_copy.TabIndex = 58;
            this.cmbbox_yupack_deliver_corp_copy.SelectedIndexChanged += new System.EventHandler(this.cmbbox_yupack_deliver_corp_copy_SelectedIndexChanged);
            // 
            // chkbox_yupack_deliver
            // 
            this.chkbox_yupack_deliver.Location = new System.Drawing.Point(16, 386);
            this.chkbox_yupack_deliver.Name = "chkbox_yupack_deliver";
            this.chkbox_yupack_deliver.Size = new System.Drawing.Size(24, 19);
            this.chkbox_yupack_deliver.TabIndex = 57;
            this.chkbox_yupack_deliver.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // cmbbox_to_send_copy
            // 
            this.cmbbox_to_send_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_to_send_copy.Items.AddRange(new object[] {
                                                                     "北海道",
                                                                     "青森県",
                                                                     "岩手県",
                                                                     "秋田県",
                                                                     "山形県",
                                                                     "宮城県",
                                                                     "福島県",
                                                                     "新潟県",
                                                                     "茨城県",
                                                                     "栃木県",
                                                                     "群馬県",
                                                                     "埼玉県",
                                                                     "千葉県",
                                                                     "東京都",
                                                                     "神奈川県",
                                                                     "山梨県",
                                                                     "長野県",
                                                                     "富山県",
                                                                     "石川県",
                                                                     "福井県",
                                                                     "静岡県",
                                                                     "愛知県",
                                                                     "岐阜県",
                                                                     "三重県",
                                                                     "滋賀県",
                                                                     "京都府",
                                                                     "大阪府",
                                                                     "兵庫県",
                                                                     "奈良県",
                                                                     "和歌山県",
                                                                     "鳥取県",
                                                                     "岡山県",
                                                                     "島根県",
                                                                     "広島県",
                                                                     "山口県",
                                                                     "香川県",
                                                                     "徳島県",
                                                                     "愛媛県",
                                                                     "高知県",
                                                                     "福岡県",
                                                                     "佐賀県",
                                                                     "大分県",
                                                                     "熊本県",
                                                                     "長崎県",
                                                                     "宮崎県",
                                                                     "鹿児島県",
                                                                     "沖縄県"});
            this.cmbbox_to_send_copy.Location = new System.Drawing.Point(184, 232);
            this.cmbbox_to_send_copy.MaxDropDownItems = 12;
            this.cmbbox_to_send_copy.Name = "cmbbox_to_send_copy";
            this.cmbbox_to_send_copy.Size = new System.Drawing.Size(80, 20);
            this.cmbbox_to_send_copy.TabIndex = 55;
            this.cmbbox_to_send_copy.SelectedIndexChanged += new System.EventHandler(this.cmbbox_to_send_copy_SelectedIndexChanged);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(144, 232);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(48, 20);
            this.label88.TabIndex = 56;
            this.label88.Text = "発送先";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbboxYahooYupackSizeCopy
            // 
            this.cmbboxYahooYupackSizeCopy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbboxYahooYupackSizeCopy.Items.AddRange(new object[] {
                                                                           "2kg以下",
                                                                           "5kg以下",
                                                                           "10kg以下",
                                                                           "15kg以下",
                                                                           "20kg以下",
                                                                           "25kg以下",
                                                                           "25kg超"});
            this.cmbboxYahooYupackSizeCopy.Location = new System.Drawing.Point(176, 286);
            this.cmbboxYahooYupackSizeCopy.MaxDropDownItems = 12;
            this.cmbboxYahooYupackSizeCopy.Name = "cmbboxYahooYupackSizeCopy";
            this.cmbboxYahooYupackSizeCopy.Size = new System.Drawing.Size(88, 20);
            this.cmbboxYahooYupackSizeCopy.TabIndex = 25;
            this.cmbboxYahooYupackSizeCopy.SelectedIndexChanged += new System.EventHandler(this.cmbboxYahooYupackSizeCopy_SelectedIndexChanged);
            // 
            // chkboxYahooYupack
            // 
            this.chkboxYahooYupack.Location = new System.Drawing.Point(16, 286);
            this.chkboxYahooYupack.Name = "chkboxYahooYupack";
            this.chkboxYahooYupack.Size = new System.Drawing.Size(112, 19);
            this.chkboxYahooYupack.TabIndex = 24;
            this.chkboxYahooYupack.Text = "はこBOON";
            this.chkboxYahooYupack.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(144, 286);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(40, 20);
            this.label81.TabIndex = 54;
            this.label81.Text = "サイズ";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(240, 156);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(24, 19);
            this.label69.TabIndex = 51;
            this.label69.Text = "円";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEXPack_copy
            // 
            this.txtEXPack_copy.ContextMenu = this.contextMenu1;
            this.txtEXPack_copy.Location = new System.Drawing.Point(184, 156);
            this.txtEXPack_copy.Name = "txtEXPack_copy";
            this.txtEXPack_copy.Size = new System.Drawing.Size(56, 19);
            this.txtEXPack_copy.TabIndex = 15;
            this.txtEXPack_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEXPack_copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txtEXPack_copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // checkBoxEXPack
            // 
            this.checkBoxEXPack.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.checkBoxEXPack.Location = new System.Drawing.Point(16, 156);
            this.checkBoxEXPack.Name = "checkBoxEXPack";
            this.checkBoxEXPack.Size = new System.Drawing.Size(104, 19);
            this.checkBoxEXPack.TabIndex = 14;
            this.checkBoxEXPack.Text = "EXPACK500";
            this.checkBoxEXPack.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txtMailBin_Copy
            // 
            this.txtMailBin_Copy.ContextMenu = this.contextMenu1;
            this.txtMailBin_Copy.Location = new System.Drawing.Point(184, 176);
            this.txtMailBin_Copy.Name = "txtMailBin_Copy";
            this.txtMailBin_Copy.Size = new System.Drawing.Size(56, 19);
            this.txtMailBin_Copy.TabIndex = 17;
            this.txtMailBin_Copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMailBin_Copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txtMailBin_Copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // lbl003
            // 
            this.lbl003.Location = new System.Drawing.Point(240, 176);
            this.lbl003.Name = "lbl003";
            this.lbl003.Size = new System.Drawing.Size(24, 19);
            this.lbl003.TabIndex = 48;
            this.lbl003.Text = "円";
            this.lbl003.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkboxMailBin
            // 
            this.chkboxMailBin.Location = new System.Drawing.Point(16, 176);
            this.chkboxMailBin.Name = "chkboxMailBin";
            this.chkboxMailBin.Size = new System.Drawing.Size(104, 19);
            this.chkboxMailBin.TabIndex = 16;
            this.chkboxMailBin.Text = "クロネコメール便";
            // 
            // groupBox15
            // 
            this.groupBox15.Location = new System.Drawing.Point(8, 224);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(256, 3);
            this.groupBox15.TabIndex = 45;
            this.groupBox15.TabStop = false;
            // 
            // cmbbox_deliver_corp_copy
            // 
            this.cmbbox_deliver_corp_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_deliver_corp_copy.Items.AddRange(new object[] {
                                                                          "ヤマト宅急便",
                                                                          "ペリカン便",
                                                                          "佐川急便",
                                                                          "西濃運輸",
                                                                          "福通PARCEL1"});
            this.cmbbox_deliver_corp_copy.Location = new System.Drawing.Point(32, 312);
            this.cmbbox_deliver_corp_copy.MaxDropDownItems = 12;
            this.cmbbox_deliver_corp_copy.Name = "cmbbox_deliver_corp_copy";
            this.cmbbox_deliver_corp_copy.Size = new System.Drawing.Size(104, 20);
            this.cmbbox_deliver_corp_copy.TabIndex = 27;
            this.cmbbox_deliver_corp_copy.SelectedIndexChanged += new System.EventHandler(this.cmbbox_deliver_corp_copy_SelectedIndexChanged);
            // 
            // cmbbox_from_send_copy
            // 
            this.cmbbox_from_send_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_from_send_copy.Items.AddRange(new object[] {
                                                                       "北海道",
                                                                       "青森県",
                                                                       "岩手県",
                                                                       "秋田県",
                                                                       "山形県",
                                                                       "宮城県",
                                                                       "福島県",
                                                                       "新潟県",
                                                                       "茨城県",
                                                                       "栃木県",
                                                                       "群馬県",
                                                                       "埼玉県",
                                                                       "千葉県",
                                                                       "東京都",
                                                                       "神奈川県",
                                                                       "山梨県",
                                                                       "長野県",
                                                                       "富山県",
                                                                       "石川県",
                                                                       "福井県",
                                                                       "静岡県",
                                                                       "愛知県",
                                                                       "岐阜県",
                                                                       "三重県",
                                                                       "滋賀県",
                                                                       "京都府",
                                                                       "大阪府",
                                                                       "兵庫県",
                                                                       "奈良県",
                                                                       "和歌山県",
                                                                       "鳥取県",
                                                                       "岡山県",
                                                                       "島根県",
                                                                       "広島県",
                                                                       "山口県",
                                                                       "香川県",
                                                                       "徳島県",
                                                                       "愛媛県",
                                                                       "高知県",
                                                                       "福岡県",
                                                                       "佐賀県",
                                                                       "大分県",
                                                                       "熊本県",
                                                                       "長崎県",
                                                                       "宮崎県",
                                                                       "鹿児島県",
                                                                       "沖縄県"});
            this.cmbbox_from_send_copy.Location = new System.Drawing.Point(48, 232);
            this.cmbbox_from_send_copy.MaxDropDownItems = 12;
            this.cmbbox_from_send_copy.Name = "cmbbox_from_send_copy";
            this.cmbbox_from_send_copy.Size = new System.Drawing.Size(80, 20);
            this.cmbbox_from_send_copy.TabIndex = 21;
            this.cmbbox_from_send_copy.SelectedIndexChanged += new System.EventHandler(this.cmbbox_from_send_copy_SelectedIndexChanged);
            // 
            // cmbbox_deliver_weight_copy
            // 
            this.cmbbox_deliver_weight_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_deliver_weight_copy.Items.AddRange(new object[] {
                                                                            "2kg以下",
                                                                            "5kg以下",
                                                                            "10kg以下",
                                                                            "15kg以下",
                                                                            "20kg以下",
                                                                            "25kg以下",
                                                                            "25kg超"});
            this.cmbbox_deliver_weight_copy.Location = new System.Drawing.Point(176, 336);
            this.cmbbox_deliver_weight_copy.MaxDropDownItems = 12;
            this.cmbbox_deliver_weight_copy.Name = "cmbbox_deliver_weight_copy";
            this.cmbbox_deliver_weight_copy.Size = new System.Drawing.Size(88, 20);
            this.cmbbox_deliver_weight_copy.TabIndex = 29;
            this.cmbbox_deliver_weight_copy.SelectedIndexChanged += new System.EventHandler(this.cmbbox_deliver_weight_copy_SelectedIndexChanged);
            // 
            // cmbbox_deliver_size_copy
            // 
            this.cmbbox_deliver_size_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_deliver_size_copy.Items.AddRange(new object[] {
                                                                          "60cm以下",
                                                                          "80cm以下",
                                                                          "100cm以下",
                                                                          "120cm以下",
                                                                          "140cm以下",
                                                                          "160cm以下",
                                                                          "160cm超"});
            this.cmbbox_deliver_size_copy.Location = new System.Drawing.Point(176, 312);
            this.cmbbox_deliver_size_copy.MaxDropDownItems = 12;
            this.cmbbox_deliver_size_copy.Name = "cmbbox_deliver_size_copy";
            this.cmbbox_deliver_size_copy.Size = new System.Drawing.Size(88, 20);
            this.cmbbox_deliver_size_copy.TabIndex = 28;
            this.cmbbox_deliver_size_copy.SelectedIndexChanged += new System.EventHandler(this.cmbbox_deliver_size_copy_SelectedIndexChanged);
            // 
            // cmbbox_yupack_size_copy
            // 
            this.cmbbox_yupack_size_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_yupack_size_copy.Items.AddRange(new object[] {
                                                                         "60cm以下",
                                                                         "80cm以下",
                                                                         "100cm以下",
                                                                         "120cm以下",
                                                                         "140cm以下",
                                                                         "160cm以下",
                                                                         "170cm以下",
                                                                         "170cm超"});
            this.cmbbox_yupack_size_copy.Location = new System.Drawing.Point(176, 260);
            this.cmbbox_yupack_size_copy.MaxDropDownItems = 12;
            this.cmbbox_yupack_size_copy.Name = "cmbbox_yupack_size_copy";
            this.cmbbox_yupack_size_copy.Size = new System.Drawing.Size(88, 20);
            this.cmbbox_yupack_size_copy.TabIndex = 23;
            this.cmbbox_yupack_size_copy.SelectedIndexChanged += new System.EventHandler(this.cmbbox_yupack_size_copy_SelectedIndexChanged);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(240, 96);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(24, 19);
            this.label53.TabIndex = 40;
            this.label53.Text = "円";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_general_register_copy
            // 
            this.txt_general_register_copy.ContextMenu = this.contextMenu1;
            this.txt_general_register_copy.Location = new System.Drawing.Point(184, 136);
            this.txt_general_register_copy.Name = "txt_general_register_copy";
            this.txt_general_register_copy.Size = new System.Drawing.Size(56, 19);
            this.txt_general_register_copy.TabIndex = 13;
            this.txt_general_register_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_general_register_copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txt_general_register_copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_simple_register_copy
            // 
            this.txt_simple_register_copy.ContextMenu = this.contextMenu1;
            this.txt_simple_register_copy.Location = new System.Drawing.Point(184, 116);
            this.txt_simple_register_copy.Name = "txt_simple_register_copy";
            this.txt_simple_register_copy.Size = new System.Drawing.Size(56, 19);
            this.txt_simple_register_copy.TabIndex = 11;
            this.txt_simple_register_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_simple_register_copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txt_simple_register_copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_deliver_record_copy
            // 
            this.txt_deliver_record_copy.ContextMenu = this.contextMenu1;
            this.txt_deliver_record_copy.Location = new System.Drawing.Point(184, 96);
            this.txt_deliver_record_copy.Name = "txt_deliver_record_copy";
            this.txt_deliver_record_copy.Size = new System.Drawing.Size(56, 19);
            this.txt_deliver_record_copy.TabIndex = 9;
            this.txt_deliver_record_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_deliver_record_copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txt_deliver_record_copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkbox_general_register
            // 
            this.chkbox_general_register.Location = new System.Drawing.Point(16, 136);
            this.chkbox_general_register.Name = "chkbox_general_register";
            this.chkbox_general_register.Size = new System.Drawing.Size(104, 19);
            this.chkbox_general_register.TabIndex = 12;
            this.chkbox_general_register.Text = "一般書留";
            this.chkbox_general_register.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // chkbox_simple_register
            // 
            this.chkbox_simple_register.Location = new System.Drawing.Point(16, 116);
            this.chkbox_simple_register.Name = "chkbox_simple_register";
            this.chkbox_simple_register.Size = new System.Drawing.Size(104, 19);
            this.chkbox_simple_register.TabIndex = 10;
            this.chkbox_simple_register.Text = "簡易書留";
            this.chkbox_simple_register.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // chkbox_deliver_record
            // 
            this.chkbox_deliver_record.Location = new System.Drawing.Point(16, 96);
            this.chkbox_deliver_record.Name = "chkbox_deliver_record";
            this.chkbox_deliver_record.Size = new System.Drawing.Size(104, 19);
            this.chkbox_deliver_record.TabIndex = 8;
            this.chkbox_deliver_record.Text = "特定記録";
            this.chkbox_deliver_record.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_teikeigai_copy
            // 
            this.txt_teikeigai_copy.ContextMenu = this.contextMenu1;
            this.txt_teikeigai_copy.Location = new System.Drawing.Point(184, 56);
            this.txt_teikeigai_copy.Name = "txt_teikeigai_copy";
            this.txt_teikeigai_copy.Size = new System.Drawing.Size(56, 19);
            this.txt_teikeigai_copy.TabIndex = 5;
            this.txt_teikeigai_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_teikeigai_copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txt_teikeigai_copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_mini_copy
            // 
            this.txt_mini_copy.ContextMenu = this.contextMenu1;
            this.txt_mini_copy.Location = new System.Drawing.Point(184, 16);
            this.txt_mini_copy.Name = "txt_mini_copy";
            this.txt_mini_copy.Size = new System.Drawing.Size(56, 19);
            this.txt_mini_copy.TabIndex = 1;
            this.txt_mini_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_mini_copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txt_mini_copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_book_copy
            // 
            this.txt_book_copy.ContextMenu = this.contextMenu1;
            this.txt_book_copy.Location = new System.Drawing.Point(184, 76);
            this.txt_book_copy.Name = "txt_book_copy";
            this.txt_book_copy.Size = new System.Drawing.Size(56, 19);
            this.txt_book_copy.TabIndex = 7;
            this.txt_book_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_book_copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txt_book_copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_teikei_copy
            // 
            this.txt_teikei_copy.ContextMenu = this.contextMenu1;
            this.txt_teikei_copy.Location = new System.Drawing.Point(184, 36);
            this.txt_teikei_copy.Name = "txt_teikei_copy";
            this.txt_teikei_copy.Size = new System.Drawing.Size(56, 19);
            this.txt_teikei_copy.TabIndex = 3;
            this.txt_teikei_copy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt_teikei_copy.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
            this.txt_teikei_copy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(240, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 19);
            this.label1.TabIndex = 15;
            this.label1.Text = "円";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(240, 36);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 19);
            this.label21.TabIndex = 15;
            this.label21.Text = "円";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(240, 56);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(24, 19);
            this.label22.TabIndex = 15;
            this.label22.Text = "円";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(240, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(24, 19);
            this.label23.TabIndex = 15;
            this.label23.Text = "円";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(240, 116);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(24, 19);
            this.label54.TabIndex = 40;
            this.label54.Text = "円";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(240, 136);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(24, 19);
            this.label55.TabIndex = 40;
            this.label55.Text = "円";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(144, 336);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(40, 20);
            this.label59.TabIndex = 33;
            this.label59.Text = "重量";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkbox_deliver
            // 
            this.chkbox_deliver.Location = new System.Drawing.Point(16, 312);
            this.chkbox_deliver.Name = "chkbox_deliver";
            this.chkbox_deliver.Size = new System.Drawing.Size(24, 19);
            this.chkbox_deliver.TabIndex = 26;
            this.chkbox_deliver.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 232);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(48, 20);
            this.label25.TabIndex = 19;
            this.label25.Text = "発送元";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(144, 260);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(40, 20);
            this.label24.TabIndex = 33;
            this.label24.Text = "サイズ";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(144, 312);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(40, 20);
            this.label58.TabIndex = 43;
            this.label58.Text = "サイズ";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox4
            // 
            this.groupBox4.ContextMenu = this.contextMenu1;
            this.groupBox4.Controls.Add(this.txt_buy_price);
            this.groupBox4.Controls.Add(this.txtSaleDay);
            this.groupBox4.Controls.Add(this.chkboxSaleDay);
            this.groupBox4.Controls.Add(this.txtTitleNum);
            this.groupBox4.Controls.Add(this.LblAttention);
            this.groupBox4.Controls.Add(this.LblItemCondition);
            this.groupBox4.Controls.Add(this.LblItemIntroduction);
            this.groupBox4.Controls.Add(this.LblItemSize);
            this.groupBox4.Controls.Add(this.LblBuyPrice);
            this.groupBox4.Controls.Add(this.LblBuyTime);
            this.groupBox4.Controls.Add(this.LblMaker);
            this.groupBox4.Controls.Add(this.LblItemName);
            this.groupBox4.Controls.Add(this.chkbox_item_condition);
            this.groupBox4.Controls.Add(this.txt_item_condition);
            this.groupBox4.Controls.Add(this.chkbox_item_size);
            this.groupBox4.Controls.Add(this.txt_item_size);
            this.groupBox4.Controls.Add(this.chkbox_buy_price);
            this.groupBox4.Controls.Add(this.txt_maker);
            this.groupBox4.Controls.Add(this.chkbox_buy_time);
            this.groupBox4.Controls.Add(this.txt_buy_time);
            this.groupBox4.Controls.Add(this.txt_item_introduction);
            this.groupBox4.Controls.Add(this.chkbox_maker);
            this.groupBox4.Controls.Add(this.chkbox_item_introduction);
            this.groupBox4.Controls.Add(this.txt_item_name);
            this.groupBox4.Controls.Add(this.txt_attention);
            this.groupBox4.Controls.Add(this.chkbox_attention);
            this.groupBox4.Controls.Add(this.txt_sale_price);
            this.groupBox4.Controls.Add(this.chkbox_sale_price);
            this.groupBox4.Controls.Add(this.label43);
            this.groupBox4.Controls.Add(this.LblSalePrice);
            this.groupBox4.Location = new System.Drawing.Point(8, 40);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(560, 312);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "商品紹介";
            // 
            // txt_buy_price
            // 
            this.txt_buy_price.ContextMenu = this.contextMenu1;
            this.txt_buy_price.Location = new System.Drawing.Point(464, 68);
            this.txt_buy_price.Name = "txt_buy_price";
            this.txt_buy_price.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_buy_price.Size = new System.Drawing.Size(80, 19);
            this.txt_buy_price.TabIndex = 10;
            this.txt_buy_price.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_buy_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txtSaleDay
            // 
            this.txtSaleDay.ContextMenu = this.contextMenu1;
            this.txtSaleDay.Location = new System.Drawing.Point(104, 68);
            this.txtSaleDay.Name = "txtSaleDay";
            this.txtSaleDay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSaleDay.Size = new System.Drawing.Size(80, 19);
            this.txtSaleDay.TabIndex = 6;
            this.txtSaleDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkboxSaleDay
            // 
            this.chkboxSaleDay.Location = new System.Drawing.Point(16, 68);
            this.chkboxSaleDay.Name = "chkboxSaleDay";
            this.chkboxSaleDay.Size = new System.Drawing.Size(80, 19);
            this.chkboxSaleDay.TabIndex = 5;
            this.chkboxSaleDay.Text = "発売日";
            // 
            // txtTitleNum
            // 
            this.txtTitleNum.ContextMenu = this.contextMenu1;
            this.txtTitleNum.Location = new System.Drawing.Point(64, 16);
            this.txtTitleNum.Name = "txtTitleNum";
            this.txtTitleNum.ReadOnly = true;
            this.txtTitleNum.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTitleNum.Size = new System.Drawing.Size(32, 19);
            this.txtTitleNum.TabIndex = 43;
            this.txtTitleNum.TabStop = false;
            this.txtTitleNum.Text = "0";
            this.txtTitleNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LblAttention
            // 
            this.LblAttention.Location = new System.Drawing.Point(544, 264);
            this.LblAttention.Name = "LblAttention";
            this.LblAttention.Size = new System.Drawing.Size(8, 19);
            this.LblAttention.TabIndex = 41;
            this.LblAttention.Text = "*";
            this.LblAttention.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblItemCondition
            // 
            this.LblItemCondition.Location = new System.Drawing.Point(544, 232);
            this.LblItemCondition.Name = "LblItemCondition";
            this.LblItemCondition.Size = new System.Drawing.Size(8, 19);
            this.LblItemCondition.TabIndex = 40;
            this.LblItemCondition.Text = "*";
            this.LblItemCondition.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblItemIntroduction
            // 
            this.LblItemIntroduction.Location = new System.Drawing.Point(544, 120);
            this.LblItemIntroduction.Name = "LblItemIntroduction";
            this.LblItemIntroduction.Size = new System.Drawing.Size(8, 19);
            this.LblItemIntroduction.TabIndex = 39;
            this.LblItemIntroduction.Text = "*";
            this.LblItemIntroduction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblItemSize
            // 
            this.LblItemSize.Location = new System.Drawing.Point(544, 88);
            this.LblItemSize.Name = "LblItemSize";
            this.LblItemSize.Size = new System.Drawing.Size(8, 19);
            this.LblItemSize.TabIndex = 38;
            this.LblItemSize.Text = "*";
            this.LblItemSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblBuyPrice
            // 
            this.LblBuyPrice.Location = new System.Drawing.Point(544, 68);
            this.LblBuyPrice.Name = "LblBuyPrice";
            this.LblBuyPrice.Size = new System.Drawing.Size(8, 19);
            this.LblBuyPrice.TabIndex = 37;
            this.LblBuyPrice.Text = "*";
            this.LblBuyPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblBuyTime
            // 
            this.LblBuyTime.Location = new System.Drawing.Point(368, 68);
            this.LblBuyTime.Name = "LblBuyTime";
            this.LblBuyTime.Size = new System.Drawing.Size(8, 19);
            this.LblBuyTime.TabIndex = 36;
            this.LblBuyTime.Text = "*";
            this.LblBuyTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMaker
            // 
            this.LblMaker.Location = new System.Drawing.Point(368, 48);
            this.LblMaker.Name = "LblMaker";
            this.LblMaker.Size = new System.Drawing.Size(8, 19);
            this.LblMaker.TabIndex = 3;
            this.LblMaker.Text = "*";
            this.LblMaker.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblItemName
            // 
            this.LblItemName.Location = new System.Drawing.Point(544, 16);
            this.LblItemName.Name = "LblItemName";
            this.LblItemName.Size = new System.Drawing.Size(8, 19);
            this.LblItemName.TabIndex = 34;
            this.LblItemName.Text = "*";
            this.LblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkbox_item_condition
            // 
            this.chkbox_item_condition.Location = new System.Drawing.Point(16, 232);
            this.chkbox_item_condition.Name = "chkbox_item_condition";
            this.chkbox_item_condition.Size = new System.Drawing.Size(88, 19);
            this.chkbox_item_condition.TabIndex = 15;
            this.chkbox_item_condition.Text = "商品の状態";
            this.chkbox_item_condition.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_item_condition
            // 
            this.txt_item_condition.ContextMenu = this.contextMenu1;
            this.txt_item_condition.Location = new System.Drawing.Point(104, 232);
            this.txt_item_condition.Multiline = true;
            this.txt_item_condition.Name = "txt_item_condition";
            this.txt_item_condition.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_item_condition.Size = new System.Drawing.Size(440, 32);
            this.txt_item_condition.TabIndex = 16;
            this.txt_item_condition.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_item_condition.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkbox_item_size
            // 
            this.chkbox_item_size.Location = new System.Drawing.Point(16, 88);
            this.chkbox_item_size.Name = "chkbox_item_size";
            this.chkbox_item_size.Size = new System.Drawing.Size(88, 19);
            this.chkbox_item_size.TabIndex = 11;
            this.chkbox_item_size.Text = "サイズ";
            this.chkbox_item_size.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_item_size
            // 
            this.txt_item_size.ContextMenu = this.contextMenu1;
            this.txt_item_size.Location = new System.Drawing.Point(104, 88);
            this.txt_item_size.Multiline = true;
            this.txt_item_size.Name = "txt_item_size";
            this.txt_item_size.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_item_size.Size = new System.Drawing.Size(440, 32);
            this.txt_item_size.TabIndex = 12;
            this.txt_item_size.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_item_size.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkbox_buy_price
            // 
            this.chkbox_buy_price.Location = new System.Drawing.Point(384, 68);
            this.chkbox_buy_price.Name = "chkbox_buy_price";
            this.chkbox_buy_price.Size = new System.Drawing.Size(80, 19);
            this.chkbox_buy_price.TabIndex = 9;
            this.chkbox_buy_price.Text = "購入価格";
            this.chkbox_buy_price.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_maker
            // 
            this.txt_maker.ContextMenu = this.contextMenu1;
            this.txt_maker.Location = new System.Drawing.Point(104, 48);
            this.txt_maker.Name = "txt_maker";
            this.txt_maker.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_maker.Size = new System.Drawing.Size(264, 19);
            this.txt_maker.TabIndex = 2;
            this.txt_maker.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_maker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkbox_buy_time
            // 
            this.chkbox_buy_time.Location = new System.Drawing.Point(208, 68);
            this.chkbox_buy_time.Name = "chkbox_buy_time";
            this.chkbox_buy_time.Size = new System.Drawing.Size(80, 19);
            this.chkbox_buy_time.TabIndex = 7;
            this.chkbox_buy_time.Text = "購入時期";
            this.chkbox_buy_time.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_buy_time
            // 
            this.txt_buy_time.ContextMenu = this.contextMenu1;
            this.txt_buy_time.Location = new System.Drawing.Point(288, 68);
            this.txt_buy_time.Name = "txt_buy_time";
            this.txt_buy_time.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_buy_time.Size = new System.Drawing.Size(80, 19);
            this.txt_buy_time.TabIndex = 8;
            this.txt_buy_time.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_buy_time.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_item_introduction
            // 
            this.txt_item_introduction.ContextMenu = this.contextMenu1;
            this.txt_item_introduction.Location = new System.Drawing.Point(104, 120);
            this.txt_item_introduction.Multiline = true;
            this.txt_item_introduction.Name = "txt_item_introduction";
            this.txt_item_introduction.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_item_introduction.Size = new System.Drawing.Size(440, 112);
            this.txt_item_introduction.TabIndex = 14;
            this.txt_item_introduction.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_item_introduction.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkbox_maker
            // 
            this.chkbox_maker.Location = new System.Drawing.Point(16, 48);
            this.chkbox_maker.Name = "chkbox_maker";
            this.chkbox_maker.Size = new System.Drawing.Size(88, 19);
            this.chkbox_maker.TabIndex = 1;
            this.chkbox_maker.Text = "製造メーカー";
            this.chkbox_maker.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // chkbox_item_introduction
            // 
            this.chkbox_item_introduction.Location = new System.Drawing.Point(16, 120);
            this.chkbox_item_introduction.Name = "chkbox_item_introduction";
            this.chkbox_item_introduction.Size = new System.Drawing.Size(88, 19);
            this.chkbox_item_introduction.TabIndex = 13;
            this.chkbox_item_introduction.Text = "商品の紹介";
            this.chkbox_item_introduction.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_item_name
            // 
            this.txt_item_name.ContextMenu = this.contextMenu1;
            this.txt_item_name.Location = new System.Drawing.Point(104, 16);
            this.txt_item_name.Multiline = true;
            this.txt_item_name.Name = "txt_item_name";
            this.txt_item_name.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_item_name.Size = new System.Drawing.Size(440, 32);
            this.txt_item_name.TabIndex = 0;
            this.txt_item_name.TextChanged += new System.EventHandler(this.txt_item_name_TextChanged);
            this.txt_item_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_attention
            // 
            this.txt_attention.ContextMenu = this.contextMenu1;
            this.txt_attention.Location = new System.Drawing.Point(104, 264);
            this.txt_attention.Multiline = true;
            this.txt_attention.Name = "txt_attention";
            this.txt_attention.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_attention.Size = new System.Drawing.Size(440, 36);
            this.txt_attention.TabIndex = 18;
            this.txt_attention.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_attention.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkbox_attention
            // 
            this.chkbox_attention.Location = new System.Drawing.Point(16, 264);
            this.chkbox_attention.Name = "chkbox_attention";
            this.chkbox_attention.Size = new System.Drawing.Size(88, 19);
            this.chkbox_attention.TabIndex = 17;
            this.chkbox_attention.Text = "その他注意";
            this.chkbox_attention.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_sale_price
            // 
            this.txt_sale_price.ContextMenu = this.contextMenu1;
            this.txt_sale_price.Location = new System.Drawing.Point(464, 48);
            this.txt_sale_price.Name = "txt_sale_price";
            this.txt_sale_price.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_sale_price.Size = new System.Drawing.Size(80, 19);
            this.txt_sale_price.TabIndex = 4;
            this.txt_sale_price.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_sale_price.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkbox_sale_price
            // 
            this.chkbox_sale_price.Location = new System.Drawing.Point(384, 48);
            this.chkbox_sale_price.Name = "chkbox_sale_price";
            this.chkbox_sale_price.Size = new System.Drawing.Size(48, 19);
            this.chkbox_sale_price.TabIndex = 3;
            this.chkbox_sale_price.Text = "定価";
            this.chkbox_sale_price.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(16, 16);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 19);
            this.label43.TabIndex = 33;
            this.label43.Text = "商品名";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblSalePrice
            // 
            this.LblSalePrice.Location = new System.Drawing.Point(544, 48);
            this.LblSalePrice.Name = "LblSalePrice";
            this.LblSalePrice.Size = new System.Drawing.Size(8, 19);
            this.LblSalePrice.TabIndex = 34;
            this.LblSalePrice.Text = "*";
            this.LblSalePrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_inifile_open_form
            // 
            this.btn_inifile_open_form.Location = new System.Drawing.Point(584, 448);
            this.btn_inifile_open_form.Name = "btn_inifile_open_form";
            this.btn_inifile_open_form.Size = new System.Drawing.Size(120, 23);
            this.btn_inifile_open_form.TabIndex = 2;
            this.btn_inifile_open_form.Text = "初期ﾌｧｲﾙから取込";
            this.btn_inifile_open_form.Click += new System.EventHandler(this.btn_inifile_open_form_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.label65);
            this.tabPage3.Controls.Add(this.cmbbox_mail_template);
            this.tabPage3.Controls.Add(this.btn_inifile_open);
            this.tabPage3.Controls.Add(this.btn_guide_mail_create);
            this.tabPage3.Controls.Add(this.groupBox8);
            this.tabPage3.Controls.Add(this.groupBox9);
            this.tabPage3.Controls.Add(this.groupBox10);
            this.tabPage3.Controls.Add(this.groupBox11);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(868, 479);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "案内メール作成";
            this.tabPage3.Click += new System.EventHandler(this.tabPage3_Click);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(16, 8);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(152, 23);
            this.label65.TabIndex = 8;
            this.label65.Text = "落札案内メールテンプレート";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbbox_mail_template
            // 
            this.cmbbox_mail_template.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_mail_template.Location = new System.Drawing.Point(176, 8);
            this.cmbbox_mail_template.Name = "cmbbox_mail_template";
            this.cmbbox_mail_template.Size = new System.Drawing.Size(680, 20);
            this.cmbbox_mail_template.TabIndex = 0;
            this.cmbbox_mail_template.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // btn_inifile_open
            // 
            this.btn_inifile_open.Location = new System.Drawing.Point(600, 448);
            this.btn_inifile_open.Name = "btn_inifile_open";
            this.btn_inifile_open.Size = new System.Drawing.Size(120, 23);
            this.btn_inifile_open.TabIndex = 6;
            this.btn_inifile_open.Text = "初期ﾌｧｲﾙから取込";
            this.btn_inifile_open.Click += new System.EventHandler(this.btn_inifile_open_Click);
            // 
            // btn_guide_mail_create
            // 
            this.btn_guide_mail_create.Location = new System.Drawing.Point(736, 448);
            this.btn_guide_mail_create.Name = "btn_guide_mail_create";
            this.btn_guide_mail_create.Size = new System.Drawing.Size(120, 23);
            this.btn_guide_mail_create.TabIndex = 7;
            this.btn_guide_mail_create.Text = "案内メール作成";
            this.btn_guide_mail_create.Click += new System.EventHandler(this.btn_guide_mail_create_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.cmbbox_bank_kind0);
            this.groupBox8.Controls.Add(this.chkbox_bank_tran_en0);
            this.groupBox8.Controls.Add(this.txt_bank_name0);
            this.groupBox8.Controls.Add(this.txt_bank_branch0);
            this.groupBox8.Controls.Add(this.txt_bank_account_num0);
            this.groupBox8.Controls.Add(this.txt_bank_account_name0);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.label29);
            this.groupBox8.Controls.Add(this.label30);
            this.groupBox8.Controls.Add(this.cmbbox_bank_kind1);
            this.groupBox8.Controls.Add(this.chkbox_bank_tran_en1);
            this.groupBox8.Controls.Add(this.txt_bank_name1);
            this.groupBox8.Controls.Add(this.txt_bank_branch1);
            this.groupBox8.Controls.Add(this.txt_bank_account_name1);
            this.groupBox8.Controls.Add(this.txt_bank_account_num1);
            this.groupBox8.Controls.Add(this.cmbbox_bank_kind2);
            this.groupBox8.Controls.Add(this.chkbox_bank_tran_en2);
            this.groupBox8.Controls.Add(this.txt_bank_name2);
            this.groupBox8.Controls.Add(this.txt_bank_branch2);
            this.groupBox8.Controls.Add(this.txt_bank_account_name2);
            this.groupBox8.Controls.Add(this.txt_bank_account_num2);
            this.groupBox8.Controls.Add(this.txt_bank_name3);
            this.groupBox8.Controls.Add(this.txt_bank_account_name3);
            this.groupBox8.Controls.Add(this.txt_bank_branch3);
            this.groupBox8.Controls.Add(this.chkbox_bank_tran_en3);
            this.groupBox8.Controls.Add(this.txt_bank_account_num3);
            this.groupBox8.Controls.Add(this.cmbbox_bank_kind3);
            this.groupBox8.Location = new System.Drawing.Point(8, 128);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(520, 144);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "銀行振込";
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(56, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(64, 16);
            this.label26.TabIndex = 3;
            this.label26.Text = "銀行名";
            // 
            // cmbbox_bank_kind0
            // 
            this.cmbbox_bank_kind0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_bank_kind0.Items.AddRange(new object[] {
                                                                   "普通",
                                                                   "当座",
                                                                   "貯蓄"});
            this.cmbbox_bank_kind0.Location = new System.Drawing.Point(248, 40);
            this.cmbbox_bank_kind0.Name = "cmbbox_bank_kind0";
            this.cmbbox_bank_kind0.Size = new System.Drawing.Size(56, 20);
            this.cmbbox_bank_kind0.TabIndex = 3;
            this.cmbbox_bank_kind0.SelectedIndexChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // chkbox_bank_tran_en0
            // 
            this.chkbox_bank_tran_en0.Location = new System.Drawing.Point(8, 40);
            this.chkbox_bank_tran_en0.Name = "chkbox_bank_tran_en0";
            this.chkbox_bank_tran_en0.Size = new System.Drawing.Size(24, 19);
            this.chkbox_bank_tran_en0.TabIndex = 0;
            this.chkbox_bank_tran_en0.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_bank_name0
            // 
            this.txt_bank_name0.ContextMenu = this.contextMenu1;
            this.txt_bank_name0.Location = new System.Drawing.Point(32, 40);
            this.txt_bank_name0.Name = "txt_bank_name0";
            this.txt_bank_name0.Size = new System.Drawing.Size(104, 19);
            this.txt_bank_name0.TabIndex = 1;
            this.txt_bank_name0.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_name0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_branch0
            // 
            this.txt_bank_branch0.ContextMenu = this.contextMenu1;
            this.txt_bank_branch0.Location = new System.Drawing.Point(144, 40);
            this.txt_bank_branch0.Name = "txt_bank_branch0";
            this.txt_bank_branch0.Size = new System.Drawing.Size(96, 19);
            this.txt_bank_branch0.TabIndex = 2;
            this.txt_bank_branch0.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_branch0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_account_num0
            // 
            this.txt_bank_account_num0.ContextMenu = this.contextMenu1;
            this.txt_bank_account_num0.Location = new System.Drawing.Point(306, 40);
            this.txt_bank_account_num0.Name = "txt_bank_account_num0";
            this.txt_bank_account_num0.Size = new System.Drawing.Size(64, 19);
            this.txt_bank_account_num0.TabIndex = 4;
            this.txt_bank_account_num0.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_account_num0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_account_name0
            // 
            this.txt_bank_account_name0.ContextMenu = this.contextMenu1;
            this.txt_bank_account_name0.Location = new System.Drawing.Point(376, 39);
            this.txt_bank_account_name0.Name = "txt_bank_account_name0";
            this.txt_bank_account_name0.Size = new System.Drawing.Size(136, 19);
            this.txt_bank_account_name0.TabIndex = 5;
            this.txt_bank_account_name0.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_account_name0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(168, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(56, 16);
            this.label27.TabIndex = 3;
            this.label27.Text = "支店名";
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(256, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(40, 16);
            this.label28.TabIndex = 3;
            this.label28.Text = "種別";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(384, 24);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(112, 16);
            this.label29.TabIndex = 3;
            this.label29.Text = "口座名義（カタカナ）";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(312, 24);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(56, 16);
            this.label30.TabIndex = 3;
            this.label30.Text = "口座番号";
            // 
            // cmbbox_bank_kind1
            // 
            this.cmbbox_bank_kind1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_bank_kind1.Items.AddRange(new object[] {
                                                                   "普通",
                                                                   "当座",
                                                                   "貯蓄"});
            this.cmbbox_bank_kind1.Location = new System.Drawing.Point(248, 64);
            this.cmbbox_bank_kind1.Name = "cmbbox_bank_kind1";
            this.cmbbox_bank_kind1.Size = new System.Drawing.Size(56, 20);
            this.cmbbox_bank_kind1.TabIndex = 9;
            this.cmbbox_bank_kind1.SelectedIndexChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // chkbox_bank_tran_en1
            // 
            this.chkbox_bank_tran_en1.Location = new System.Drawing.Point(8, 64);
            this.chkbox_bank_tran_en1.Name = "chkbox_bank_tran_en1";
            this.chkbox_bank_tran_en1.Size = new System.Drawing.Size(24, 19);
            this.chkbox_bank_tran_en1.TabIndex = 6;
            this.chkbox_bank_tran_en1.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_bank_name1
            // 
            this.txt_bank_name1.ContextMenu = this.contextMenu1;
            this.txt_bank_name1.Location = new System.Drawing.Point(32, 64);
            this.txt_bank_name1.Name = "txt_bank_name1";
            this.txt_bank_name1.Size = new System.Drawing.Size(104, 19);
            this.txt_bank_name1.TabIndex = 7;
            this.txt_bank_name1.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_name1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_branch1
            // 
            this.txt_bank_branch1.ContextMenu = this.contextMenu1;
            this.txt_bank_branch1.Location = new System.Drawing.Point(144, 64);
            this.txt_bank_branch1.Name = "txt_bank_branch1";
            this.txt_bank_branch1.Size = new System.Drawing.Size(96, 19);
            this.txt_bank_branch1.TabIndex = 8;
            this.txt_bank_branch1.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_branch1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_account_name1
            // 
            this.txt_bank_account_name1.ContextMenu = this.contextMenu1;
            this.txt_bank_account_name1.Location = new System.Drawing.Point(376, 64);
            this.txt_bank_account_name1.Name = "txt_bank_account_name1";
            this.txt_bank_account_name1.Size = new System.Drawing.Size(136, 19);
            this.txt_bank_account_name1.TabIndex = 11;
            this.txt_bank_account_name1.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_account_name1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_account_num1
            // 
            this.txt_bank_account_num1.ContextMenu = this.contextMenu1;
            this.txt_bank_account_num1.Location = new System.Drawing.Point(306, 64);
            this.txt_bank_account_num1.Name = "txt_bank_account_num1";
            this.txt_bank_account_num1.Size = new System.Drawing.Size(64, 19);
            this.txt_bank_account_num1.TabIndex = 10;
            this.txt_bank_account_num1.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_account_num1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // cmbbox_bank_kind2
            // 
            this.cmbbox_bank_kind2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_bank_kind2.Items.AddRange(new object[] {
                                                                   "普通",
                                                                   "当座",
                                                                   "貯蓄"});
            this.cmbbox_bank_kind2.Location = new System.Drawing.Point(248, 88);
            this.cmbbox_bank_kind2.Name = "cmbbox_bank_kind2";
            this.cmbbox_bank_kind2.Size = new System.Drawing.Size(56, 20);
            this.cmbbox_bank_kind2.TabIndex = 15;
            this.cmbbox_bank_kind2.SelectedIndexChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // chkbox_bank_tran_en2
            // 
            this.chkbox_bank_tran_en2.Location = new System.Drawing.Point(8, 88);
            this.chkbox_bank_tran_en2.Name = "chkbox_bank_tran_en2";
            this.chkbox_bank_tran_en2.Size = new System.Drawing.Size(24, 19);
            this.chkbox_bank_tran_en2.TabIndex = 12;
            this.chkbox_bank_tran_en2.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_bank_name2
            // 
            this.txt_bank_name2.ContextMenu = this.contextMenu1;
            this.txt_bank_name2.Location = new System.Drawing.Point(32, 88);
            this.txt_bank_name2.Name = "txt_bank_name2";
            this.txt_bank_name2.Size = new System.Drawing.Size(104, 19);
            this.txt_bank_name2.TabIndex = 13;
            this.txt_bank_name2.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_name2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_branch2
            // 
            this.txt_bank_branch2.ContextMenu = this.contextMenu1;
            this.txt_bank_branch2.Location = new System.Drawing.Point(144, 88);
            this.txt_bank_branch2.Name = "txt_bank_branch2";
            this.txt_bank_branch2.Size = new System.Drawing.Size(96, 19);
            this.txt_bank_branch2.TabIndex = 14;
            this.txt_bank_branch2.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_branch2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_account_name2
            // 
            this.txt_bank_account_name2.ContextMenu = this.contextMenu1;
            this.txt_bank_account_name2.Location = new System.Drawing.Point(376, 88);
            this.txt_bank_account_name2.Name = "txt_bank_account_name2";
            this.txt_bank_account_name2.Size = new System.Drawing.Size(136, 19);
            this.txt_bank_account_name2.TabIndex = 17;
            this.txt_bank_account_name2.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_account_name2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_account_num2
            // 
            this.txt_bank_account_num2.ContextMenu = this.contextMenu1;
            this.txt_bank_account_num2.Location = new System.Drawing.Point(306, 88);
            this.txt_bank_account_num2.Name = "txt_bank_account_num2";
            this.txt_bank_account_num2.Size = new System.Drawing.Size(64, 19);
            this.txt_bank_account_num2.TabIndex = 16;
            this.txt_bank_account_num2.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_account_num2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_name3
            // 
            this.txt_bank_name3.ContextMenu = this.contextMenu1;
            this.txt_bank_name3.Location = new System.Drawing.Point(32, 112);
            this.txt_bank_name3.Name = "txt_bank_name3";
            this.txt_bank_name3.Size = new System.Drawing.Size(104, 19);
            this.txt_bank_name3.TabIndex = 19;
            this.txt_bank_name3.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_name3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_account_name3
            // 
            this.txt_bank_account_name3.ContextMenu = this.contextMenu1;
            this.txt_bank_account_name3.Location = new System.Drawing.Point(376, 112);
            this.txt_bank_account_name3.Name = "txt_bank_account_name3";
            this.txt_bank_account_name3.Size = new System.Drawing.Size(136, 19);
            this.txt_bank_account_name3.TabIndex = 23;
            this.txt_bank_account_name3.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_account_name3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // txt_bank_branch3
            // 
            this.txt_bank_branch3.ContextMenu = this.contextMenu1;
            this.txt_bank_branch3.Location = new System.Drawing.Point(144, 112);
            this.txt_bank_branch3.Name = "txt_bank_branch3";
            this.txt_bank_branch3.Size = new System.Drawing.Size(96, 19);
            this.txt_bank_branch3.TabIndex = 20;
            this.txt_bank_branch3.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_branch3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // chkbox_bank_tran_en3
            // 
            this.chkbox_bank_tran_en3.Location = new System.Drawing.Point(8, 112);
            this.chkbox_bank_tran_en3.Name = "chkbox_bank_tran_en3";
            this.chkbox_bank_tran_en3.Size = new System.Drawing.Size(24, 19);
            this.chkbox_bank_tran_en3.TabIndex = 18;
            this.chkbox_bank_tran_en3.CheckedChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // txt_bank_account_num3
            // 
            this.txt_bank_account_num3.ContextMenu = this.contextMenu1;
            this.txt_bank_account_num3.Location = new System.Drawing.Point(306, 112);
            this.txt_bank_account_num3.Name = "txt_bank_account_num3";
            this.txt_bank_account_num3.Size = new System.Drawing.Size(64, 19);
            this.txt_bank_account_num3.TabIndex = 22;
            this.txt_bank_account_num3.TextChanged += new System.EventHandler(this.file_edit_TextChanged);
            this.txt_bank_account_num3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
            // 
            // cmbbox_bank_kind3
            // 
            this.cmbbox_bank_kind3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbox_bank_kind3.Items.AddRange(new object[] {
                                                                   "普通",
                                                                   "当座",
                                                                   "貯蓄"});
            this.cmbbox_bank_kind3.Location = new System.Drawing.Point(248, 112);
            this.cmbbox_bank_kind3.Name = "cmbbox_bank_kind3";
            this.cmbbox_bank_kind3.Size = new System.Drawing.Size(56, 20);
            this.cmbbox_bank_kind3.TabIndex = 21;
            this.cmbbox_bank_kind3.SelectedIndexChanged += new System.EventHandler(this.file_edit_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cmbbox_postal_kind1);
            this.groupBox9.Controls.Add(this.chkbox_postal_payment_copy1);
            this.groupBox9.Controls.Add(this.txt_postal_mark_num1);
            this.groupBox9.Controls.Add(this.txt_postal_account_number1);
            this.groupBox9.Controls.Add(this.txt_postal_account_name1);
            this.groupBox9.Controls.Add(this.cmbbox_postal_kind);
            this.groupBox9.Controls.Add(this.label46);
            this.groupBox9.Controls.Add(this.chkbox_postal_payment_copy);
            this.groupBox9.Controls.Add(this.txt_postal_mark_num);
            this.groupBox9.Controls.Add(this.txt_postal_account_number);
            this.groupBox9.Controls.Add(this.txt_postal_account_name);
        }
    }
}
