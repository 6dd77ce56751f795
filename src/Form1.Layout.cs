/*
 * Positions the main form's controls for one fixed layout and shows or hides the toolbar.
 * FormSizeChange(0) sets the client area to 560 by 609 and places the listed controls with
 * absolute coordinates on the four tab pages and their group boxes. It then hides a long list of
 * controls. Any other mode leaves the geometry alone and only relabels two labels. form_size_set
 * shows or hides toolBar1 and its divider, changing the form height and moving tabControl1 by the
 * toolbar height, and the View menu item calls it with its own checked state.
 */
using System.Drawing;
using System.Windows.Forms;

namespace auction_support
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{

        /// <summary>
        /// Mode 0 applies the full layout, and every other value takes the else branch;
        /// inifile_open calls this with 1 for the chkBox_FormStyle key. The mode 0 branch writes
        /// Location and Size directly, so calling it again gives the same result. Each Location is
        /// relative to the control's parent container, so equal coordinates on controls in
        /// different group boxes do not collide.
        /// </summary>
        private void FormSizeChange(int mode){
            if (mode == 0)
            {
                // AutoScaleBaseSize is the font-size base that the older WinForms autoscaling
                // compares with the form's font. The 560 by 609 client area fixes the space that
                // tabControl1 fills below.
                this.AutoScaleBaseSize	= new System.Drawing.Size(5,12);
                this.ClientSize = new System.Drawing.Size(560, 609);

                this.cmbbox_from_send.Location = new System.Drawing.Point(80, 24);
                this.cmbbox_from_send.Size = new System.Drawing.Size(96, 20);

                // groupBox2 spans x 16 to 248 and y 24 to 184. Its rows sit at y 24, 48, 72 and
                // 96, 24 apart. The text boxes start at x 80 and are 72 wide, ending at 152, 8
                // pixels before the column of labels at x 160.
                this.groupBox2.Location = new System.Drawing.Point(16, 24);
                this.groupBox2.Size = new System.Drawing.Size(232, 160);

                this.label61.Location = new System.Drawing.Point(40, 96);
                this.label61.Size = new System.Drawing.Size(32, 19);
                this.label60.Location = new System.Drawing.Point(160, 96);
                this.label60.Size = new System.Drawing.Size(32, 19);
                this.label11.Location = new System.Drawing.Point(160, 72);
                this.label11.Size = new System.Drawing.Size(32, 19);
                this.label10.Location = new System.Drawing.Point(160, 48);
                this.label10.Size = new System.Drawing.Size(32, 19);
                this.label4.Location = new System.Drawing.Point(40, 72);
                this.label4.Size = new System.Drawing.Size(32, 19);
                this.label3.Location = new System.Drawing.Point(40, 48);
                this.label3.Size = new System.Drawing.Size(32, 19);
                this.label2.Location = new System.Drawing.Point(40, 24);
                this.label2.Size = new System.Drawing.Size(32, 19);
                this.txt_h_size.Location = new System.Drawing.Point(80, 72);
                this.txt_h_size.Size = new System.Drawing.Size(72, 19);
                this.txt_w_size.Location = new System.Drawing.Point(80, 48);
                this.txt_w_size.Size = new System.Drawing.Size(72, 19);
                this.txt_l_size.Location = new System.Drawing.Point(80, 24);
                this.txt_l_size.Size = new System.Drawing.Size(72, 19);
                this.label12.Location = new System.Drawing.Point(160, 24);
                this.label12.Size = new System.Drawing.Size(32, 19);
                this.txt_total_size.Location = new System.Drawing.Point(80, 96);
                this.txt_total_size.Size = new System.Drawing.Size(72, 19);

                // groupBox3 starts at x 272, 24 pixels after groupBox2 ends at 248, and is 248
                // wide, so it ends at x 520. Its bottom, 24 + 304 = 328, lines up with groupBox5's
                // bottom, 200 + 128 = 328.
                this.groupBox3.Location = new System.Drawing.Point(272, 24);
                this.groupBox3.Size = new System.Drawing.Size(248, 304);

                // The rows in this block step by 20 pixels from y 24 to 224. Name labels sit at x
                // 32, amount boxes at x 136 are 56 wide and end at 192, and the 24-wide unit
                // labels run from 192 to 216.
                this.label63.Location = new System.Drawing.Point(32, 204);
                this.label63.Size = new System.Drawing.Size(80, 19);
                this.label39.Location = new System.Drawing.Point(192, 204);
                this.label39.Size = new System.Drawing.Size(24, 16);
                this.txt_nittsu.Location = new System.Drawing.Point(136, 204);
                this.txt_nittsu.Size = new System.Drawing.Size(56, 19);
                this.label57.Location = new System.Drawing.Point(192, 184);
                this.label57.Size = new System.Drawing.Size(24, 16);
                this.txt_yamato.Location = new System.Drawing.Point(136, 184);
                this.txt_yamato.Size = new System.Drawing.Size(56, 19);
                this.label56.Location = new System.Drawing.Point(32, 184);
                this.label56.Size = new System.Drawing.Size(72, 19);
                this.label50.Location = new System.Drawing.Point(192, 124);
                this.label50.Size = new System.Drawing.Size(24, 19);
                this.txt_deliver_record.Location = new System.Drawing.Point(136, 104);
                this.txt_deliver_record.Size = new System.Drawing.Size(56, 19);
                this.txt_general_register.Location = new System.Drawing.Point(136, 144);
                this.txt_general_register.Size = new System.Drawing.Size(56, 19);
                this.txt_simple_register.Location = new System.Drawing.Point(136, 124);
                this.txt_simple_register.Size = new System.Drawing.Size(56, 19);
                this.label48.Location = new System.Drawing.Point(32, 104);
                this.label48.Size = new System.Drawing.Size(80, 19);
                this.label47.Location = new System.Drawing.Point(32, 124);
                this.label47.Size = new System.Drawing.Size(72, 19);
                this.label20.Location = new System.Drawing.Point(32, 164);
                this.label20.Size = new System.Drawing.Size(72, 19);
                this.label19.Location = new System.Drawing.Point(32, 84);
                this.label19.Size = new System.Drawing.Size(72, 19);
                this.label18.Location = new System.Drawing.Point(32, 64);
                this.label18.Size = new System.Drawing.Size(72, 19);
                this.label17.Location = new System.Drawing.Point(32, 44);
                this.label17.Size = new System.Drawing.Size(72, 19);
                this.label16.Location = new System.Drawing.Point(32, 24);
                this.label16.Size = new System.Drawing.Size(72, 19);
                this.label14.Location = new System.Drawing.Point(192, 84);
                this.label14.Size = new System.Drawing.Size(24, 19);
                this.label7.Location = new System.Drawing.Point(192, 164);
                this.label7.Size = new System.Drawing.Size(24, 19);
                this.label6.Location = new System.Drawing.Point(192, 44);
                this.label6.Size = new System.Drawing.Size(24, 19);
                this.txt_book.Location = new System.Drawing.Point(136, 84);
                this.txt_book.Size = new System.Drawing.Size(56, 19);
                this.txt_teikeigai.Location = new System.Drawing.Point(136, 64);
                this.txt_teikeigai.Size = new System.Drawing.Size(56, 19);
                this.txt_teikei.Location = new System.Drawing.Point(136, 44);
                this.txt_teikei.Size = new System.Drawing.Size(56, 19);
                this.txt_mini.Location = new System.Drawing.Point(136, 24);
                this.txt_mini.Size = new System.Drawing.Size(56, 19);
                this.txt_postpack.Location = new System.Drawing.Point(136, 164);
                this.txt_postpack.Size = new System.Drawing.Size(56, 19);
                this.label5.Location = new System.Drawing.Point(192, 24);
                this.label5.Size = new System.Drawing.Size(24, 19);
                this.label13.Location = new System.Drawing.Point(192, 64);
                this.label13.Size = new System.Drawing.Size(24, 19);
                this.label49.Location = new System.Drawing.Point(32, 144);
                this.label49.Size = new System.Drawing.Size(80, 19);
                this.label51.Location = new System.Drawing.Point(192, 104);
                this.label51.Size = new System.Drawing.Size(24, 19);
                this.label52.Location = new System.Drawing.Point(192, 144);
                this.label52.Size = new System.Drawing.Size(24, 19);
                this.label78.Location = new System.Drawing.Point(192, 224);
                this.label78.Size = new System.Drawing.Size(24, 16);
                this.txt_sagawa.Location = new System.Drawing.Point(136, 224);
                this.txt_sagawa.Size = new System.Drawing.Size(56, 19);
                this.label79.Location = new System.Drawing.Point(32, 224);
                this.label79.Size = new System.Drawing.Size(80, 19);
                // The etc row at y 156 is packed left to right. The check box runs 16 to 32, the
                // item text 32 to 152, the amount 160 to 216 and its unit label 216 to 240.
                this.label15.Location = new System.Drawing.Point(216, 156);
                this.label15.Size = new System.Drawing.Size(24, 19);
                this.txt_etc_item.Location = new System.Drawing.Point(32, 156);
                this.txt_etc_item.Size = new System.Drawing.Size(120, 19);
                this.chkbox_etc.Location = new System.Drawing.Point(16, 156);
                this.chkbox_etc.Size = new System.Drawing.Size(16, 19);
                this.txt_etc.Location = new System.Drawing.Point(160, 156);
                this.txt_etc.Size = new System.Drawing.Size(56, 19);
                // The check boxes step by 20 pixels at y 16, 36, 56 and 76 and are 88 wide;
                // chkbox_postpack sits apart at y 214.
                this.chkbox_postpack.Location = new System.Drawing.Point(16, 214);
                this.chkbox_postpack.Size = new System.Drawing.Size(88, 19);
                this.chkbox_book.Location = new System.Drawing.Point(16, 76);
                this.chkbox_book.Size = new System.Drawing.Size(88, 19);
                this.chkbox_teikeigai.Location = new System.Drawing.Point(16, 56);
                this.chkbox_teikeigai.Size = new System.Drawing.Size(88, 19);
                this.chkbox_teikei.Location = new System.Drawing.Point(16, 36);
                this.chkbox_teikei.Size = new System.Drawing.Size(88, 19);
                this.chkbox_mini.Location = new System.Drawing.Point(16, 16);
                this.chkbox_mini.Size = new System.Drawing.Size(88, 19);

                // groupBox5 begins at y 200, 16 below groupBox2's bottom at 184. label8 and
                // label45 are 48 wide from x 32, so they end at x 80, where both send combo boxes
                // begin. label44 is a 192-wide line of text at y 76.
                this.groupBox5.Location = new System.Drawing.Point(16, 200);
                this.groupBox5.Size = new System.Drawing.Size(232, 128);
                this.cmbbox_to_send.Location = new System.Drawing.Point(80, 48);
                this.cmbbox_to_send.Size = new System.Drawing.Size(96, 20);
                this.label8.Location = new System.Drawing.Point(32, 24);
                this.label8.Size = new System.Drawing.Size(48, 20);
                this.label44.Location = new System.Drawing.Point(24, 76);
                this.label44.Size = new System.Drawing.Size(192, 20);
                this.label45.Location = new System.Drawing.Point(32, 48);
                this.label45.Size = new System.Drawing.Size(48, 20);

                // The bottom buttons sit at y 512 and are 23 high, ending at 535, 8 pixels inside
                // the 543-high tab page. Both buttons end at x 520, the right edge of the group
                // boxes above.
                this.btn_calculation.Location = new System.Drawing.Point(400, 512);
                this.btn_calculation.Size = new System.Drawing.Size(120, 23);
                this.btn_exhibit.Location = new System.Drawing.Point(264, 512);
                this.btn_exhibit.Size = new System.Drawing.Size(256, 23);

                // tabControl1 starts at y 32, clear of the toolbar at 0 to 25 and its divider at
                // 26 to 28. It spans 8 + 544 = 552 of the 560-pixel width and 32 + 568 = 600 of
                // the 609-pixel height. form_size_set later moves this top edge by the toolbar
                // height.
                this.tabControl1.Location = new System.Drawing.Point(8, 32);
                this.tabControl1.Size = new System.Drawing.Size(544, 568);

                // Every tab page gets the same rectangle: 4 + 536 = 540 and 21 + 543 = 564 fit
                // inside the 544 by 568 tab control, leaving room for the tab strip at the top.
                this.tabPage1.Location = new System.Drawing.Point(4, 21);
                this.tabPage1.Size = new System.Drawing.Size(536, 543);

                // groupBox13 starts 14 pixels below the 328 bottom of groupBox3 and groupBox5. Its
                // width of 504 from x 16 ends at 520, level with groupBox3's right edge. Its two
                // rows sit at y 16 and 35.
                this.groupBox13.Location = new System.Drawing.Point(16, 342);
                this.groupBox13.Size = new System.Drawing.Size(504, 60);

                this.cmbbox_deliver_corp.Location = new System.Drawing.Point(280, 35);
                this.cmbbox_deliver_corp.Size = new System.Drawing.Size(96, 20);
                this.chkboxCarryYupack.Location = new System.Drawing.Point(16, 16);
                this.chkboxCarryYupack.Size = new System.Drawing.Size(176, 19);
                this.chkboxCarryTakuhai.Location = new System.Drawing.Point(16, 35);
                this.chkboxCarryTakuhai.Size = new System.Drawing.Size(176, 19);
                this.label62.Location = new System.Drawing.Point(204, 35);
                this.label62.Size = new System.Drawing.Size(96, 19);
                // The copy check box sits on the first tab at y 496, just above the button row.
                this.chkbox_data_copy_en.Location = new System.Drawing.Point(16, 496);
                this.chkbox_data_copy_en.Size = new System.Drawing.Size(304, 24);

                this.tabPage2.Location = new System.Drawing.Point(4, 21);
                this.tabPage2.Size = new System.Drawing.Size(536, 543);

                // On the second tab the right column stacks groupBox7, from y 248 to 432, and
                // groupBox14, which starts 8 below at 440 and ends at 503, before the button row
                // at 512.
                this.groupBox14.Location = new System.Drawing.Point(264, 440);
                this.groupBox14.Size = new System.Drawing.Size(264, 63);
                this.chkboxCarryYupackCopy.Location = new System.Drawing.Point(8, 21);
                this.chkboxCarryYupackCopy.Size = new System.Drawing.Size(184, 19);
                this.chkboxCarryTakuhaiCopy.Location = new System.Drawing.Point(8, 40);
                this.chkboxCarryTakuhaiCopy.Size = new System.Drawing.Size(184, 19);

                this.groupBox7.Location = new System.Drawing.Point(264, 248);
                this.groupBox7.Size = new System.Drawing.Size(264, 184);
                // The four payment texts stack top to bottom: 16 + 47 = 63, 64 + 32 = 96, 96 + 32
                // = 128 and 128 + 48 = 176. The last ends 8 pixels inside groupBox7's height of
                // 184. Each check box shares its text box's y at x 8.
                this.txt_bank_payment.Location = new System.Drawing.Point(88, 16);
                this.txt_bank_payment.Size = new System.Drawing.Size(168, 47);
                this.txt_postal_payment.Location = new System.Drawing.Point(88, 64);
                this.txt_postal_payment.Size = new System.Drawing.Size(168, 32);
                this.txt_exchange_payment.Location = new System.Drawing.Point(88, 96);
                this.txt_exchange_payment.Size = new System.Drawing.Size(168, 32);
                this.txt_etc_payment.Location = new System.Drawing.Point(88, 128);
                this.txt_etc_payment.Size = new System.Drawing.Size(168, 48);
                this.chkbox_exchange_payment.Location = new System.Drawing.Point(8, 96);
                this.chkbox_exchange_payment.Size = new System.Drawing.Size(88, 19);
                this.chkbox_bank_payment.Location = new System.Drawing.Point(8, 16);
                this.chkbox_bank_payment.Size = new System.Drawing.Size(88, 19);
                this.chkbox_etc_payment.Location = new System.Drawing.Point(8, 128);
                this.chkbox_etc_payment.Size = new System.Drawing.Size(88, 19);
                this.chkbox_postal_payment.Location = new System.Drawing.Point(8, 64);
                this.chkbox_postal_payment.Size = new System.Drawing.Size(88, 19);

                // groupBox6 runs from x 8 to 256, 8 pixels left of groupBox7 at 264, and reaches y
                // 536, just inside the 543-high tab page.
                this.groupBox6.Location = new System.Drawing.Point(8, 248);
                this.groupBox6.Size = new System.Drawing.Size(248, 288);

                // groupBox15 is only 3 pixels high, so it draws a horizontal rule at y 176 between
                // the amount rows, which end at 155, and the combo rows starting at 184.
                this.groupBox15.Location = new System.Drawing.Point(8, 176);
                this.groupBox15.Size = new System.Drawing.Size(232, 3);
                // The copy combo boxes line up at x 160 with 80-pixel width, ending at 240 inside
                // groupBox6's 248. The labels at x 128 are 40 wide and caption the rows at y 214,
                // 244 and 264.
                this.cmbbox_deliver_corp_copy.Location = new System.Drawing.Point(32, 240);
                this.cmbbox_deliver_corp_copy.Size = new System.Drawing.Size(90, 20);
                this.cmbbox_from_send_copy.Location = new System.Drawing.Point(160, 184);
                this.cmbbox_from_send_copy.Size = new System.Drawing.Size(80, 20);
                this.cmbbox_deliver_weight_copy.Location = new System.Drawing.Point(160, 264);
                this.cmbbox_deliver_weight_copy.Size = new System.Drawing.Size(80, 20);
                this.cmbbox_deliver_size_copy.Location = new System.Drawing.Point(160, 244);
                this.cmbbox_deliver_size_copy.Size = new System.Drawing.Size(80, 20);
                this.cmbbox_yupack_size_copy.Location = new System.Drawing.Point(160, 214);
                this.cmbbox_yupack_size_copy.Size = new System.Drawing.Size(80, 20);
                this.label53.Location = new System.Drawing.Point(216, 96);
                this.label53.Size = new System.Drawing.Size(24, 19);
                // The amount boxes run from x 160 to 216 with their units from 216 to 240. The
                // rows step by 20 from y 16 to 136, and check boxes at x 16 mark the three
                // register rows at 96, 116 and 136.
                this.txt_general_register_copy.Location = new System.Drawing.Point(160, 136);
                this.txt_general_register_copy.Size = new System.Drawing.Size(56, 19);
                this.txt_simple_register_copy.Location = new System.Drawing.Point(160, 116);
                this.txt_simple_register_copy.Size = new System.Drawing.Size(56, 19);
                this.txt_deliver_record_copy.Location = new System.Drawing.Point(160, 96);
                this.txt_deliver_record_copy.Size = new System.Drawing.Size(56, 19);
                this.chkbox_general_register.Location = new System.Drawing.Point(16, 136);
                this.chkbox_general_register.Size = new System.Drawing.Size(104, 19);
                this.chkbox_simple_register.Location = new System.Drawing.Point(16, 116);
                this.chkbox_simple_register.Size = new System.Drawing.Size(104, 19);
                this.chkbox_deliver_record.Location = new System.Drawing.Point(16, 96);
                this.chkbox_deliver_record.Size = new System.Drawing.Size(104, 19);
                this.txt_teikeigai_copy.Location = new System.Drawing.Point(160, 56);
                this.txt_teikeigai_copy.Size = new System.Drawing.Size(56, 19);
                this.txt_mini_copy.Location = new System.Drawing.Point(160, 16);
                this.txt_mini_copy.Size = new System.Drawing.Size(56, 19);
                this.txt_book_copy.Location = new System.Drawing.Point(160, 76);
                this.txt_book_copy.Size = new System.Drawing.Size(56, 19);
                this.txt_teikei_copy.Location = new System.Drawing.Point(160, 36);
                this.txt_teikei_copy.Size = new System.Drawing.Size(56, 19);
                this.label1.Location = new System.Drawing.Point(216, 16);
                this.label1.Size = new System.Drawing.Size(24, 19);
                this.label21.Location = new System.Drawing.Point(216, 36);
                this.label21.Size = new System.Drawing.Size(24, 19);
                this.label22.Location = new System.Drawing.Point(216, 56);
                this.label22.Size = new System.Drawing.Size(24, 19);
                this.label23.Location = new System.Drawing.Point(216, 76);
                this.label23.Size = new System.Drawing.Size(24, 19);
                this.label54.Location = new System.Drawing.Point(216, 116);
                this.label54.Size = new System.Drawing.Size(24, 19);
                this.label55.Location = new System.Drawing.Point(216, 136);
                this.label55.Size = new System.Drawing.Size(24, 19);
                this.label59.Location = new System.Drawing.Point(128, 264);
                this.label59.Size = new System.Drawing.Size(40, 20);
                this.chkbox_deliver.Location = new System.Drawing.Point(16, 240);
                this.chkbox_deliver.Size = new System.Drawing.Size(24, 19);
                this.label25.Location = new System.Drawing.Point(8, 184);
                this.label25.Size = new System.Drawing.Size(160, 20);
                this.label24.Location = new System.Drawing.Point(128, 214);
                this.label24.Size = new System.Drawing.Size(40, 20);
                this.label58.Location = new System.Drawing.Point(128, 244);
                this.label58.Size = new System.Drawing.Size(40, 20);

                // groupBox4 fills the top of the second tab from y 8 to 240, 8 pixels above
                // groupBox6 and groupBox7 at 248.
                this.groupBox4.Location = new System.Drawing.Point(8, 8);
                this.groupBox4.Size = new System.Drawing.Size(520, 232);
                
                // Each 8-wide Lbl marker sits just after its text box. The 392-wide boxes from x
                // 112 end at 504, the 192-wide maker and buy-time boxes end at 304, and the
                // 96-wide price boxes from 408 also end at 504.
                this.LblAttention.Location = new System.Drawing.Point(504, 188);
                this.LblAttention.Size = new System.Drawing.Size(8, 19);
                this.LblItemCondition.Location = new System.Drawing.Point(504, 168);
                this.LblItemCondition.Size = new System.Drawing.Size(8, 19);
                this.LblItemIntroduction.Location = new System.Drawing.Point(504, 96);
                this.LblItemIntroduction.Size = new System.Drawing.Size(8, 19);
                this.LblItemSize.Location = new System.Drawing.Point(504, 76);
                this.LblItemSize.Size = new System.Drawing.Size(8, 19);
                this.LblBuyPrice.Location = new System.Drawing.Point(504, 56);
                this.LblBuyPrice.Size = new System.Drawing.Size(8, 19);
                this.LblBuyTime.Location = new System.Drawing.Point(304, 56);
                this.LblBuyTime.Size = new System.Drawing.Size(8, 19);
                this.LblMaker.Location = new System.Drawing.Point(304, 36);
                this.LblMaker.Size = new System.Drawing.Size(8, 19);
                this.LblItemName.Location = new System.Drawing.Point(504, 16);
                this.LblItemName.Size = new System.Drawing.Size(8, 19);
                // The item rows sit at y 16, 36, 56 and 76. Introduction starts at 96 and, at 71
                // high, ends at 167, just before condition at 168. Attention starts at 188 and, at
                // 36 high, ends at 224, inside the group's height of 232.
                this.chkbox_item_condition.Location = new System.Drawing.Point(16, 168);
                this.chkbox_item_condition.Size = new System.Drawing.Size(88, 19);
                this.txt_item_condition.Location = new System.Drawing.Point(112, 168);
                this.txt_item_condition.Size = new System.Drawing.Size(392, 19);
                this.chkbox_item_size.Location = new System.Drawing.Point(16, 76);
                this.chkbox_item_size.Size = new System.Drawing.Size(88, 19);
                this.txt_item_size.Location = new System.Drawing.Point(112, 76);
                this.txt_item_size.Size = new System.Drawing.Size(392, 19);
                // The price check boxes start at x 328 and the price boxes at 408.
                // chkbox_buy_price is 80 wide and ends exactly where its box starts, while
                // chkbox_sale_price is only 48 wide.
                this.chkbox_buy_price.Location = new System.Drawing.Point(328, 56);
                this.chkbox_buy_price.Size = new System.Drawing.Size(80, 19);
                this.txt_buy_price.Location = new System.Drawing.Point(408, 56);
                this.txt_buy_price.Size = new System.Drawing.Size(96, 19);
                this.txt_maker.Location = new System.Drawing.Point(112, 36);
                this.txt_maker.Size = new System.Drawing.Size(192, 19);            
                this.chkbox_buy_time.Location = new System.Drawing.Point(16, 56);
                this.chkbox_buy_time.Size = new System.Drawing.Size(80, 19);
                this.txt_buy_time.Location = new System.Drawing.Point(112, 56);
                this.txt_buy_time.Size = new System.Drawing.Size(192, 19);
                this.txt_item_introduction.Location = new System.Drawing.Point(112, 96);
                this.txt_item_introduction.Size = new System.Drawing.Size(392, 71);
                this.chkbox_maker.Location = new System.Drawing.Point(16, 36);
                this.chkbox_maker.Size = new System.Drawing.Size(88, 19);
                this.chkbox_item_introduction.Location = new System.Drawing.Point(16, 96);
                this.chkbox_item_introduction.Size = new System.Drawing.Size(88, 19);
                this.txt_item_name.Location = new System.Drawing.Point(112, 16);
                this.txt_item_name.Size = new System.Drawing.Size(392, 19);
                this.txt_attention.Location = new System.Drawing.Point(112, 188);
                this.txt_attention.Size = new System.Drawing.Size(392, 36);          
                this.chkbox_attention.Location = new System.Drawing.Point(16, 188);
                this.chkbox_attention.Size = new System.Drawing.Size(88, 19);
                this.txt_sale_price.Location = new System.Drawing.Point(408, 36);
                this.txt_sale_price.Size = new System.Drawing.Size(96, 19);                
                this.chkbox_sale_price.Location = new System.Drawing.Point(328, 36);
                this.chkbox_sale_price.Size = new System.Drawing.Size(48, 19);
                this.label43.Location = new System.Drawing.Point(32, 16);
                this.label43.Size = new System.Drawing.Size(72, 19);                
                this.LblSalePrice.Location = new System.Drawing.Point(504, 36);
                this.LblSalePrice.Size = new System.Drawing.Size(8, 19);

                // The form-import button runs from x 272 to 392 on the second tab's button row.
                this.btn_inifile_open_form.Location = new System.Drawing.Point(272, 512);
                this.btn_inifile_open_form.Size = new System.Drawing.Size(120, 23);


                this.tabPage3.Location = new System.Drawing.Point(4, 21);
                this.tabPage3.Size = new System.Drawing.Size(536, 543);

                // The template row on the third tab puts the 152-wide label at x 16, ending at
                // 168, and the combo at 176, which runs to 528.
                this.label65.Location = new System.Drawing.Point(16, 8);
                this.label65.Size = new System.Drawing.Size(152, 23);
                this.cmbbox_mail_template.Location = new System.Drawing.Point(176, 8);
                this.cmbbox_mail_template.Size = new System.Drawing.Size(352, 20);

                // The two buttons cover x 264 to 384 and 400 to 520, with a 16-pixel gap between
                // them.
                this.btn_inifile_open.Location = new System.Drawing.Point(264, 512);
                this.btn_inifile_open.Size = new System.Drawing.Size(120, 23);
                this.btn_guide_mail_create.Location = new System.Drawing.Point(400, 512);
                this.btn_guide_mail_create.Size = new System.Drawing.Size(120, 23);

                // The third tab stacks five 520-wide groups at x 8, each 8 pixels below the last.
                // groupBox11 runs 32 to 104, groupBox8 112 to 232, groupBox9 240 to 320,
                // groupBox12 328 to 408 and groupBox10 416 to 504.
                this.groupBox8.Location = new System.Drawing.Point(8, 112);
                this.groupBox8.Size = new System.Drawing.Size(520, 120);
                // groupBox8 has a header row at y 16 over six data columns. The check box runs 8
                // to 32, name 32 to 136, branch 144 to 240, kind 248 to 304, account number 304 to
                // 368 and account name 376 to 512.
                this.label26.Location = new System.Drawing.Point(56, 16);
                this.label26.Size = new System.Drawing.Size(64, 16);
                this.cmbbox_bank_kind0.Location = new System.Drawing.Point(248, 32);
                this.cmbbox_bank_kind0.Size = new System.Drawing.Size(56, 20);                 
                this.chkbox_bank_tran_en0.Location = new System.Drawing.Point(8, 32);
                this.chkbox_bank_tran_en0.Size = new System.Drawing.Size(24, 19);                
                this.txt_bank_name0.Location = new System.Drawing.Point(32, 32);
                this.txt_bank_name0.Size = new System.Drawing.Size(104, 19);                
                this.txt_bank_branch0.Location = new System.Drawing.Point(144, 32);
                this.txt_bank_branch0.Size = new System.Drawing.Size(96, 19);                
                this.txt_bank_account_num0.Location = new System.Drawing.Point(304, 32);
                this.txt_bank_account_num0.Size = new System.Drawing.Size(64, 19);                
                this.txt_bank_account_name0.Location = new System.Drawing.Point(376, 32);
                this.txt_bank_account_name0.Size = new System.Drawing.Size(136, 19);                
                this.label27.Location = new System.Drawing.Point(168, 16);
                this.label27.Size = new System.Drawing.Size(56, 16);
                this.label28.Location = new System.Drawing.Point(256, 16);
                this.label28.Size = new System.Drawing.Size(40, 16);
                this.label29.Location = new System.Drawing.Point(384, 16);
                this.label29.Size = new System.Drawing.Size(112, 16);
                this.label30.Location = new System.Drawing.Point(312, 16);
                this.label30.Size = new System.Drawing.Size(56, 16);                 
                // The bank rows for indexes 0 to 3 sit at y 32 + 20 × index, giving 32, 52, 72 and
                // 92. The last row ends at 111, inside the group's height of 120.
                this.cmbbox_bank_kind1.Location = new System.Drawing.Point(248, 52);
                this.cmbbox_bank_kind1.Size = new System.Drawing.Size(56, 20);                 
                this.chkbox_bank_tran_en1.Location = new System.Drawing.Point(8, 52);
                this.chkbox_bank_tran_en1.Size = new System.Drawing.Size(24, 19);                
                this.txt_bank_name1.Location = new System.Drawing.Point(32, 52);
                this.txt_bank_name1.Size = new System.Drawing.Size(104, 19);                
                this.txt_bank_branch1.Location = new System.Drawing.Point(144, 52);
                this.txt_bank_branch1.Size = new System.Drawing.Size(96, 19);                
                this.txt_bank_account_name1.Location = new System.Drawing.Point(376, 52);
                this.txt_bank_account_name1.Size = new System.Drawing.Size(136, 19);                
                this.txt_bank_account_num1.Location = new System.Drawing.Point(304, 52);
                this.txt_bank_account_num1.Size = new System.Drawing.Size(64, 19);                 
                this.cmbbox_bank_kind2.Location = new System.Drawing.Point(248, 72);
                this.cmbbox_bank_kind2.Size = new System.Drawing.Size(56, 20);                 
                this.chkbox_bank_tran_en2.Location = new System.Drawing.Point(8, 72);
                this.chkbox_bank_tran_en2.Size = new System.Drawing.Size(24, 19);                 
                this.txt_bank_name2.Location = new System.Drawing.Point(32, 72);
                this.txt_bank_name2.Size = new System.Drawing.Size(104, 19);
                this.txt_bank_branch2.Location = new System.Drawing.Point(144, 72);
                this.txt_bank_branch2.Size = new System.Drawing.Size(96, 19);                
                this.txt_bank_account_name2.Location = new System.Drawing.Point(376, 72);
                this.txt_bank_account_name2.Size = new System.Drawing.Size(136, 19);                
                this.txt_bank_account_num2.Location = new System.Drawing.Point(304, 72);
                this.txt_bank_account_num2.Size = new System.Drawing.Size(64, 19);                 
                this.txt_bank_name3.Location = new System.Drawing.Point(32, 92);
                this.txt_bank_name3.Size = new System.Drawing.Size(104, 19);                
                this.txt_bank_account_name3.Location = new System.Drawing.Point(376, 92);
                this.txt_bank_account_name3.Size = new System.Drawing.Size(136, 19);                
                this.txt_bank_branch3.Location = new System.Drawing.Point(144, 92);
                this.txt_bank_branch3.Size = new System.Drawing.Size(96, 19);                 
                this.chkbox_bank_tran_en3.Location = new System.Drawing.Point(8, 92);
                this.chkbox_bank_tran_en3.Size = new System.Drawing.Size(24, 19);
                this.txt_bank_account_num3.Location = new System.Drawing.Point(304, 92);
                this.txt_bank_account_num3.Size = new System.Drawing.Size(64, 19);                 
                this.cmbbox_bank_kind3.Location = new System.Drawing.Point(248, 92);
                this.cmbbox_bank_kind3.Size = new System.Drawing.Size(56, 20);

                this.groupBox9.Location = new System.Drawing.Point(8, 240);
                this.groupBox9.Size = new System.Drawing.Size(520, 80);

                // groupBox9 has two postal rows, the unsuffixed controls at y 32 and the "1"
                // controls at y 52. Both share the columns: check box 8, kind 32 to 136, mark 144
                // to 224, number 232 to 336 and name 344 to 488.
                this.cmbbox_postal_kind1.Location = new System.Drawing.Point(32, 52);
                this.cmbbox_postal_kind1.Size = new System.Drawing.Size(104, 20);                
                this.chkbox_postal_payment_copy1.Location = new System.Drawing.Point(8, 52);
                this.chkbox_postal_payment_copy1.Size = new System.Drawing.Size(24, 19);                
                this.txt_postal_mark_num1.Location = new System.Drawing.Point(144, 52);
                this.txt_postal_mark_num1.Size = new System.Drawing.Size(80, 19);                
                this.txt_postal_account_number1.Location = new System.Drawing.Point(232, 52);
                this.txt_postal_account_number1.Size = new System.Drawing.Size(104, 19);                
                this.txt_postal_account_name1.Location = new System.Drawing.Point(344, 52);
                this.txt_postal_account_name1.Size = new System.Drawing.Size(144, 19);                
                this.cmbbox_postal_kind.Location = new System.Drawing.Point(32, 32);
                this.cmbbox_postal_kind.Size = new System.Drawing.Size(104, 20);                
                this.label46.Location = new System.Drawing.Point(48, 16);
                this.label46.Size = new System.Drawing.Size(64, 16);                
                this.chkbox_postal_payment_copy.Location = new System.Drawing.Point(8, 32);
                this.chkbox_postal_payment_copy.Size = new System.Drawing.Size(24, 19);                
                this.txt_postal_mark_num.Location = new System.Drawing.Point(144, 32);
                this.txt_postal_mark_num.Size = new System.Drawing.Size(80, 19);                
                this.txt_postal_account_number.Location = new System.Drawing.Point(232, 32);
                this.txt_postal_account_number.Size = new System.Drawing.Size(104, 19);                
                this.txt_postal_account_name.Location = new System.Drawing.Point(344, 32);
                this.txt_postal_account_name.Size = new System.Drawing.Size(144, 19);                
                this.label32.Location = new System.Drawing.Point(168, 16);
                this.label32.Size = new System.Drawing.Size(32, 16);                
                this.label34.Location = new System.Drawing.Point(360, 16);
                this.label34.Size = new System.Drawing.Size(104, 16);                
                this.label35.Location = new System.Drawing.Point(248, 16);
                this.label35.Size = new System.Drawing.Size(72, 16);


                // groupBox10 has two columns. The left labels start at x 32 with text boxes from
                // 96 to 200, and the right labels are 40 wide from 216 to 256, where name and
                // address begin. The address box and label36 are both 38 high, spanning two rows.
                this.groupBox10.Location = new System.Drawing.Point(8, 416);
                this.groupBox10.Size = new System.Drawing.Size(520, 88);
                this.chkbox_exhibitor_en.Location = new System.Drawing.Point(8, 16);
                this.chkbox_exhibitor_en.Size = new System.Drawing.Size(24, 19);
                this.txt_exhibitor_postal_num.Location = new System.Drawing.Point(96, 36);
                this.txt_exhibitor_postal_num.Size = new System.Drawing.Size(104, 19);
                this.txt_exhibitor_address.Location = new System.Drawing.Point(256, 36);
                this.txt_exhibitor_address.Size = new System.Drawing.Size(256, 38);
                this.txt_exhibitor_name.Location = new System.Drawing.Point(256, 16);
                this.txt_exhibitor_name.Size = new System.Drawing.Size(120, 19);
                this.label31.Location = new System.Drawing.Point(32, 36);
                this.label31.Size = new System.Drawing.Size(72, 19);
                this.label33.Location = new System.Drawing.Point(216, 16);
                this.label33.Size = new System.Drawing.Size(40, 19);
                this.label36.Location = new System.Drawing.Point(216, 36);
                this.label36.Size = new System.Drawing.Size(40, 38);
                this.txt_exhibitor_telephone.Location = new System.Drawing.Point(96, 56);
                this.txt_exhibitor_telephone.Size = new System.Drawing.Size(104, 19);
                this.label37.Location = new System.Drawing.Point(32, 56);
                this.label37.Size = new System.Drawing.Size(64, 19);
                this.txt_exhibitor_nickname.Location = new System.Drawing.Point(96, 16);
                this.txt_exhibitor_nickname.Size = new System.Drawing.Size(104, 19);
                this.label42.Location = new System.Drawing.Point(32, 16);
                this.label42.Size = new System.Drawing.Size(64, 19);


                // groupBox11 has two rows at y 16 and 40, with labels 64 wide from x 8 so the
                // texts start at 72. On the second row TxtBidderURL runs 312 to 400 and
                // BtnGetBidderInfo 408 to 512, ending level with TxtBidderMailAddr above it.
                this.groupBox11.Location = new System.Drawing.Point(8, 32);
                this.groupBox11.Size = new System.Drawing.Size(520, 72);
                this.BtnGetBidderInfo.Location = new System.Drawing.Point(408, 40);
                this.BtnGetBidderInfo.Size = new System.Drawing.Size(104, 24);
                this.TxtBidderMailAddr.Location = new System.Drawing.Point(312, 16);
                this.TxtBidderMailAddr.Size = new System.Drawing.Size(200, 19);
                this.txt_bidder_price.Location = new System.Drawing.Point(72, 40);
                this.txt_bidder_price.Size = new System.Drawing.Size(80, 19);
                this.txt_bidder_name.Location = new System.Drawing.Point(72, 16);
                this.txt_bidder_name.Size = new System.Drawing.Size(136, 19);
                this.label38.Location = new System.Drawing.Point(8, 40);
                this.label38.Size = new System.Drawing.Size(64, 19);
                this.label40.Location = new System.Drawing.Point(8, 16);
                this.label40.Size = new System.Drawing.Size(64, 19);
                this.label41.Location = new System.Drawing.Point(152, 40);
                this.label41.Size = new System.Drawing.Size(64, 24);
                this.label66.Location = new System.Drawing.Point(232, 16);
                this.label66.Size = new System.Drawing.Size(64, 19);
                this.label67.Location = new System.Drawing.Point(232, 40);
                this.label67.Size = new System.Drawing.Size(72, 24);
                this.TxtBidderURL.Location = new System.Drawing.Point(312, 40);
                this.TxtBidderURL.Size = new System.Drawing.Size(88, 19);



                // groupBox12 has rows at y 16 and 36. The etc text starts at x 184, runs to 512
                // and is 36 high, ending at 72 inside the group's height of 80.
                this.groupBox12.Location = new System.Drawing.Point(8, 328);
                this.groupBox12.Size = new System.Drawing.Size(520, 80);
                this.chkbox_etc_payment_copy.Location = new System.Drawing.Point(8, 36);
                this.chkbox_etc_payment_copy.Size = new System.Drawing.Size(168, 19);
                this.chkbox_exchange_payment_copy.Location = new System.Drawing.Point(8, 16);
                this.chkbox_exchange_payment_copy.Size = new System.Drawing.Size(128, 19);
                this.txt_exchange_payment_price.Location = new System.Drawing.Point(184, 16);
                this.txt_exchange_payment_price.Size = new System.Drawing.Size(80, 19);
                this.label9.Location = new System.Drawing.Point(272, 16);
                this.label9.Size = new System.Drawing.Size(64, 19);
                this.txt_etc_payment_copy.Location = new System.Drawing.Point(184, 36);
                this.txt_etc_payment_copy.Size = new System.Drawing.Size(328, 36);


                // The template-file row on the fourth tab runs label 16 to 136, text 136 to 448
                // and browse button 456 to 504.
                this.tabPage4.Location = new System.Drawing.Point(4, 21);
                this.tabPage4.Size = new System.Drawing.Size(536, 543);
                this.btn_MngTemplateFile.Location = new System.Drawing.Point(456, 16);
                this.btn_MngTemplateFile.Size = new System.Drawing.Size(48, 23);
                // groupBox16 is a 2-pixel rule at y 216. The general texts then sit at y 232 + 32
                // × (n − 1): 232, 264, 296, 328 and 360. Each is 32 high, so each box ends where
                // the next begins. The check boxes run from x 16 to 136 and the texts from 144.
                this.chkboxGeneral_01.Location = new System.Drawing.Point(16, 232);
                this.chkboxGeneral_01.Size = new System.Drawing.Size(120, 19);

                this.groupBox16.Location = new System.Drawing.Point(8, 216);
                this.groupBox16.Size = new System.Drawing.Size(520, 2);
                this.txtGeneral_01.Location = new System.Drawing.Point(144, 232);
                this.txtGeneral_01.Size = new System.Drawing.Size(384, 32);           
                this.txtExhibit_date.Location = new System.Drawing.Point(136, 64);
                this.txtExhibit_date.Size = new System.Drawing.Size(112, 19);           

                this.btnListView.Location = new System.Drawing.Point(400, 512);
                this.btnListView.Size = new System.Drawing.Size(120, 23);           

                // The status rows step by 24 pixels from y 64 to 184, in the order exhibit, bid,
                // mail, pay, send and evaluate. The check boxes run from x 16 to 128, the date
                // boxes start at 136, and label72 at y 48 sits above that column.
                this.chkboxExhibit_finish.Location = new System.Drawing.Point(16, 64);
                this.chkboxExhibit_finish.Size = new System.Drawing.Size(112, 19);
                this.chkboxMail_finish.Location = new System.Drawing.Point(16, 112);
                this.chkboxMail_finish.Size = new System.Drawing.Size(112, 19);
                this.chkboxPay_finish.Location = new System.Drawing.Point(16, 136);
                this.chkboxPay_finish.Size = new System.Drawing.Size(112, 19);
                this.chkboxSend_finish.Location = new System.Drawing.Point(16, 160);
                this.chkboxSend_finish.Size = new System.Drawing.Size(112, 19);
                this.chkboxEvaluate_finish.Location = new System.Drawing.Point(16, 184);
                this.chkboxEvaluate_finish.Size = new System.Drawing.Size(112, 19);

                this.txtMail_date.Location = new System.Drawing.Point(136, 112);
                this.txtMail_date.Size = new System.Drawing.Size(100, 19);
                this.txtPay_date.Location = new System.Drawing.Point(136, 136);
                this.txtPay_date.Size = new System.Drawing.Size(100, 19);
                this.txtSend_date.Location = new System.Drawing.Point(136, 160);
                this.txtSend_date.Size = new System.Drawing.Size(100, 19);
                this.txtEvaluate_date.Location = new System.Drawing.Point(136, 184);
                this.txtEvaluate_date.Size = new System.Drawing.Size(100, 19);

                this.label72.Location = new System.Drawing.Point(136, 48);
                this.label72.Size = new System.Drawing.Size(100, 16);

                this.chkboxBit_finish.Location = new System.Drawing.Point(16, 88);
                this.chkboxBit_finish.Size = new System.Drawing.Size(112, 19);
                this.txtBit_date.Location = new System.Drawing.Point(136, 88);
                this.txtBit_date.Size = new System.Drawing.Size(100, 19);

                this.txtGeneral_02.Location = new System.Drawing.Point(144, 264);
                this.txtGeneral_02.Size = new System.Drawing.Size(384, 32);           
                this.txtGeneral_03.Location = new System.Drawing.Point(144, 296);
                this.txtGeneral_03.Size = new System.Drawing.Size(384, 32);           
                this.txtGeneral_04.Location = new System.Drawing.Point(144, 328);
                this.txtGeneral_04.Size = new System.Drawing.Size(384, 32);           
                this.txtGeneral_05.Location = new System.Drawing.Point(144, 360);
                this.txtGeneral_05.Size = new System.Drawing.Size(384, 32);           
                this.chkboxGeneral_02.Location = new System.Drawing.Point(16, 264);
                this.chkboxGeneral_02.Size = new System.Drawing.Size(120, 19);
                this.chkboxGeneral_03.Location = new System.Drawing.Point(16, 296);
                this.chkboxGeneral_03.Size = new System.Drawing.Size(120, 19);
                this.chkboxGeneral_04.Location = new System.Drawing.Point(16, 328);
                this.chkboxGeneral_04.Size = new System.Drawing.Size(120, 19);
                this.chkboxGeneral_05.Location = new System.Drawing.Point(16, 360);
                this.chkboxGeneral_05.Size = new System.Drawing.Size(120, 19);           
                this.txt_MngTemplateFile.Location = new System.Drawing.Point(136, 16);
                this.txt_MngTemplateFile.Size = new System.Drawing.Size(312, 19);           

                this.label68.Location = new System.Drawing.Point(16, 16);
                this.label68.Size = new System.Drawing.Size(120, 19);


                // The two 2-pixel divider bars sit at y 0 and y 26, around the 25-high toolbar,
                // and the divider at y 26 is the one form_size_set shows or hides.
                this.groupBox13_menu_div.Location = new System.Drawing.Point(0, 0);
                this.groupBox13_menu_div.Size = new System.Drawing.Size(568, 2);

                this.toolBar1.Location = new System.Drawing.Point(0, 0);
                this.toolBar1.Size = new System.Drawing.Size(560, 25);


                this.groupBox14_menu_div.Location = new System.Drawing.Point(0, 26);
                this.groupBox14_menu_div.Size = new System.Drawing.Size(568, 2);


                
                // A single-line WinForms TextBox sizes its own height from its font, and Multiline
                // removes that limit, so these four boxes can hold the sizes set above.
                this.txt_maker.Multiline = true;
                this.txt_sale_price.Multiline = true;
                this.txt_buy_time.Multiline = true;                
                this.txt_buy_price.Multiline = true;

                // Hide only sets Visible to false. The hidden controls stay on the form and keep
                // their values, and code can still read and write them. Among them is
                // btn_inifile_open_general, so while this layout is active no visible button calls
                // inifile_open(3).
                this.lbl001.Hide();
                this.lbl002.Hide();
                this.txtKuronekoMail.Hide();
                this.chkboxMailBin.Hide();
                this.chkboxMailBinFast.Hide();
                this.lbl003.Hide();
                this.txtMailBin_Copy.Hide();
                this.lbl004.Hide();
                this.txtBitNum.Hide();
                this.txtTitleNum.Hide();
                this.chkboxSaleDay.Hide();
                this.txtSaleDay.Hide();
                this.lblBankPayment.Hide();
                this.lblPostalPayment.Hide();
                this.lblExchangePayment.Hide();
                this.lblEtcPayment.Hide();

                // inifile_open(0) still sets the text and Enabled state of txtDesignfile and
                // btnDesignFile, even though they are hidden here.
                this.lblDesignFile.Hide();
                this.txtDesignfile.Hide();
                this.btnDesignFile.Hide();
                this.lblGen01.Hide();
                this.lblGen02.Hide();
                this.lblGen03.Hide();
                this.lblGen04.Hide();
                this.lblGen05.Hide();

                this.groupBoxKakitome.Hide();
                this.rdoTeikei.Hide();
                this.rdoTeikeigai.Hide();
                this.rdoBook.Hide();
                this.btnCSV.Hide();

                this.label69.Hide();
                this.label70.Hide();
                this.label71.Hide();
                this.checkBoxEXPack.Hide();
                this.txtEXPack_copy.Hide();
                this.txtEXPack.Hide();
                this.txtMiniDiv.Hide();
                this.txtTeikeiDiv.Hide();
                this.txtTeikeigaiDiv.Hide();
                this.txtBookDiv.Hide();
                this.txtSimpleRegisterDiv.Hide();
                this.txtGeneralRegisterDiv.Hide();
                this.txtYamatoDiv.Hide();
                this.txtNittsuDiv.Hide();
                this.txtSagawaDiv.Hide();
                this.txtThirdClassDiv.Hide();
                this.txtThirdClass.Hide();
                this.txtPostpackDiv.Hide();
                this.txtDeliverRecordDiv.Hide();
                this.gbEtcCopySel.Hide();
                this.txtKuronekoMailDiv.Hide();
                this.rdoNone.Hide();
                this.rdoThirdClass.Hide();
                this.rdoParcelPack400.Hide();

                //yahoo定形外、ネコポスオプションを非表示とする

                this.label80.Hide();
                this.txtYahooYupack.Hide();                
                this.label64.Hide();
                this.txtYahooYupackDiv.Hide(); 
                this.chkboxYahooYupack.Hide(); 
                this.label81.Hide(); 
                this.cmbboxYahooYupackSizeCopy.Hide(); 
                this.cmbboxYahooYupackSizeCopy.Hide(); 
                this.label82.Hide(); 
                this.label83.Hide(); 
                this.txtSeino.Hide(); 
                this.txtSeinoDiv.Hide(); 
                this.label84.Hide(); 
                this.label85.Hide(); 
                this.txtParcel1.Hide(); 
                this.txtParcel1Div.Hide(); 
                this.label86.Hide(); 
                this.label87.Hide(); 
                this.txtParcelPack400.Hide(); 
                this.txtParcelPack400Div.Hide(); 
                this.txtEXPackDiv.Hide();
                this.cmbbox_to_send_copy.Hide();
                this.label88.Hide();

                this.label90.Hide();
                this.label91.Hide();
                this.label92.Hide();
                this.label93.Hide();
                this.label94.Hide();
                
                //下記項目レイアウトのクリア
                this.label95.Hide();
                this.label96.Hide();
                this.txtPospacket.Hide();
                this.txtPospacketDiv.Hide();
                this.txtOkurimasu.Hide();
                this.txtOkurimasuDiv.Hide();
                this.txtYousay.Hide();
                this.txtYousayDiv.Hide();
                this.txt_hikyaku_book.Hide();
                this.txt_hikyaku_bookDiv.Hide();

                this.label97.Hide();
                this.label98.Hide();
                this.rdoPospacket.Hide();
                this.rdo_hikyaku_book.Hide();

                //タイトル、配送方法非表示とする
                this.cmbbox_yupack_deliver_corp.Hide();
                this.cmbbox_yupack_deliver_corp_copy.Hide();
                this.groupBox1.Hide();
                this.label75.Hide();
                this.label76.Hide();

                //yahoo固有の入力部を非表示
                this.txtThirdClass.Hide();
                this.txtThirdClassDiv.Hide();

                //おまけ機能を非表示
                this.btn_inifile_open_general.Hide();        

                //Yupack2期の内容を非表示
                this.rdoLTPack500.Hide();
                this.rdoLTPack350.Hide();
                this.txtLTPack500.Hide();
                this.txtLTPack500Div.Hide();
                this.txtLTPack350.Hide();
                this.txtLTPack350Div.Hide();
                this.label99.Hide();
                this.label100.Hide();
                this.label101.Hide();
                this.label102.Hide();

            }
            else
            {
                // Non-zero modes change only these two captions. Every control keeps the position
                // and visibility it already has.
                this.label8.Text = "発送元県名";
                this.label45.Text = "発送先県名";
            }

        }

        // ツールバーの表示・非表示
        private void form_size_set(bool hide)
        {
            // The signed height lets one code path do both: hiding negates it to shrink the form,
            // and showing keeps it positive to enlarge it. Each call shifts by the full toolbar
            // height whatever the current state, so calls must alternate hide and show.
            int height = toolBar1.Height;
            if (hide == true)
            {
                height = -height;
            }

            // The toolbar, its divider and the menu check mark all take !hide, so the check mark
            // always matches the toolbar's visibility.
            toolBar1.Visible = !hide;
            groupBox14_menu_div.Visible = !hide;
            menuItem6.Checked = !hide;

            // ツールバーの分だけフォームを縮め(広げ)、タブを上(下)に移す
            this.Height += height;
            // With a 25-high toolbar, hiding makes the form 25 shorter and moves the tab control's
            // top from 32 to 7. Its height grows from 568 to 593, so the bottom edge stays at 600.
            // Showing reverses each step.
            tabControl1.SetBounds(tabControl1.Left, tabControl1.Top + height, tabControl1.Width, tabControl1.Height - height);
        }

        // 表示 - ツールバー
        private void menuItem6_Click(object sender, System.EventArgs e)
        {
            // The current check state is passed as the hide flag. If the toolbar is shown, Checked
            // is true, so the call hides it and unchecks the item; if the toolbar is hidden, the
            // call shows it and checks the item.
            form_size_set(menuItem6.Checked);
        }
	}
}
