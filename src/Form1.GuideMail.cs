/*
 * Builds the guide mail sent to a winning bidder. The click handler checks the price and the
 * selected postage fields, works out totals as price plus postage, and fills three lookup tables:
 * replacement tokens with their values (change_str/change_str_in), block conditions
 * (kind/kind_check) and line conditions (code/code_check). It then reads the chosen template file
 * three times. The first read collects the subject and the def and mdef variables, the second
 * applies option lines, and the third renders the body by skipping directive lines, honouring
 * conditions and substituting tokens. The header fields, body and signature are written together
 * to a temporary file, and then Form3 is shown modally.
 */
namespace auction_support {
	public partial class Form1 : System.Windows.Forms.Form {
		/// <summary>
		/// Everything is held in locals, so nothing carries over between clicks except the form's
		/// own fields. Any failed check returns before the template is opened, and nothing is
		/// written in that case. The three template passes must run in their present order. The
		/// rendering pass needs the add-on costs and Mail_Format strings that the option pass sets.
		/// The option pass in turn resolves values against the def and mdef tables that the first
		/// pass builds.
		/// </summary>
		private void btn_guide_mail_create_Click(object sender, System.EventArgs e) {
			System.IO.StreamReader sr;
			string temp_file="";
			string output_text="";
			string pr_text="";
			string output_text_send;
			// Each method total stays 0 unless its checkbox is ticked, so a template that prints
			// the total of an unticked method shows 0.
			int mini_cost=0,teikei_cost=0,teikeigai_cost=0,book_cost=0,delivery_record_cost=0,simple_write_cost=0,general_write_cost=0;
			int etc_cost=0,total_cost_mailbin=0,total_exPack_cost=0;
			int yupack_cost=0;
			int yahoo_cost = 0;
			int okurimasu_cost = 0;
			int yousay_cost = 0;
			int takkyubin_yamato_cost = 0;
			int takkyubin_nittsu_cost = 0;
			int takkyubin_sagawa_cost = 0;
			int takkyubin_seino_cost = 0;
			int takkyubin_fukutsu_cost = 0;
			int i;

            int target_num;
            int current_num;
            bool payment_flag;
            bool yupack_takuhai_flag;

            //宅急便を試算
			int cost_yamato, cost_nittsu, cost_sagawa, cost_seino, cost_fukutsu, cost_yupack, cost_hako;
			int total_yamato_cost, total_nittsu_cost, total_sagawa_cost, total_seino_cost, total_fukutsu_cost, total_yupack_cost, total_hako_cost;

            //送ります.comを試算
			int cost_okurimasu, cost_yousay;
			int total_okurimasu_cost, total_yousay_cost;

			int deliver_size;
			int deliver_weight;

            //共通テンプレート置き換え用の情報
			string[] change_str=new string[142];
            string[] change_str_in=new string[142];
			//出品形式情報
			string[] kind=new string[5];
			bool[] kind_check=new bool[5];
			//取引コード情報
			string[] code=new string[56];
			bool[] code_check=new bool[56];

			//(接続コード用)一時変数
			bool found=false;
			string sp_end;
			string compare;
			string temp_file_backup;
			// kansyo_pr holds the truth value of the current token after any `x negation.
			// kansyo_pr_temp records whether that token was negated.
			bool kansyo_pr;
			bool kansyo_pr_temp;
			// Output gates for the rendering pass. pr_flg is driven by `chk_ lines and pr_temp_flg
			// by `chk_chk lines, and a line is emitted only while both are true.
			bool pr_flg = true;
			bool pr_temp_flg = true;
			bool bakuten_flg;
			int here_split;

			//外部テンプレート用変数群
			int def_num, m_def_num;
			// Left and right operands of one mdef expression: their raw text, their parsed values,
			// and whether each was resolved from a table.
			string[] hantei_temp = new string[2];
			float[] hantei_value = new float[2];
			float hantei_answer = 0;
			bool[] hantei_flag = new bool[2];
			string calc_operator;
			// Def names are stored with a leading backtick, with their raw values. Mdef names are
			// stored with their computed results, already formatted with cost_format.
			string[] Temp_def = new string[100];
			string[] Temp_in_def = new string[100];
			string[] Temp_m_def = new string[100];
			string[] Temp_m_in_def = new string[100];

			int j;
			string option_cmd;

			string temp_template_name;
			string temp_subject = "";
			bool subject_checker = false;

			bool scripts_text_checker = false;
			bool scripts_comment_checker = false;
			string scripts_error_text = "";

			string Mail_Format_area_inside;
			string Mail_Format_area_outside;
			string Mail_Format_Cost;
			string Mail_Format_CostIn;
			string Mail_Format_CostOut;
			string Mail_Format_CostEnd;
			string Mail_Format_Yahoo;
			string Mail_Format_YahooBP;
			string Mail_Format_YahooSp;
			string Mail_Format_YahooEnd;
			// Line-break spacing passed to Class1.Enter_to_SpaceEnter for the other-payment text
			// and the exhibitor address. The template can override these with the その他支払いスペース and
			// 出品者住所スペース options.
			int Mail_Format_SpaceEnterI = 18;
			int Mail_Format_SpaceEnterI2 = 2;

			Mail_Format_area_inside = "";
			Mail_Format_area_outside = "";
			Mail_Format_Cost = "";
			Mail_Format_CostIn = "";
			Mail_Format_CostOut = "";
			Mail_Format_CostEnd = "";
			Mail_Format_Yahoo = "";
			Mail_Format_YahooBP = "";
			// The only Mail_Format string with a non-empty default; the option
			// Mail_Format_Yahooスペース can replace it.
			Mail_Format_YahooSp = "-1";
			Mail_Format_YahooEnd = "";
			//ベース送料時送料表示に変更


			string area_cost_div;
			string cost_format;
			// Passed on as a string flag to the PostageCalc text builders: "0" when AreaBase is
			// set, "1" otherwise.
			if (AreaBase) {
				area_cost_div = "0";
			}else{
				area_cost_div = "1";
			}

			// With CostFormatDiv set, amounts get group separators from the current culture, so
			// 12345 becomes "12,345" under a culture that groups with commas. Otherwise they print
			// as "12345".
			if (CostFormatDiv) {
				cost_format = "{0:#,0}";
			} else {
				cost_format = "{0}";
			}


			//未入力エラー回避
			if (txt_bidder_price.Text == "") {
				System.Windows.Forms.MessageBox.Show("落札金額が未入力です。", "未入力エラー", 
				System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return ;
			}
            // Only an empty field is rejected with a message. Any other text goes straight to
            // int.Parse.
            current_num = int.Parse(txt_bidder_price.Text);
			// Each ticked method must have its postage filled in, and its total is price plus
			// postage. Example: price 1500 with 120 postage gives mini_cost 1620, shown as "1,620"
			// under the grouped format.
			if (chkbox_mini.Checked) {
				if (txt_mini_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内のミニレター送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                mini_cost= current_num + int.Parse(txt_mini_copy.Text);
			}
			if (chkbox_teikei.Checked) {
				if (txt_teikei_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内の定形郵便送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                teikei_cost= current_num + int.Parse(txt_teikei_copy.Text);
			}
			if (chkbox_teikeigai.Checked) {
				if (txt_teikeigai_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内の定形外郵便送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                teikeigai_cost = current_num + int.Parse(txt_teikeigai_copy.Text);
			}
			if (chkbox_book.Checked) {
				if (txt_book_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内のゆうメール送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                book_cost = current_num + int.Parse(txt_book_copy.Text);
			}
			if (chkbox_deliver_record.Checked) {
				if (txt_deliver_record_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内の特定記録送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                delivery_record_cost = current_num + int.Parse(txt_deliver_record_copy.Text);
			}
			if (chkbox_simple_register.Checked) {
				if (txt_simple_register_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内の簡易書留送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                simple_write_cost = current_num + int.Parse(txt_simple_register_copy.Text);
			}
			if (chkbox_general_register.Checked) {
				if (txt_general_register_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内の一般書留送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                general_write_cost= current_num + int.Parse(txt_general_register_copy.Text);
			}
			if (chkbox_etc.Checked) {
				if (txt_etc.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内のその他送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                etc_cost= current_num + int.Parse(txt_etc.Text);
			}
			//メール便が存在するか?
			if (chkboxMailBin.Checked) {
				if (txtMailBin_Copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内のメール便送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                total_cost_mailbin= current_num + int.Parse(txtMailBin_Copy.Text);
			}

			//代引手数料が入力されているか?
			if (chkbox_exchange_payment_copy.Checked) {
				if (txt_exchange_payment_price.Text == "") {
					System.Windows.Forms.MessageBox.Show("代引手数料が未入力です。\nチェックを外すか、代引手数料を入力してください。", "未入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
			}
			//その他発支払方法が入力されているか?
			if (chkbox_etc_payment_copy.Checked) {
				if (txt_etc_payment_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("その他発支払方法が未入力です。\nチェックを外すか、その他支払方法を入力してください。", "未入力エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
			}

			//追加EXPack500
			if (checkBoxEXPack.Checked) {
				if (txtEXPack_copy.Text == "") {
					System.Windows.Forms.MessageBox.Show("[出品フォーム作成] 画面内のEXPACK500送料が未入力です。\nチェックを外すか、送料を入力してください。", "未入力エラー", 
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
					return ;
				}
                total_exPack_cost = current_num + int.Parse(txtEXPack_copy.Text);
			}
			//落札数量エラー回避
			if (txtBitNum.Text == "") {
				System.Windows.Forms.MessageBox.Show("落札数量欄が未入力です。", "未入力エラー", 
				System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return ;
			}


			//Powerd By
			if (!pr_delete_code) {
				pr_text = ("* Powered by AuctionSupport\r\n");
				pr_text += ("* http://www.auction-tool.example/as/\r\n");
			}
			//宅急便の種別数をカウントする
			target_num = 0;
			if (chkbox_mini.Checked)
				target_num++;
			if (chkbox_teikei.Checked)
				target_num++;
			if (chkbox_teikeigai.Checked)
				target_num++;
			if (chkbox_book.Checked)
				target_num++;
			if (chkbox_deliver_record.Checked)
				target_num++;
			if (chkbox_simple_register.Checked)
				target_num++;
			if (chkbox_general_register.Checked)
				target_num++;
			if (chkbox_etc.Checked)
				target_num++;
			if (chkboxMailBin.Checked)
				target_num++;
            if (checkBoxEXPack.Checked)
                target_num++;
            if (chkbox_postpack.Enabled && chkbox_postpack.Checked)
                target_num++;
            if (chkboxYahooYupack.Enabled && chkboxYahooYupack.Checked)
                target_num++;
			if (chkbox_deliver.Enabled && chkbox_deliver.Checked)
				target_num++;
            if (chkbox_yupack_deliver.Enabled && chkbox_yupack_deliver.Checked)
                target_num++;
			
			// True when any of the four enableable parcel options is enabled and checked. It backs
			// the `chk_chk_ゆうパック_宅急便 block condition.
			if ((chkbox_postpack.Enabled && chkbox_postpack.Checked) ||
                (chkboxYahooYupack.Enabled && chkboxYahooYupack.Checked) ||
                (chkbox_deliver.Enabled && chkbox_deliver.Checked) ||
                (chkbox_yupack_deliver.Enabled && chkbox_yupack_deliver.Checked))
			{
				yupack_takuhai_flag = true;
			} else {
				yupack_takuhai_flag = false;
			}
            
            // True when at least one of the eight payment checkboxes is ticked. It backs the
            // `chk_chk_支払方法 block condition.
            if (chkbox_bank_tran_en0.Checked || chkbox_bank_tran_en1.Checked || chkbox_bank_tran_en2.Checked || chkbox_bank_tran_en3.Checked || chkbox_postal_payment_copy.Checked || chkbox_postal_payment_copy1.Checked || chkbox_exchange_payment_copy.Checked || chkbox_etc_payment_copy.Checked)
            {
				payment_flag = true;
			} else {
				payment_flag = false;
			}


			//付加テキスト変換用 発送方法共通
			change_str[0] = "`ミニレター総額";
			change_str_in[0] = string.Format(cost_format, mini_cost);
			change_str[1] = "`定型郵便総額";
			change_str_in[1]  = string.Format(cost_format, teikei_cost);
			change_str[2] = "`定型外郵便総額";
			change_str_in[2]  = string.Format(cost_format, teikeigai_cost);
			change_str[3] = "`冊子小包総額";
			change_str_in[3] = string.Format(cost_format, book_cost);
			change_str[4] = "`配達記録郵便総額";
			change_str_in[4] = string.Format(cost_format, delivery_record_cost);
			change_str[5] = "`簡易書留総額";
			change_str_in[5] = string.Format(cost_format, simple_write_cost);
			change_str[6] = "`一般書留総額";
			change_str_in[6] = string.Format(cost_format, general_write_cost);
			change_str[7] = "`その他発送料金総額";
			change_str_in[7] = string.Format(cost_format, etc_cost);

			change_str[8] = "`落札者名";
            change_str_in[8] = txt_bidder_name.Text;
			change_str[9] = "`ニックネーム";
			change_str_in[9] = txt_exhibitor_nickname.Text;
			change_str[10] = "`落札商品名";
			// The item name passes through Class1.Enter_to_SpaceEnter with spacing 5, the same as
			// the general text fields below.
			change_str_in[10] = Class1.Enter_to_SpaceEnter(txt_item_name.Text, 5);
			change_str[11] = "`落札金額";
			change_str_in[11] = string.Format(cost_format, current_num);
			change_str[13] = "`ミニレター";
			// Unit postage shown on its own, without the price. An empty field yields the literal
			// "0", not a formatted value, whether or not the method is ticked.
			if (txt_mini_copy.Text!="") {
				change_str_in[13] = string.Format(cost_format, int.Parse(txt_mini_copy.Text));
			} else {
				change_str_in[13] = "0";
			}
			change_str[14] = "`定型郵便";
			if (txt_teikei_copy.Text!="") {
				change_str_in[14] = string.Format(cost_format, int.Parse(txt_teikei_copy.Text));
			} else {
				change_str_in[14] = "0";
			}
			change_str[15] = "`定型外郵便";
			if (txt_teikeigai_copy.Text!="") {
				change_str_in[15] = string.Format(cost_format, int.Parse(txt_teikeigai_copy.Text));
			} else {
				change_str_in[15] = "0";
			}
			change_str[16] = "`冊子小包";
			if (txt_book_copy.Text!="") {
				change_str_in[16] = string.Format(cost_format, int.Parse(txt_book_copy.Text));
			} else {
				change_str_in[16] = "0";
			}
			change_str[17] = "`配達記録郵便";
			if (txt_deliver_record_copy.Text!="") {
				change_str_in[17] = string.Format(cost_format, int.Parse(txt_deliver_record_copy.Text));
			} else {
				change_str_in[17] = "0";
			}
			change_str[18] = "`簡易書留";
			if (txt_simple_register_copy.Text!="") {
				change_str_in[18] = string.Format(cost_format, int.Parse(txt_simple_register_copy.Text));
			} else {
				change_str_in[18] = "0";
			}
			change_str[19] = "`一般書留";
			if (txt_general_register_copy.Text!="") {
				change_str_in[19] = string.Format(cost_format, int.Parse(txt_general_register_copy.Text));
			} else {
				change_str_in[19] = "0";
			}
			change_str[20] = "`その他発送方法";
			change_str_in[20] = txt_etc_item.Text;
			change_str[21] = "`その他発送料金";
			if (txt_etc.Text!="") {
				change_str_in[21] = string.Format(cost_format, int.Parse(txt_etc.Text));
			} else {
				change_str_in[21] = "0";
			}
			change_str[22] = "`銀行名１";
			change_str_in[22] = txt_bank_name0.Text;
			change_str[23] = "`銀行名２";
			change_str_in[23] = txt_bank_name1.Text;
			change_str[24] = "`銀行名３";
			change_str_in[24] = txt_bank_name2.Text;
			change_str[25] = "`銀行名４";
			change_str_in[25] = txt_bank_name3.Text;
			change_str[26] = "`支店名１";
			change_str_in[26] = txt_bank_branch0.Text;
			change_str[27] = "`支店名２";
			change_str_in[27] = txt_bank_branch1.Text;
			change_str[28] = "`支店名３";
			change_str_in[28] = txt_bank_branch2.Text;
			change_str[29] = "`支店名４";
			change_str_in[29] = txt_bank_branch3.Text;
			change_str[30] = "`種別１";
			// Account type text from the combo index: 2 gives 貯蓄 and 1 gives 当座. Anything else,
			// including 0 and -1 when nothing is selected, gives 普通. The same mapping repeats for
			// all four accounts.
			if (cmbbox_bank_kind0.SelectedIndex == 2) {
				change_str_in[30] = "貯蓄";
			} else if (cmbbox_bank_kind0.SelectedIndex == 1) {
				change_str_in[30] = "当座";
			} else {
				change_str_in[30] = "普通";
			}
			change_str[31] = "`種別２";
			if (cmbbox_bank_kind1.SelectedIndex == 2) {
				change_str_in[31] = "貯蓄";
			} else if (cmbbox_bank_kind1.SelectedIndex == 1) {
				change_str_in[31] = "当座";
			} else {
				change_str_in[31] = "普通";
			}
			change_str[32] = "`種別３";
			if (cmbbox_bank_kind2.SelectedIndex == 2) {
				change_str_in[32] = "貯蓄";
			} else if (cmbbox_bank_kind2.SelectedIndex == 1) {
				change_str_in[32] = "当座";
			} else {
				change_str_in[32] = "普通";
			}
			change_str[33] = "`種別４";
			if (cmbbox_bank_kind3.SelectedIndex == 2) {
				change_str_in[33] = "貯蓄";
			} else if (cmbbox_bank_kind3.SelectedIndex == 1) {
				change_str_in[33] = "当座";
			} else {
				change_str_in[33] = "普通";
			}
			change_str[34] = "`口座番号１";
			change_str_in[34] = txt_bank_account_num0.Text;
			change_str[35] = "`口座番号２";
			change_str_in[35] = txt_bank_account_num1.Text;
			change_str[36] = "`口座番号３";
			change_str_in[36] = txt_bank_account_num2.Text;
			change_str[37] = "`口座番号４";
			change_str_in[37] = txt_bank_account_num3.Text;
			change_str[38] = "`口座名義１";
			change_str_in[38] = txt_bank_account_name0.Text;
			change_str[39] = "`口座名義２";
			change_str_in[39] = txt_bank_account_name1.Text;
			change_str[40] = "`口座名義３";
			change_str_in[40] = txt_bank_account_name2.Text;
			change_str[41] = "`口座名義４";
			change_str_in[41] = txt_bank_account_name3.Text;
			change_str[42] = "`郵便振替種別１";
			// Index 0 gives ぱるる and 1 gives 振替口座. Anything else, including no selection (-1),
			// falls through to 総合口座.
			if (cmbbox_postal_kind.SelectedIndex == 0) {
				change_str_in[42] = "ぱるる";
			} else if (cmbbox_postal_kind.SelectedIndex == 1) {
				change_str_in[42] = "振替口座";
			} else {
				change_str_in[42] = "総合口座";
			}
			change_str[43] = "`郵便振替種別２";
			if (cmbbox_postal_kind1.SelectedIndex == 0) {
				change_str_in[43] = "ぱるる";
			} else if (cmbbox_postal_kind1.SelectedIndex == 1) {
				change_str_in[43] = "振替口座";
			} else {
				change_str_in[43] = "総合口座";
			}
			change_str[44] = "`郵便振替記号１";
			change_str_in[44] = txt_postal_mark_num.Text;
			change_str[45] = "`郵便振替記号２";
			change_str_in[45] = txt_postal_mark_num1.Text;
			change_str[46] = "`郵便振替番号１";
			change_str_in[46] = txt_postal_account_number.Text;
			change_str[47] = "`郵便振替番号２";
			change_str_in[47] = txt_postal_account_number1.Text;
			change_str[48] = "`郵便振替口座名義１";
			change_str_in[48] = txt_postal_account_name.Text;
			change_str[49] = "`郵便振替口座名義２";
			change_str_in[49] = txt_postal_account_name1.Text;
            // The cash-on-delivery fee is used as raw text, so cost_format is not applied to it.
            change_str[50] = "`代金引換";
            change_str_in[50] = txt_exchange_payment_price.Text;
			// The values for slots 51 and 53 are filled only after the option pass, because their
			// spacing can come from template options.
			change_str[51] = "`その他支払方法";
			change_str[52] = "`郵便番号";
			change_str_in[52] = txt_exhibitor_postal_num.Text;
			change_str[53] = "`住所";
			change_str[54] = "`電話番号";
			change_str_in[54] = txt_exhibitor_telephone.Text;
			change_str[55] = "`出品者名";
			change_str_in[55] = txt_exhibitor_name.Text;
			// Template lines are joined without line breaks during rendering. These two tokens are
			// the only way a template produces CRLF: `\n gives one and `\2n gives two.
			change_str[56] = "`\\n";
			change_str_in[56] = "\r\n";
			change_str[57] = "`\\2n";
			change_str_in[57] = "\r\n\r\n";
			// Surname is the exhibitor name up to the first half-width space (32) or ideographic
			// space (12288). "山田 太郎" gives "山田", and a name with no space is used whole. An empty
			// name leaves this slot null.
			change_str[58] = "`名字";
			if (txt_exhibitor_name.Text!="") {
				for (i = 0; i < txt_exhibitor_name.Text.Length; i++) {
					if (txt_exhibitor_name.Text[i] == 32 || txt_exhibitor_name.Text[i] == 12288) {
						change_str_in[58] = txt_exhibitor_name.Text.Substring(0,i);
						break;
					} else {
						change_str_in[58] = txt_exhibitor_name.Text;
					}
				}
			}
			// General free-text fields 01-05 use the same spacing of 5 as the item name. Fields
			// 06-10 sit at 137-141 further down.
			change_str[63] = "`汎用テキスト01";
			change_str_in[63] = Class1.Enter_to_SpaceEnter(txtGeneral_01.Text, 5);
			change_str[64] = "`汎用テキスト02";
			change_str_in[64] = Class1.Enter_to_SpaceEnter(txtGeneral_02.Text, 5);
			change_str[65] = "`汎用テキスト03";
			change_str_in[65] = Class1.Enter_to_SpaceEnter(txtGeneral_03.Text, 5);
			change_str[66] = "`汎用テキスト04";
			change_str_in[66] = Class1.Enter_to_SpaceEnter(txtGeneral_04.Text, 5);
			change_str[67] = "`汎用テキスト05";
			change_str_in[67] = Class1.Enter_to_SpaceEnter(txtGeneral_05.Text, 5);
			// Slots 68-71 are alternate spellings that carry the same values as slots 2, 3, 14 and
			// 15, so templates using either spelling work.
			change_str[68] = "`定形郵便総額";
			change_str_in[68] = string.Format (cost_format, teikei_cost);
			change_str[69] = "`定形外郵便総額";
			change_str_in[69] = string.Format (cost_format, teikeigai_cost);
			change_str[70] = "`定形郵便";
			if (txt_teikei_copy.Text!="") {
				change_str_in[70] = string.Format (cost_format, int.Parse(txt_teikei_copy.Text));
			} else {
				change_str_in[70] = "0";
			}
			change_str[71] = "`定形外郵便";
			if (txt_teikeigai_copy.Text!="") {
				change_str_in[71] = string.Format (cost_format, int.Parse(txt_teikeigai_copy.Text));
			}else{
				change_str_in[71] = "0";
			}
			change_str[72] = "`オークションID";
			change_str_in[72] = TxtBidderURL.Text;
            // The URL comes from GetYahooURL, built from the same text that supplies `オークションID.
            change_str[73] = "`Yahoo_URL";
            change_str_in[73] = GetYahooURL(TxtBidderURL.Text);
			change_str[74] = "`メール便送料";
			if (txtMailBin_Copy.Text!="") {
				change_str_in[74] = string.Format (cost_format, int.Parse(txtMailBin_Copy.Text));
			} else {
				change_str_in[74] = "0";
			}
			change_str[75] = "`メール便総額";
			change_str_in[75] = string.Format (cost_format, total_cost_mailbin);
			change_str[76] = "`落札数量";
			change_str_in[76] = txtBitNum.Text;
			// Built by Class1.OutOfSecurity from the ticked methods. The delivery-record flag
			// counts only when HaitatsuHosyo is also set. Slot 12 repeats this value under a
			// second spelling.
			change_str[77] = "`補償外発送";
			change_str_in[77] = Class1.OutOfSecurity(chkbox_mini.Checked,chkbox_teikei.Checked,chkbox_teikeigai.Checked,
			chkbox_book.Checked,chkbox_deliver_record.Checked & HaitatsuHosyo,chkboxMailBin.Checked,checkBoxEXPack.Checked,chkbox_etc.Checked,txt_etc_item.Text);
			change_str[12] = "`保障外発送";
			change_str_in[12] = change_str_in[77];
			change_str[78] = "`汎用項目01";
			change_str_in[78] = chkboxGeneral_01.Text;
			change_str[79] = "`汎用項目02";
			change_str_in[79] = chkboxGeneral_02.Text;
			change_str[80] = "`汎用項目03";
			change_str_in[80] = chkboxGeneral_03.Text;
			change_str[81] = "`汎用項目04";
			change_str_in[81] = chkboxGeneral_04.Text;
			change_str[82] = "`汎用項目05";
			change_str_in[82] = chkboxGeneral_05.Text;
			change_str[83] = "`EXPACK総額";
			change_str_in[83] = string.Format (cost_format, total_exPack_cost);
			change_str[84] = "`EXPACK送料";
			if (txtEXPack_copy.Text!="") {
				change_str_in[84] = string.Format (cost_format, int.Parse(txtEXPack_copy.Text));
			} else {
				change_str_in[84] = "0";
			}
			change_str[85] = "`TITLEゆうパック";
			// The title text depends on the yahoo_yupack field, not on any checkbox on this form.
			if (yahoo_yupack) {
				change_str_in[85] = "Yahoo!ゆうパック";
			} else {
				change_str_in[85] = "ゆうパック";
			}
			//追加 出品日以下
			change_str[86] = "`出品日";
			change_str_in[86] = txtExhibit_date.Text;
			change_str[87] = "`落札日";
			change_str_in[87] = txtBit_date.Text;
			change_str[88] = "`落札案内日";
			change_str_in[88] = txtMail_date.Text;
			change_str[89] = "`入金確認日";
			change_str_in[89] = txtPay_date.Text;
			change_str[90] = "`発送日";
			change_str_in[90] = txtSend_date.Text;
			change_str[91] = "`評価日";
			change_str_in[91] = txtEvaluate_date.Text;
			change_str[94] = "`サイズ区分ゆうパック";
			// Size label from the parcel size combo. An index that matches no case, such as -1,
			// leaves slot 94 null.
			switch (cmbbox_yupack_size_copy.SelectedIndex) {
				case YUPACK_SIZE_60:
					change_str_in[94] = "60サイズ";
					break;
				case YUPACK_SIZE_80:
					change_str_in[94] = "80サイズ";
					break;
				case YUPACK_SIZE_100:
					change_str_in[94] = "100サイズ";
					break;
				case YUPACK_SIZE_120:
					change_str_in[94] = "120サイズ";
					break;
				case YUPACK_SIZE_140:
					change_str_in[94] = "140サイズ";
					break;
				case YUPACK_SIZE_160:
					change_str_in[94] = "160サイズ";
					break;
				case YUPACK_SIZE_170:
					change_str_in[94] = "170サイズ";
					break;
				case 7:
					change_str_in[94] = "発送不可";
					break;
			}
            change_str[95] = "`サイズ区分Yahooゆうパック";
            // Weight class label for slot 95, indexed 0-10. Index 10 reads 発送不可, and an index with
            // no case leaves the slot null.
            switch (cmbboxYahooYupackSizeCopy.SelectedIndex)
            {
                case 0:
                    change_str_in[95] = "2kg以下";
                    break;
                case 1:
                    change_str_in[95] = "4kg以下";
                    break;
                case 2:
                    change_str_in[95] = "6kg以下";
                    break;
                case 3:
                    change_str_in[95] = "8kg以下";
                    break;
                case 4:
                    change_str_in[95] = "11kg以下";
                    break;
                case 5:
                    change_str_in[95] = "12kg以下";
                    break;
                case 6:
                    change_str_in[95] = "14kg以下";
                    break;
                case 7:
                    change_str_in[95] = "16kg以下";
                    break;
                case 8:
                    change_str_in[95] = "18kg以下";
                    break;
                case 9:
                    change_str_in[95] = "21kg以下";
                    break;
                case 10:
                    change_str_in[95] = "発送不可";
                    break;
            }
            // Shared size and weight indices for the five parcel carriers. A band is chosen by the
            // larger of the two indices.
            deliver_size = cmbbox_deliver_size_copy.SelectedIndex;
            deliver_weight = cmbbox_deliver_weight_copy.SelectedIndex;
            change_str[96] = "`サイズ区分1ヤマト";
            change_str[97] = "`サイズ区分2ヤマト";
            // The first row where both indices are within k wins. Example: size 1 and weight 3
            // skip rows 0-2 and land on row 3, "120サイズ" with "～120cm,～15kg". No selection (-1)
            // passes row 0.
            if (deliver_size <= 0 && deliver_weight <= 0) {
				change_str_in[96] = "60サイズ";
				change_str_in[97] = "～60cm,～2kg";
			} else if (deliver_size <= 1 && deliver_weight <= 1) {
				change_str_in[96] = "80サイズ";
				change_str_in[97] = "～80cm,～5kg";
			} else if (deliver_size <= 2 && deliver_weight <= 2) {
				change_str_in[96] = "100サイズ";
				change_str_in[97] = "～100cm,～10kg";
			} else if (deliver_size <= 3 && deliver_weight <= 3) {
				change_str_in[96] = "120サイズ";
				change_str_in[97] = "～120cm,～15kg";
			} else if (deliver_size <= 4 && deliver_weight <= 4) {
				change_str_in[96] = "140サイズ";
				change_str_in[97] = "～140cm,～20kg";
			} else if (deliver_size <= 5 && deliver_weight <= 5) {
                change_str_in[96] = "160サイズ";
                change_str_in[97] = "～160cm,～25kg";
            } else {
				change_str_in[96] = "発送不可";
				change_str_in[97] = "発送不可";
			}
            // Same banding as the group above, except that the top row (index 5) reads 170 with
            // 30kg instead of 160 with 25kg.
            change_str[98] = "`サイズ区分1日通";
            change_str[99] = "`サイズ区分2日通";
			if (deliver_size <= 0 && deliver_weight <= 0) {
				change_str_in[98] = "60サイズ";
				change_str_in[99] = "～60cm,～2kg";
			} else if (deliver_size <= 1 && deliver_weight <= 1) {
                change_str_in[98] = "80サイズ";
                change_str_in[99] = "～80cm,～5kg";
			} else if (deliver_size <= 2 && deliver_weight <= 2) {
                change_str_in[98] = "100サイズ";
                change_str_in[99] = "～100cm,～10kg";
			} else if (deliver_size <= 3 && deliver_weight <= 3) {
                change_str_in[98] = "120サイズ";
                change_str_in[99] = "～120cm,～15kg";
			} else if (deliver_size <= 4 && deliver_weight <= 4) {
                change_str_in[98] = "140サイズ";
                change_str_in[99] = "～140cm,～20kg";
			} else if (deliver_size <= 5 && deliver_weight <= 5) {
				change_str_in[98] = "170サイズ";
                change_str_in[99] = "～170cm,～30kg";
			} else {
				change_str_in[98] = "発送不可";
				change_str_in[99] = "発送不可";
			}
			change_str[100] = "`サイズ区分1佐川";
			change_str[101] = "`サイズ区分2佐川";
			// Here row 3 is the 140 band and row 4 is 160/30kg. Larger combinations go to the
			// free-size branch below.
			if (deliver_size <= 0 && deliver_weight <= 0) {
				change_str_in[100] = "60サイズ";
				change_str_in[101] = "～60cm,～2kg";
			} else if (deliver_size <= 1 && deliver_weight <= 1) {
                change_str_in[100] = "80サイズ";
                change_str_in[101] = "～80cm,～5kg";
			} else if (deliver_size <= 2 && deliver_weight <= 2) {
                change_str_in[100] = "100サイズ";
                change_str_in[101] = "～100cm,～10kg";
			} else if (deliver_size <= 3 && deliver_weight <= 3) {
                change_str_in[100] = "140サイズ";
                change_str_in[101] = "～140cm,～20kg";
			} else if (deliver_size <= 4 && deliver_weight <= 4) {
                change_str_in[100] = "160サイズ";
                change_str_in[101] = "～160cm,～30kg";
            } else if (deliver_size <= 10 && deliver_weight <= 6) {
				change_str_in[100] = "フリーサイズ";
                if (deliver_size <= 5) {
					change_str_in[101] = "～170cm,";
                }else if (deliver_size <= 6) {
					change_str_in[101] = "～180cm,";
                }else if (deliver_size <= 7) {
					change_str_in[101] = "～200cm,";
                }else if (deliver_size <= 8) {
					change_str_in[101] = "～220cm,";
                }else if (deliver_size <= 9) {
					change_str_in[101] = "～240cm,";
                } else if (deliver_size <= 10) {
					change_str_in[101] = "～260cm,";
				}

				if (deliver_weight <= 4) {
					change_str_in[101] += "～30kg";
                } else if (deliver_weight <= 5) {
					change_str_in[101] += "～40kg";
                } else if (deliver_weight <= 6) {
					change_str_in[101] += "～50kg";
				}
            } else {
				change_str_in[100] = "発送不可";
				change_str_in[101] = "発送不可";
			}
			change_str[102] = "`サイズ区分1西濃";
			change_str[103] = "`サイズ区分2西濃";
			// This group has only four bands, P to L. Any index above 3 reads 発送不可.
			if (deliver_size <= 0 && deliver_weight <= 0) {
				change_str_in[102] = "Pサイズ";
				change_str_in[103] = "～60cm,～2kg";
			} else if (deliver_size <= 1 && deliver_weight <= 1) {
                change_str_in[102] = "Sサイズ";
                change_str_in[103] = "～70cm,～5kg";
			} else if (deliver_size <= 2 && deliver_weight <= 2) {
                change_str_in[102] = "Mサイズ";
                change_str_in[103] = "～100cm,～10kg";
			} else if (deliver_size <= 3 && deliver_weight <= 3) {
                change_str_in[102] = "Lサイズ";
                change_str_in[103] = "～130cm,～20kg";
            }else {
				change_str_in[102] = "発送不可";
				change_str_in[103] = "発送不可";
			}
            change_str[105] = "`サイズ区分1福通";
            change_str[106] = "`サイズ区分2福通";
            // Six bands here, with a 90 band at row 1 instead of 80.
            if (deliver_size <= 0 && deliver_weight <= 0)
            {
                change_str_in[105] = "60サイズ";
                change_str_in[106] = "～60cm,～2kg";
            } else if (deliver_size <= 1 && deliver_weight <= 1)
            {
                change_str_in[105] = "90サイズ";
                change_str_in[106] = "～90cm,～5kg";
            } else if (deliver_size <= 2 && deliver_weight <= 2)
            {
                change_str_in[105] = "100サイズ";
                change_str_in[106] = "～100cm,～10kg";
            } else if (deliver_size <= 3 && deliver_weight <= 3)
            {
                change_str_in[105] = "120サイズ";
                change_str_in[106] = "～120cm,～15kg";
            } else if (deliver_size <= 4 && deliver_weight <= 4)
            {
                change_str_in[105] = "140サイズ";
                change_str_in[106] = "～140cm,～20kg";
            } else if (deliver_size <= 5 && deliver_weight <= 5)
            {
                change_str_in[105] = "160サイズ";
                change_str_in[106] = "～160cm,～30kg";
            } else
            {
                change_str_in[105] = "発送不可";
                change_str_in[106] = "発送不可";
            }
			change_str[107] = "`発送元県名";
			// Prefecture names for the sending and destination combos, both looked up through
			// PostageCalc.PrefectureName.
			change_str_in[107] = PostageCalc.PrefectureName(cmbbox_from_send_copy.SelectedIndex);
			change_str[108] = "`発送先県名";
			change_str_in[108] = PostageCalc.PrefectureName(cmbbox_to_send_copy.SelectedIndex);
            // Each carrier cost is returned as a string and parsed with int.Parse. The arguments
            // are the carry-in flag, the shared size and weight indices, the origin index, and the
            // destination mapped through that carrier's own area check.
            cost_yamato = int.Parse(PostageCalc.YamatoCost(chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, PostageCalc.YamatoAreaCheck(cmbbox_to_send_copy.SelectedIndex)));
            cost_nittsu = int.Parse(PostageCalc.NittsuCost(chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, PostageCalc.NittsuAreaCheck(cmbbox_to_send_copy.SelectedIndex)));
            cost_sagawa = int.Parse(PostageCalc.SagawaCost(chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, PostageCalc.SagawaAreaCheck(cmbbox_to_send_copy.SelectedIndex)));
            cost_seino = int.Parse(PostageCalc.SeinoCost(chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, PostageCalc.SeinoAreaCheck(cmbbox_to_send_copy.SelectedIndex)));
            cost_fukutsu = int.Parse(PostageCalc.FukutsuCost(chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, PostageCalc.FukutsuAreaCheck(cmbbox_to_send_copy.SelectedIndex)));
            // The parcel cost uses its own size combo. The hako cost uses the weight-class combo
            // that also feeds slot 95.
            cost_yupack = int.Parse(PostageCalc.YupackCost(chkboxCarryYupackCopy.Checked, cmbbox_yupack_size_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, cmbbox_to_send_copy.SelectedIndex));
            cost_hako = int.Parse(PostageCalc.HakoCost(cmbboxYahooYupackSizeCopy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, cmbbox_to_send_copy.SelectedIndex));
            // Both services share one size combo and differ only by the service code, 1 or 2.
            cost_okurimasu = int.Parse(PostageCalc.YahooYupackCost(1, cmbbox_yupack_deliver_size_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, cmbbox_to_send_copy.SelectedIndex));
            cost_yousay = int.Parse(PostageCalc.YahooYupackCost(2, cmbbox_yupack_deliver_size_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, cmbbox_to_send_copy.SelectedIndex));
 
			// Totals add the winning price to each postage. Example: price 3000 with cost_yamato
			// 900 gives total_yamato_cost 3900.
			total_yamato_cost = current_num+cost_yamato;
			total_nittsu_cost = current_num+cost_nittsu;
			total_sagawa_cost = current_num+cost_sagawa;
			total_seino_cost = current_num+cost_seino;
			total_fukutsu_cost = current_num+cost_fukutsu;
			total_yupack_cost = current_num+cost_yupack;
			total_hako_cost = current_num+cost_hako;
			total_okurimasu_cost = current_num + cost_okurimasu;
			total_yousay_cost = current_num + cost_yousay;
            
			// Slots 109-115 carry price-plus-postage totals, and 116-122 carry postage only.
			// Because the totals come first, "`送料ヤマト総額" is matched before its prefix "`送料ヤマト".
			change_str[109] = "`送料ヤマト総額";
			change_str_in[109] = string.Format(cost_format, total_yamato_cost);
			change_str[110] = "`送料日通総額";
			change_str_in[110] = string.Format(cost_format, total_nittsu_cost);
			change_str[111] = "`送料佐川総額";
			change_str_in[111] = string.Format(cost_format, total_sagawa_cost);
			change_str[112] = "`送料西濃総額";
			change_str_in[112] = string.Format(cost_format, total_seino_cost);
			change_str[113] = "`送料福通総額";
			change_str_in[113] = string.Format(cost_format, total_fukutsu_cost);
			change_str[114] = "`送料ゆうパック総額";
			change_str_in[114] = string.Format(cost_format, total_yupack_cost);
			change_str[115] = "`送料Yahooゆうパック総額";
			change_str_in[115] = string.Format(cost_format, total_hako_cost);
			change_str[116] = "`送料ヤマト";
			change_str_in[116] = string.Format(cost_format, cost_yamato);
			change_str[117] = "`送料日通";
			change_str_in[117] = string.Format(cost_format, cost_nittsu);
			change_str[118] = "`送料佐川";
			change_str_in[118] = string.Format(cost_format, cost_sagawa);
			change_str[119] = "`送料西濃";
			change_str_in[119] = string.Format(cost_format, cost_seino);
			change_str[120] = "`送料福通";
			change_str_in[120] = string.Format(cost_format, cost_fukutsu);
			change_str[121] = "`送料ゆうパック";
			change_str_in[121] = string.Format(cost_format, cost_yupack);
			change_str[122] = "`送料Yahooゆうパック";
			change_str_in[122] = string.Format(cost_format, cost_hako);
			change_str[123] = "`落札者メールアドレス";
            change_str_in[123] = TxtBidderMailAddr.Text;
			//追加 送ります.com
			change_str[124] = "`サイズ区分送ります.com";
            // The weight label for the size combo shared by 送ります.com and Yousay. Case 12 reads
            // 発送不可, and an index with no case leaves the slot null. Slot 126 repeats this switch.
            switch (cmbbox_yupack_deliver_size_copy.SelectedIndex)
            {
                case YUPACK_SIZE_2k:
                    change_str_in[124] = "2kg以下";
                    break;
                case YUPACK_SIZE_4k:
                    change_str_in[124] = "4kg以下";
                    break;
                case YUPACK_SIZE_6k:
                    change_str_in[124] = "6kg以下";
                    break;
                case YUPACK_SIZE_8k:
                    change_str_in[124] = "8kg以下";
                    break;
                case YUPACK_SIZE_11k:
                    change_str_in[124] = "11kg以下";
                    break;
                case YUPACK_SIZE_12k:
                    change_str_in[124] = "12kg以下";
                    break;
                case YUPACK_SIZE_14k:
                    change_str_in[124] = "14kg以下";
                    break;
                case YUPACK_SIZE_16k:
                    change_str_in[124] = "16kg以下";
                    break;
                case YUPACK_SIZE_18k:
                    change_str_in[124] = "18kg以下";
                    break;
                case YUPACK_SIZE_21k:
                    change_str_in[124] = "21kg以下";
                    break;
                case YUPACK_SIZE_25k:
                    change_str_in[124] = "25kg以下";
                    break;
                case YUPACK_SIZE_30k:
                    change_str_in[124] = "30kg以下";
                    break;
                case 12:
                    change_str_in[124] = "発送不可";
                    break;
            }

			change_str[125] = "`送料総額送ります.com";
			change_str_in[125] = string.Format(cost_format, total_okurimasu_cost);
			change_str[126] = "`サイズ区分Yousay";
            switch (cmbbox_yupack_deliver_size_copy.SelectedIndex)
            {
                case YUPACK_SIZE_2k:
                    change_str_in[126] = "2kg以下";
                    break;
                case YUPACK_SIZE_4k:
                    change_str_in[126] = "4kg以下";
                    break;
                case YUPACK_SIZE_6k:
                    change_str_in[126] = "6kg以下";
                    break;
                case YUPACK_SIZE_8k:
                    change_str_in[126] = "8kg以下";
                    break;
                case YUPACK_SIZE_11k:
                    change_str_in[126] = "11kg以下";
                    break;
                case YUPACK_SIZE_12k:
                    change_str_in[126] = "12kg以下";
                    break;
                case YUPACK_SIZE_14k:
                    change_str_in[126] = "14kg以下";
                    break;
                case YUPACK_SIZE_16k:
                    change_str_in[126] = "16kg以下";
                    break;
                case YUPACK_SIZE_18k:
                    change_str_in[126] = "18kg以下";
                    break;
                case YUPACK_SIZE_21k:
                    change_str_in[126] = "21kg以下";
                    break;
                case YUPACK_SIZE_25k:
                    change_str_in[126] = "25kg以下";
                    break;
                case YUPACK_SIZE_30k:
                    change_str_in[126] = "30kg以下";
                    break;
                case 12:
                    change_str_in[126] = "発送不可";
                    break;
            }
			change_str[127] = "`送料総額Yousay";
			change_str_in[127] = string.Format(cost_format, total_yousay_cost);
			change_str[128] = "`送料送ります.com";
			change_str_in[128] = string.Format(cost_format, cost_okurimasu);
			change_str[129] = "`送料Yousay";
			change_str_in[129] = string.Format(cost_format, cost_yousay);

			// General item captions 06-10, continuing 01-05 at slots 78-82.
			change_str[132] = "`汎用項目06";
			change_str_in[132] = chkboxGeneral_06.Text;
			change_str[133] = "`汎用項目07";
			change_str_in[133] = chkboxGeneral_07.Text;
			change_str[134] = "`汎用項目08";
			change_str_in[134] = chkboxGeneral_08.Text;
			change_str[135] = "`汎用項目09";
			change_str_in[135] = chkboxGeneral_09.Text;
			change_str[136] = "`汎用項目10";
			change_str_in[136] = chkboxGeneral_10.Text;

			change_str[137] = "`汎用テキスト06";
			change_str_in[137] = Class1.Enter_to_SpaceEnter(txtGeneral_06.Text, 5);
			change_str[138] = "`汎用テキスト07";
			change_str_in[138] = Class1.Enter_to_SpaceEnter(txtGeneral_07.Text, 5);
			change_str[139] = "`汎用テキスト08";
			change_str_in[139] = Class1.Enter_to_SpaceEnter(txtGeneral_08.Text, 5);
			change_str[140] = "`汎用テキスト09";
			change_str_in[140] = Class1.Enter_to_SpaceEnter(txtGeneral_09.Text, 5);
			change_str[141] = "`汎用テキスト10";
			change_str_in[141] = Class1.Enter_to_SpaceEnter(txtGeneral_10.Text, 5);

			//形式
			kind[0] = "`chk_chk_発送方法";
			if (target_num > 0) {
				kind_check[0] = true;
			} else {
				kind_check[0] = false;
			}
			kind[1] = "`chk_chk_支払方法";
			if (payment_flag) {
				kind_check[1] = true;
			} else {
				kind_check[1] = false;
			}
			kind[2] = "`chk_chk_ゆうパック_宅急便";
			if (yupack_takuhai_flag) {
				kind_check[2] = true;
			} else {
				kind_check[2] = false;
			}
			kind[3] = "`chk_chk_単一発送";
			if (target_num == 1) {
				kind_check[3] = true;
			} else {
				kind_check[3] = false;
			}
			kind[4] = "`chk_chk_複数発送";
			if (target_num >= 2) {
				kind_check[4] = true;
			} else {
				kind_check[4] = false;
			}

			//項目
			code[0] = "`chk_ミニレター";
			code_check[0] = chkbox_mini.Checked;
			code[1] = "`chk_定型郵便";
			code_check[1] = chkbox_teikei.Checked;
			code[2] = "`chk_定型外郵便";
			code_check[2] = chkbox_teikeigai.Checked;
			code[3] = "`chk_冊子小包";
			code_check[3] = chkbox_book.Checked;
			code[4] = "`chk_配達記録郵便";
			code_check[4] = chkbox_deliver_record.Checked;
			code[5] = "`chk_簡易書留";
			code_check[5] = chkbox_simple_register.Checked;
			code[6] = "`chk_一般書留";
			code_check[6] = chkbox_general_register.Checked;
			code[7] = "`chk_その他発送";
			code_check[7] = chkbox_etc.Checked;
			code[8] = "`chk_ゆうパック";
			// The parcel-type conditions need the checkbox to be enabled as well as checked,
			// matching how target_num counts them.
			if (chkbox_postpack.Enabled && chkbox_postpack.Checked) {
				code_check[8] = true;
			} else {
				code_check[8] = false;
			}
			code[9] = "`chk_ヤマト宅急便";
			// The carrier combo index picks which of the five carrier conditions is true: 0 for
			// code 9, 1 for code 10, 2 for code 22, 3 for code 45 and 4 for code 46. At most one
			// of them holds.
			if (chkbox_deliver.Enabled && chkbox_deliver.Checked && cmbbox_deliver_corp_copy.SelectedIndex == 0) {
				code_check[9] = true;
			} else {
				code_check[9] = false;
			}
			code[10] = "`chk_日通ペリカン便";
			if (chkbox_deliver.Enabled && chkbox_deliver.Checked && cmbbox_deliver_corp_copy.SelectedIndex == 1) {
				code_check[10] = true;
			} else {
				code_check[10] = false;
			}
			code[11] = "`chk_保障外発送";
			// Codes 11 and 30 are two spellings with the same test. The non-short-circuit | here
			// gives the same result as || at code 30, since every operand is a plain bool.
			if (chkbox_mini.Checked | chkbox_teikei.Checked |
                chkbox_teikeigai.Checked | chkbox_book.Checked |
                (chkbox_deliver_record.Checked && HaitatsuHosyo) | chkboxMailBin.Checked | checkBoxEXPack.Checked)
            {
				code_check[11] = true;
			} else {
				code_check[11] = false;
			}
            code[12] = "`chk_銀行振込１";
			code_check[12] = chkbox_bank_tran_en0.Checked;
			code[13] = "`chk_銀行振込２";
			code_check[13] = chkbox_bank_tran_en1.Checked;
			code[14] = "`chk_銀行振込３";
			code_check[14] = chkbox_bank_tran_en2.Checked;
			code[15] = "`chk_銀行振込４";
			code_check[15] = chkbox_bank_tran_en3.Checked;
			code[16] = "`chk_郵便振替１";
			code_check[16] = chkbox_postal_payment_copy.Checked;
			code[17] = "`chk_郵便振替２";
			code_check[17] = chkbox_postal_payment_copy1.Checked;
			code[18] = "`chk_代金引換";
			code_check[18] = chkbox_exchange_payment_copy.Checked;
			code[19] = "`chk_その他支払方法";
			code_check[19] = chkbox_etc_payment_copy.Checked;
			code[20] = "`chk_出品者情報";
			code_check[20] = chkbox_exhibitor_en.Checked;

			code[21] = "`chk_PR文";
			// True unless PR text is suppressed, so a template can wrap text that should appear
			// only alongside the PR lines.
			if (!pr_delete_code) {
				code_check[21] = true;
			} else {
				code_check[21] = false;
			}
			code[22] = "`chk_佐川急便";
			if (chkbox_deliver.Enabled && chkbox_deliver.Checked && cmbbox_deliver_corp_copy.SelectedIndex == 2) {
				code_check[22] = true;
			} else {
				code_check[22] = false;
			}
			code[23] = "`chk_汎用テキスト01";
			code_check[23] = chkboxGeneral_01.Checked;
			code[24] = "`chk_汎用テキスト02";
			code_check[24] = chkboxGeneral_02.Checked;
			code[25] = "`chk_汎用テキスト03";
			code_check[25] = chkboxGeneral_03.Checked;
			code[26] = "`chk_汎用テキスト04";
			code_check[26] = chkboxGeneral_04.Checked;
			code[27] = "`chk_汎用テキスト05";
			code_check[27] = chkboxGeneral_05.Checked;
			code[28] = "`chk_定形郵便";
			code_check[28] = chkbox_teikei.Checked;
			code[29] = "`chk_定形外郵便";
			code_check[29] = chkbox_teikeigai.Checked;
			code[30] = "`chk_補償外発送";
            if (chkbox_mini.Checked || chkbox_teikei.Checked ||
                chkbox_teikeigai.Checked || chkbox_book.Checked ||
                (chkbox_deliver_record.Checked && HaitatsuHosyo) ||
                chkboxMailBin.Checked || checkBoxEXPack.Checked)
            {
                code_check[30] = true;
            } else {
				code_check[30] = false;
			}
			code[31] = "`chk_メール便";
			if (chkboxMailBin.Checked) {
				code_check[31] = true;
			}else{
				code_check[31] = false;
			}
			code[32] = "`chk_EXPACK";
			if (checkBoxEXPack.Checked) {
				code_check[32] = true;
			}else{
				code_check[32] = false;
			}
			code[33] = "`chk_出品日";
			code_check[33] = chkboxExhibit_finish.Checked;
			code[34] = "`chk_落札日";
			code_check[34] = chkboxBit_finish.Checked;
			code[35] = "`chk_落札案内日";
			code_check[35] = chkboxMail_finish.Checked;
			code[36] = "`chk_入金確認日";
			code_check[36] = chkboxPay_finish.Checked;
			code[37] = "`chk_発送日";
			code_check[37] = chkboxSend_finish.Checked;
			code[38] = "`chk_評価日";
			code_check[38] = chkboxEvaluate_finish.Checked;
			code[39] = "`chk_Yahooゆうパック";
            if (chkboxYahooYupack.Enabled && chkboxYahooYupack.Checked)
            {
                code_check[39] = true;
            }
            else
            {
                code_check[39] = false;
            }
            // Codes 41 and 42 are always opposite, both taken from AreaBase.
            code[41] = "`chk_料金ベース表示";
            if (!AreaBase)
            {
                code_check[41] = true;
            }
            else
            {
                code_check[41] = false;
            }
            code[42] = "`chk_地域ベース表示";
            if (AreaBase)
            {
                code_check[42] = true;
            }
            else
            {
                code_check[42] = false;
            }
            // The carry-in conditions mirror the two carry-in checkboxes, which also feed the
            // PostageCalc cost calls.
            code[43] = "`chk_ゆうパック持込";
            if (chkboxCarryYupackCopy.Checked)
            {
                code_check[43] = true;
            }
            else
            {
                code_check[43] = false;
            }
            code[44] = "`chk_宅配便持込";
            if (chkboxCarryTakuhaiCopy.Checked)
            {
                code_check[44] = true;
            }
            else
            {
                code_check[44] = false;
            }
            code[45] = "`chk_西濃運輸";
            if (chkbox_deliver.Enabled && chkbox_deliver.Checked && cmbbox_deliver_corp_copy.SelectedIndex == 3)
            {
                code_check[45] = true;
            }
            else
            {
                code_check[45] = false;
            }
            code[46] = "`chk_福通";
            if (chkbox_deliver.Enabled && chkbox_deliver.Checked && cmbbox_deliver_corp_copy.SelectedIndex == 4)
            {
                code_check[46] = true;
            }
            else
            {
                code_check[46] = false;
            }
            code[47] = "`chk_市内発送";
            // True only when the destination combo is at index 47.
            if (cmbbox_to_send_copy.SelectedIndex == 47)
            {
                code_check[47] = true;
            }
            else
            {
                code_check[47] = false;
            }
            code[48] = "`chk_送ります.com";
            // Service combo index 0 selects code 48 and index 1 selects code 49. Both also need
            // the option to be enabled and checked.
            if (chkbox_yupack_deliver.Enabled && chkbox_yupack_deliver.Checked && cmbbox_yupack_deliver_corp_copy.SelectedIndex == 0)
            {
                code_check[48] = true;
            }
            else
            {
                code_check[48] = false;
            }
            code[49] = "`chk_Yousay";
            if (chkbox_yupack_deliver.Enabled && chkbox_yupack_deliver.Checked && cmbbox_yupack_deliver_corp_copy.SelectedIndex == 1)
            {
                code_check[49] = true;
            }
            else
            {
                code_check[49] = false;
            }
            // Must be set after codes 48 and 49, because it reads their results. It is true when
            // any of 8, 48 or 49 holds.
            code[40] = "`chk_共通ゆうパック";
            if (code_check[8] || code_check[48] || code_check[49])
            {
                code_check[40] = true;
            }
            else
            {
                code_check[40] = false;
            }
            code[50] = "`chk_汎用テキスト06";
            code_check[50] = chkboxGeneral_06.Checked;
            code[51] = "`chk_汎用テキスト07";
            code_check[51] = chkboxGeneral_07.Checked;
            code[52] = "`chk_汎用テキスト08";
            code_check[52] = chkboxGeneral_08.Checked;
            code[53] = "`chk_汎用テキスト09";
            code_check[53] = chkboxGeneral_09.Checked;
            code[54] = "`chk_汎用テキスト10";
            code_check[54] = chkboxGeneral_10.Checked;
            // Comes straight from chkboxMailBinFast, with no check that mail bin itself is ticked.
            code[55] = "`chk_速達メール便";
            if (chkboxMailBinFast.Checked)
            {
                code_check[55] = true;
            }
            else
            {
                code_check[55] = false;
            }



			//外部テンプレートの読み込み
            temp_template_name = template_name[cmbbox_mail_template.SelectedIndex];  
			// Only this first open is guarded. A missing file shows a message and returns before
			// anything is written.
			try {
				sr = new System.IO.StreamReader(temp_template_name, System.Text.Encoding.GetEncoding(932));
			} catch {
                string show_text = ("指定のテンプレートファイルがみつかりません。\n" + temp_template_name + " であっているか確認してください。");
				System.Windows.Forms.MessageBox.Show(show_text, "案内メール作成 - AuctionSupport",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				return ;
			}
			// Pass 1 collects the subject, the defs and the mdefs, each in file order.
			m_def_num = 0;
			def_num = 0;
			while ((temp_file = sr.ReadLine()) != null) {
				// A later subject line overwrites an earlier one, so the last one in the file
				// wins.
				if (System.Text.RegularExpressions.Regex.IsMatch(temp_file, @"^\s*`subject_=.*")) {
					System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(temp_file, @"^\s*`subject_=(.*)");
					temp_subject = m.Groups[1].ToString();
					subject_checker = true;
				}
				// A def line like "`def_送料=500" stores "`送料" with raw text "500". Leading
				// whitespace is accepted here, but the rendering pass hides the line only when
				// "`def_" starts at column 0.
				if (def_num < 100) {
                    if (System.Text.RegularExpressions.Regex.IsMatch(temp_file, @"^\s*`def_[^=]+=.*")) {
						System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(temp_file, @"^\s*`def_([^=]+)=(.*)");
						Temp_def[def_num] = '`' + m.Groups[1].ToString();
						Temp_in_def[def_num] = m.Groups[2].ToString();
						def_num++;
						// The warning appears once, when the 100th def is stored. Later def lines
						// are skipped by the guard above.
						if (def_num == 100) {
                            scripts_error_text = ("テンプレートファイルのdef文が100個を超えました。\r\n");
                            scripts_error_text += ("def文は100個以内にして下さい。\r\n");
                            scripts_error_text += ("処理は継続しますが、これ以降のdef文は無視されます。\r\n");
                            scripts_error_text = scripts_error_text + '(' + temp_file + ')';
                            System.Windows.Forms.MessageBox.Show(scripts_error_text, "落札案内メール作成 - AuctionSupport",
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						}
					}
				}
				// An mdef can use only built-in tokens, defs and mdefs that appear earlier in the
				// file, because lookups use the counts reached so far.
				if (m_def_num < 100) {
                    if (System.Text.RegularExpressions.Regex.IsMatch(temp_file, @"^\s*`mdef_.*")) {
                        // The form is a name, then '=', then a left operand free of + - * /, then
                        // the first such operator, then the rest as the right operand.
                        // "`mdef_税=`落札金額*0.1" splits into "`落札金額", "*" and "0.1". A left operand
                        // that begins with '-' fails this test.
                        if (System.Text.RegularExpressions.Regex.IsMatch(temp_file, @"^\s*`mdef_[^=]+=[^\+\*/-]+[\+\*/-].*"))
                        {
                            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(temp_file, @"^\s*`mdef_([^=]+)=([^\+\*/-]+)([\+\*/-])(.*)");
							Temp_m_def[m_def_num] = '`' + m.Groups[1].ToString();
							hantei_temp[0] = m.Groups[2].ToString();
							hantei_temp[1] = m.Groups[4].ToString();
							calc_operator = m.Groups[3].ToString();
							hantei_flag[0] = false;
							hantei_flag[1] = false;
							// Each operand is resolved in order: built-in token, then def, then
							// earlier mdef, then a number literal. It must equal a token exactly,
							// so spaces around a token stop the match.
							try {
								for (j=0; j<=1; j++) {
									// Built-in values have 円 and commas removed before parsing.
									// Matches do not stop the loop, so a later matching entry
									// overwrites an earlier one, and the same holds for the def
									// and mdef loops.
									for (i=0; i<change_str.Length; i++) {
										if (hantei_temp[j]==change_str[i]) {
											hantei_value[j] = float.Parse(change_str_in[i].Replace("円", "").Replace(",", ""));
											hantei_flag[j] = true;
										}
									}
									if (!hantei_flag[j]) {
										for (i=0; i<def_num; i++) {
											if (hantei_temp[j]==Temp_def[i]) {
												hantei_value[j] = float.Parse(Temp_in_def[i].Replace(",", ""));
												hantei_flag[j] = true;
											}
										}
									}
									if (!hantei_flag[j]) {
										for (i=0; i<m_def_num; i++) {
											if (hantei_temp[j]==Temp_m_def[i]) {
												hantei_value[j] = float.Parse(Temp_m_in_def[i].Replace(",", ""));
												hantei_flag[j] = true;
											}
										}
									}
									// When no table matched, the operand text itself must parse as
									// a float once commas are removed.
									if (!hantei_flag[j]) {
										hantei_value[j] = float.Parse(hantei_temp[j].Replace(",", ""));
									}
								}

								// Example: with price 1500, "`落札金額*0.1" gives 150. The result is
								// floored before conversion, so 1000/3 gives 333 and -2.5 gives
								// -3.
								switch (calc_operator) {
								case "+":
									hantei_answer = hantei_value[0]+hantei_value[1];
									break;
								case "-":
									hantei_answer = hantei_value[0]-hantei_value[1];
									break;
								case "*":
									hantei_answer = hantei_value[0]*hantei_value[1];
									break;
								case "/":
									hantei_answer = hantei_value[0]/hantei_value[1];
									break;
								}
								// Dividing by zero in float gives infinity, and Convert.ToInt32
								// then throws. That lands in the catch below like any parse
								// failure.
								Temp_m_in_def[m_def_num] = string.Format(cost_format, System.Convert.ToInt32(System.Math.Floor(hantei_answer)));
							} catch {
								string show_text = ("外部デザインファイルのmdef演算子に計算できない内容が含まれています。\r\n(" + hantei_temp[0] + " , " + hantei_temp[1] + ")");
                                System.Windows.Forms.MessageBox.Show(show_text, "出品フォーム作成 - AuctionSupport",
                                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
								continue;
							}
							m_def_num++;
							// As with defs, the warning fires once on reaching 100, after which
							// mdef lines are ignored.
							if (m_def_num == 100) {
                                scripts_error_text = ("テンプレートファイルのmdef文が100個を超えました。\r\n");
                                scripts_error_text += ("mdef文は100個以内にして下さい。\r\n");
                                scripts_error_text += ("処理は継続しますが、これ以降のmdef文は無視されます。\r\n");
                                scripts_error_text = scripts_error_text + '(' + temp_file + ')';
                                System.Windows.Forms.MessageBox.Show(scripts_error_text, "落札案内メール作成 - AuctionSupport",
                                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
							}
						} else {
							// Reached when a line starts with `mdef_ but has no operator after a
							// plain left operand, for example "`mdef_a=-5+3".
							System.Windows.Forms.MessageBox.Show("テンプレートファイルのmdef定義が正しい形式ではありません。", "落札案内メール作成 - AuctionSupport",
                                       System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						}
					}
				}
			}
			sr.Close();

			//option設定
			sr = new System.IO.StreamReader(temp_template_name, System.Text.Encoding.GetEncoding(932));
			// Pass 2 handles only lines that begin with "`option_" at column 0. Indented option
			// lines are not seen here.
			while ((temp_file = sr.ReadLine()) != null) {
				if (temp_file.Length>=8) {
                    if (temp_file.Substring(0, 8) == "`option_") {
                        // An option line without '=' is ignored.
                        here_split = temp_file.IndexOf("=");
                        if (here_split != -1)
                        {
                            // For "`option_ヤマト加算=300", the command is "ヤマト加算" and the value "300".
                            // The value runs from just after the first '='.
                            option_cmd = temp_file.Substring(8, here_split - 8);
                            temp_file = temp_file.Substring(here_split + 1, temp_file.Length - here_split - 1);
							// The whole value is checked against defs, then built-in tokens, then
							// mdefs. Each step can turn the value into the next one's key, so a
							// def whose value is a built-in token ends up as that token's text.
							for (i=0; i<def_num; i++) {
								if (temp_file==Temp_def[i]) {
									temp_file = Temp_in_def[i];
									break;
								}
							}
							for (i=0; i<change_str.Length; i++) {
								if (temp_file==change_str[i]) {
									temp_file = change_str_in[i];
									break;
								}
							}
							for (i=0; i<m_def_num; i++) {
								if (temp_file==Temp_m_def[i]) {
									temp_file = Temp_m_in_def[i];
									break;
								}
							}
                            // Add-on costs have 円 and commas removed and are converted to int. A
                            // failure shows a message and the break ends the option pass, so later
                            // option lines are not applied and their defaults stay.
                            if (option_cmd == "ゆうパック加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    yupack_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_ゆうパック加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            }else if (option_cmd == "ヤマト加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    takkyubin_yamato_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_ヤマト加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            }else if (option_cmd == "日通ペリカン加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    takkyubin_nittsu_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_日通ペリカン加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            } else if (option_cmd == "佐川加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    takkyubin_sagawa_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_佐川加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            } else if (option_cmd == "西濃加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    takkyubin_seino_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_西濃加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            } else if (option_cmd == "福通加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    takkyubin_fukutsu_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_福通加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            }else if (option_cmd == "Yahooゆうパック加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    yahoo_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_Yahooゆうパック加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            } else if (option_cmd == "送ります.com加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    okurimasu_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_送ります.com加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            } else if (option_cmd == "Yousay加算") {
                                try {
                                    temp_file = temp_file.Replace("円", "");
                                    temp_file = temp_file.Replace(",", "");
                                    yousay_cost = System.Convert.ToInt32(temp_file);
                                } catch {
                                    string show_text = ("テンプレートファイルの`option_Yousay加算が演算できない値です。 (" + temp_file.ToString() + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                    break;
                                }
                            }else if (option_cmd == "Mail_Format_Area県内") {
								Mail_Format_area_inside=temp_file;
							} else if (option_cmd == "Mail_Format_Area県外") {
								Mail_Format_area_outside=temp_file;
							} else if (option_cmd == "Mail_Format_Cost料金") {
								Mail_Format_Cost=temp_file;
							} else if (option_cmd == "Mail_Format_Cost県内") {
								Mail_Format_CostIn=temp_file;
							} else if (option_cmd == "Mail_Format_Cost県外") {
								Mail_Format_CostOut=temp_file;
							} else if (option_cmd == "Mail_Format_CostEnd") {
								Mail_Format_CostEnd=temp_file;
							} else if (option_cmd == "Mail_Format_Yahoo料金") {
								Mail_Format_Yahoo=temp_file;
							} else if (option_cmd == "Mail_Format_Yahoo折返し") {
								// Only an all-digit value is kept. Anything else becomes an empty
								// string.
								if (!System.Text.RegularExpressions.Regex.IsMatch(temp_file, @"^\d+$")) {
									Mail_Format_YahooBP="";
								} else {
									Mail_Format_YahooBP=temp_file;
								}
							} else if (option_cmd == "Mail_Format_Yahooスペース") {
								Mail_Format_YahooSp=temp_file;
							} else if (option_cmd == "Mail_Format_YahooEnd") {
								Mail_Format_YahooEnd=temp_file;
							} else if (option_cmd == "その他支払いスペース") {
								// A value that is not a number shows a message and ends the option
								// pass, like the add-on costs.
								try {
									Mail_Format_SpaceEnterI=System.Convert.ToInt32(temp_file);
								} catch {
                                    string show_text = ("テンプレートファイルの`option_その他支払いスペースが不正な値です。半角数字を指定してください。 (" + temp_file + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
									break;
								}
							} else if (option_cmd == "出品者住所スペース") {
								try {
									Mail_Format_SpaceEnterI2=System.Convert.ToInt32(temp_file);
								} catch {
                                    string show_text = ("テンプレートファイルの`option_出品者住所スペースが不正な値です。半角数字を指定してください。 (" + temp_file + ")");
                                    System.Windows.Forms.MessageBox.Show(show_text, "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
									break;
								}
                            } else {
								// An unknown option name also ends the option pass after the
								// message.
								System.Windows.Forms.MessageBox.Show("テンプレートファイルに未対応のoptionコードが使用されています。\r\n(" + option_cmd + ")", "落札案内メール作成 - AuctionSupport",
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
								break;
							}
						}
					}
				}
			}
			sr.Close();

            //その他発送支払い
			change_str_in[51] = Class1.Enter_to_SpaceEnter(txt_etc_payment_copy.Text, Mail_Format_SpaceEnterI);
            //出品者住所
			change_str_in[53] = Class1.Enter_to_SpaceEnter(txt_exhibitor_address.Text, Mail_Format_SpaceEnterI2);

            // The carrier text blocks are built after the option pass, since they take its add-on
            // costs and Mail_Format strings. Their tokens exist only for the rendering pass.
            change_str[59] = "`ゆうパック";
			change_str_in[59]  = PostageCalc.Yupack(current_num, yupack_cost, chkboxCarryYupackCopy.Checked, cmbbox_yupack_size_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, 0, area_cost_div, yahoo_yupack, "", "", "", "", "", "", Mail_Format_area_inside, Mail_Format_area_outside, Mail_Format_Cost, Mail_Format_CostIn, Mail_Format_CostOut, Mail_Format_CostEnd, CostFormatDiv);
			change_str[92] = "`Yahooゆうパック";
            change_str_in[92] = PostageCalc.GenHako(current_num, yahoo_cost, cmbboxYahooYupackSizeCopy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, cmbbox_to_send_copy.SelectedIndex, 0, area_cost_div, "", "", "", "", Mail_Format_area_outside, Mail_Format_Cost, Mail_Format_CostOut, Mail_Format_CostEnd, CostFormatDiv);
            change_str[60] = "`ヤマト宅急便";
            // The first argument, 0 to 4, selects the carrier in the same order as the
            // deliver-corp combo used for the code conditions.
            change_str_in[60] = PostageCalc.GenTakuhai(0, current_num, takkyubin_yamato_cost, chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, 0, area_cost_div, "", "", "", "", Mail_Format_area_outside, Mail_Format_Cost, Mail_Format_CostOut, Mail_Format_CostEnd, CostFormatDiv);
			change_str[61] = "`日通ペリカン便";
            change_str_in[61] = PostageCalc.GenTakuhai(1, current_num, takkyubin_nittsu_cost, chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, 0, area_cost_div, "", "", "", "", Mail_Format_area_outside, Mail_Format_Cost, Mail_Format_CostOut, Mail_Format_CostEnd, CostFormatDiv);
			change_str[62] = "`佐川急便";
            change_str_in[62] = PostageCalc.GenTakuhai(2, current_num, takkyubin_sagawa_cost, chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, 0, area_cost_div, "", "", "", "", Mail_Format_area_outside, Mail_Format_Cost, Mail_Format_CostOut, Mail_Format_CostEnd, CostFormatDiv);
			change_str[93] = "`西濃運輸";
            change_str_in[93] = PostageCalc.GenTakuhai(3, current_num, takkyubin_seino_cost, chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, 0, area_cost_div, "", "", "", "", Mail_Format_area_outside, Mail_Format_Cost, Mail_Format_CostOut, Mail_Format_CostEnd, CostFormatDiv);
			change_str[104] = "`福通";
            change_str_in[104] = PostageCalc.GenTakuhai(4, current_num, takkyubin_fukutsu_cost, chkboxCarryTakuhaiCopy.Checked, cmbbox_deliver_size_copy.SelectedIndex, cmbbox_deliver_weight_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, 0, area_cost_div, "", "", "", "", Mail_Format_area_outside, Mail_Format_Cost, Mail_Format_CostOut, Mail_Format_CostEnd, CostFormatDiv);
			change_str[130] = "`送ります.com";
            // Service code 1 or 2 matches the one used for cost_okurimasu and cost_yousay above.
            change_str_in[130] = PostageCalc.YahooYupack(1, current_num, okurimasu_cost, YahooYupackCityView, YahooYupackSendCity, cmbbox_yupack_deliver_size_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, 0, "", "", "", "", Mail_Format_Yahoo, Mail_Format_YahooBP, Mail_Format_YahooSp, Mail_Format_YahooEnd, CostFormatDiv);
			change_str[131] = "`Yousay";
            change_str_in[131] = PostageCalc.YahooYupack(2, current_num, yousay_cost, YahooYupackCityView, YahooYupackSendCity, cmbbox_yupack_deliver_size_copy.SelectedIndex, cmbbox_from_send_copy.SelectedIndex, 0, "", "", "", "", Mail_Format_Yahoo, Mail_Format_YahooBP, Mail_Format_YahooSp, Mail_Format_YahooEnd, CostFormatDiv);

			// Pass 3 renders the body line by line through the gates and the substitutions.
			sr = new System.IO.StreamReader(temp_template_name, System.Text.Encoding.GetEncoding(932));
			while (true) {
                temp_file = sr.ReadLine();
                if (temp_file == null)
                {
                    break;
                }
				if (temp_file.Length>=3) {
                    if (temp_file.Substring(0, 3) == "`//")
                    {
						scripts_comment_checker = true;
					} else if (temp_file.Substring(0, 3)=="`/*") {
						scripts_text_checker = true;
					}
				}
				if (temp_file.Length>=9) {
                    if (temp_file.Substring(0, 9) == "`subject_")
                    {
						scripts_comment_checker = true;
					}
				}
				if (temp_file.Length>=5) {
                    if (temp_file.Substring(0, 5) == "`def_")
                    {
						scripts_comment_checker = true;
					}
				}
				if (temp_file.Length>=6) {
                    if (temp_file.Substring(0, 6) == "`mdef_")
                    {
						scripts_comment_checker = true;
					}
				}
				if (temp_file.Length>=8) {
                    if (temp_file.Substring(0, 8) == "`option_")
                    {
						scripts_comment_checker = true;
					}
				}

				// A line is processed only when both gates are open, it is not inside a block
				// comment or marked as a directive, and it holds no end marker. Every other line
				// goes to the else branch and is not output.
				if (pr_flg && pr_temp_flg && !scripts_text_checker && !scripts_comment_checker && temp_file.IndexOf("`chk_chk_end")==-1 && temp_file.IndexOf("`chk_end")==-1) {
                    // Sets the comment flag without clearing it, so this line and the line after
                    // it are both dropped through the else branch.
                    if (temp_file == "`テンプレート名")
                    {
						scripts_comment_checker = true;
                    } else if (temp_file.IndexOf("`chk_chk") != -1) {
						found = false;
						for (i=0; i<kind.Length; i++) {
							if (temp_file.Trim()==kind[i]) {
								pr_temp_flg = kind_check[i];
								found = true;
								break;
							}
						}
						if (!found) {
							output_text+=temp_file;
						}
                    }else if (temp_file.IndexOf("`xchk_chk") != -1) {
						temp_file = temp_file.Trim();
                        // "`xchk_chk_単一発送" is rewritten to "`chk_chk_単一発送" before lookup. If no
                        // entry matches, the rewritten text, not the original, is output.
                        temp_file = '`' + temp_file.Substring(2, temp_file.Length - 2);
						found = false;
						for (i=0; i<kind.Length; i++) {
							if (temp_file==kind[i]) {
								if (kind_check[i]) {
									pr_temp_flg = false;
								} else {
									pr_temp_flg = true;
								}
								found = true;
								break;
							}
						}
						if (!found) {
                            output_text += temp_file;
                        }
                    } else {
						// Any line containing `chk_ or `xchk_ is used as a condition and is never
						// output. Text after the last condition token on the line is dropped.
						if (temp_file.IndexOf("`chk_")!=-1 || temp_file.IndexOf("`xchk_")!=-1) {
							temp_file_backup = temp_file;
							sp_end = "&";
							compare = "";
							pr_flg = true;
							kansyo_pr = false;
							kansyo_pr_temp = false;
							// The gate starts true with an implied "&", so the first token sets it
							// to that token's value.
							while (true) {
                                if (System.Text.RegularExpressions.Regex.IsMatch(temp_file, @"^\s*`x*chk_"))
                                {
                                    // The groups are: the backtick with any x's, the code name up
                                    // to whitespace, & or |, the operator characters, and the rest
                                    // of the line for the next round.
                                    System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(temp_file, @"^\s*(`x*)(chk_[^\s&\|]+)\s*([&\|]*)\s*(.*)");
									// Only a single x negates. "`xx" is treated like a plain
									// backtick.
									if (m.Groups[1].ToString() == "`x") {
										kansyo_pr_temp = true;
									} else {
										kansyo_pr_temp = false;
									}

									compare = '`' + m.Groups[2].ToString();
									found = false;
									for (i=0; i<code.Length; i++) {
										if (compare==code[i]) {
											if (kansyo_pr_temp) {
												if (code_check[i]) {
													kansyo_pr = false;
												} else {
													kansyo_pr = true;
												}
											} else {
												kansyo_pr = code_check[i];
											}
											// Tokens combine left to right with no precedence.
											// "`chk_銀行振込１ | `chk_郵便振替１ & `chk_代金引換" means (A or B)
											// and C.
											if (sp_end=="|") {
												pr_flg |= kansyo_pr;
											} else if (sp_end=="&") {
												pr_flg &= kansyo_pr;
											} else {
                                                System.Windows.Forms.MessageBox.Show("外部デザインファイルのchkコードの接続演算子が正しい形式ではありません。\r\n(『" + temp_file_backup.ToString() + "』 内の 『" + sp_end.ToString() + "』)", "出品フォーム作成 - AuctionSupport",
                                                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
												found = true;
												break;
											}
											found = true;
											break;
										}
									}
									// An unknown code name is reported, the original line is
									// output as text, and the gate is reopened.
									if (!found) {
                                        System.Windows.Forms.MessageBox.Show("外部デザインファイルのchkコードが未サポートの形式です。(" + compare.ToString() + ")", "出品フォーム作成 - AuctionSupport",
                                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                                        output_text += temp_file_backup;
										pr_flg = true;
										break;
									}
                                    // Advances to the operator and remaining text. Parsing stops
                                    // once the rest no longer starts with a condition token.
                                    sp_end = m.Groups[3].ToString();
                                    temp_file = m.Groups[4].ToString();
								} else {
									break;
								}
							}
						} else {
                            // Defs are substituted first, so a def may shadow a built-in token of
                            // the same name, and a def value can itself hold built-in tokens that
                            // the next loop expands. After each replacement i is set to -1, so the
                            // scan restarts from the first entry.
                            for (i = 0; i < def_num; i++)
                            {
                                here_split = temp_file.IndexOf(Temp_def[i]);
                                if (here_split != -1)
                                {
                                    temp_file = Class1.ChangeString(temp_file, here_split, Temp_def[i], Temp_in_def[i]);
                                    i = -1;
                                }
                            }
						    // Built-in tokens are scanned in array order, which keeps the longer
						    // 総額 tokens ahead of their shorter prefixes.
						    for (i=0; i<change_str.Length; i++) {
                                here_split = temp_file.IndexOf(change_str[i]);
                                if (here_split != -1)
                                {
                                    temp_file = Class1.ChangeString(temp_file, here_split, change_str[i], change_str_in[i]);
                                    i = -1;
                                }
                            }
						    // Mdef tokens go last, and their values are the already formatted
						    // results from pass 1.
						    for (i=0; i<m_def_num; i++) {
                                here_split = temp_file.IndexOf(Temp_m_def[i]);
                                if (here_split != -1)
                                {
                                    temp_file = Class1.ChangeString(temp_file, here_split, Temp_m_def[i], Temp_m_in_def[i]);
                                    i = -1;
                                }
                            }
						    // No line break is added, because line breaks come only from the `\n
						    // and `\2n tokens.
						    output_text+=temp_file;
						}
					}
				} else {
					// Clearing the flag here limits a directive line's effect to that line. The
					// gates do not nest: the first `chk_end or `chk_chk_end reached reopens
					// output.
					scripts_comment_checker = false;
                    if (temp_file.IndexOf("`chk_end") != -1)
                    {
						pr_flg = true;
					}
                    if (temp_file.IndexOf("`chk_chk_end") != -1)
                    {
						pr_temp_flg = true;
					}
					if (temp_file.Length>=3) {
                        // The line that closes a block comment is itself dropped.
                        if (temp_file.Substring(0, 3) == "`*/")
                        {
							scripts_text_checker = false;
						}
					}
				}
			}
			sr.Close();
            // The PR lines, when enabled, follow the body after one CRLF.
            output_text += "\r\n";
			output_text += pr_text;

            //件名部分にテキストを代入
            for (i = 0; i < change_str.Length; i++)
            {
                here_split = temp_subject.IndexOf(change_str[i]);
                if (here_split != -1)
                {
                    temp_subject = Class1.ChangeString(temp_subject, here_split, change_str[i], change_str_in[i]);
                    i = -1;
                }
            }
            string temp_subject_title = "";
            // All CR and LF characters are removed so the subject stays on one header line. "`\n"
            // expanded above to CRLF disappears here.
            for (i = 0; i < temp_subject.Length; i++)
            {
                if (temp_subject[i] != '\r' && temp_subject[i] != '\n')
                {
                    temp_subject_title += temp_subject[i];
                }
            }
            temp_subject = temp_subject_title;

			//送信メールサーバの選択
            if(MailProg == "0")
            {
                temp_file = MailPath00;
            }
            else if(MailProg == "1")
            {
                temp_file = MailPath01;
            }
            else if(MailProg == "2")
            {
                temp_file = MailPath02;
            }
            else if (MailProg == "3")
            {
                temp_file = MailPath03;
            }


            // The header fields are written one per line in a fixed order, and the body and
            // signature follow directly after the last header line.
            output_text_send = OSVer.ToString() + "\r\n";
            output_text_send += TxtBidderMailAddr.Text+"\r\n";
            output_text_send += SendMailAddr + "\r\n";
            output_text_send += MailBcc + "\r\n";
            // Without a `subject_ line, the subject is the item name up to its first CR, in 『』
            // brackets, followed by a thank-you phrase.
            if (!subject_checker)
            {
                bakuten_flg = false;
                for (i = 0; i < txt_item_name.Text.Length; i++)
                {
                    if (txt_item_name.Text[i] == '\r')
                    {
                        output_text_send += "『"+txt_item_name.Text.Substring(0,i)+"』 落札ありがとうございます\r\n";
                        bakuten_flg = true;
                        break;
                    }
                }
                if (!bakuten_flg)
                {
                    output_text_send += "『"+txt_item_name.Text + "』 落札ありがとうございます\r\n";					
                }
			} else {
                output_text_send += temp_subject + "\r\n";
			}
            output_text_send += SmtpServer + "\r\n";
            output_text_send += SendMailName+"\r\n";
            output_text_send += MailProg+"\r\n";
            output_text_send += temp_file+"\r\n";
            output_text_send += PopAuth + "\r\n";
            output_text_send += PopServer + "\r\n";
            output_text_send += PopAcount + "\r\n";
            output_text_send += PopPassword + "\r\n";
            output_text_send += MailPriorityEn + "\r\n";
            output_text_send += MailPriorityNum + "\r\n";
            output_text_send += CommandOption + "\r\n";

            // The whole mail goes into a file in the user's temp folder, written with code page
            // 932. Any earlier file of that name is overwritten.
            System.IO.StreamWriter sw_send = new System.IO.StreamWriter(System.IO.Path.GetTempPath() + "\\auction_support_mail_file.tmp", false, System.Text.Encoding.GetEncoding(932));
            sw_send.Write(output_text_send + output_text + SendMailSignature);
            sw_send.Close();
			// Form3 is shown modally after the file is closed, and it is disposed once its dialog
			// returns.
			Form3 sub = new Form3();
			sub.ShowDialog(this);
			sub.Dispose();
		}
	}
}
