/*
 * Builds the listing HTML from a design template that is read twice with code page 932. The first
 * pass collects `option_ formatting values, which feed the postage blocks computed next. The
 * form's text boxes, check boxes and combo selections are then turned into two parallel tables:
 * placeholder to text (org_word/rep_word), and condition name to flag (m_org_word/m_org_chk_code,
 * plus two chk_chk flags). The second pass skips comments, records `def and `mdef values, and
 * hides blocks whose `chk_ or `xchk_ condition fails until an end marker. Each visible line then
 * gets definitions and placeholders substituted. The combo handlers below only call
 * file_edit_true, except the carrier combo, which also swaps its size and weight lists.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Text;
using System.Text.RegularExpressions;

namespace auction_support
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns the finished HTML, or an empty string when the chosen design file does not
		/// exist. form_num 0 and 1 pick the two bundled templates in the design_file folder under
		/// the startup path; any other value uses an external file. Missing inputs only produce a
		/// warning and never stop generation.
		/// </summary>
		private string form(int form_num){
			//*******************
			// 出品フォーム作成
			//*******************
			bool chk_disp = true;
			// chk_disp and pay_disp become the two chk_chk flags: whether any shipping method is
			// selected, and whether any payment method is selected.
			bool pay_disp = true;
			// Display state for the second pass: chk_code_disp is false inside a `chk_ block whose
			// condition failed, until a `chk_end line, and chk_chk_disp plays the same role for
			// `chk_chk blocks and `chk_chk_end.
			bool chk_code_disp = true;
			bool comment_out_disp = false;
			string text_temp = "";
			// Up to 100 `def names, stored with a leading backquote, and their raw values, filled
			// in file order.
			string [] define_word = new string[100];
			string [] define_word_val = new string[100];
			// Up to 100 `mdef names and their computed results, already floored and formatted with
			// fotmatter.
			string [] m_define_word = new string[100];
			string [] m_define_word_val = new string[100];
			string err_message = "";
			StreamReader reader;
			bool chk_chk_disp = true;
			// Marks only the current line as a comment (`//, `option_, `def, `mdef lines); the
			// else branch of the display test clears it again for the next line.
			bool before_comment = false;
			bool found = false;
			bool [] chk_chk_code = new bool[2];	// chk_chkコードによるシステム表示非表示 0/発送方法 1/支払方法
			int i,j;
			int def_num = 0;
			int m_def_num = 0;
			string error_text;
			// Built-in placeholder table: org_word[k] is replaced by rep_word[k]. All 130 slots
			// are filled below, some in non-sequential order, and a few slots repeat another
			// slot's value under an alternative spelling.
			string [] org_word = new string[130];
			string [] rep_word = new string[130];
			string [] org_chk_word = new string[2];
			string design_file = "";
			// Scratch state for one `mdef line: the two operand texts, whether each was resolved
			// from a table, their numeric values and the operator character.
			bool [] m_org_ok = new bool[2];
			string [] m_org_word = new string[55];
			bool [] m_org_chk_code = new bool[55];
			string [] m_org = new string[2];
			float [] m_org_num = new float[2];
			float m_ans;
			string m_operator;

			// Set to "0" when AreaBase is on and "1" otherwise, then passed as a string to every
			// postage block builder below.
			string area_cost_div = "0";

			// Formatting fragments filled from `option_ lines in the first pass; each stays empty
			// when the template does not supply it.
			string HTML_Format_AreaIn = "";
			string HTML_Format_AreaOut = "";
			string HTML_Format_Cost = "";
			string HTML_Format_CostIn = "";
			string HTML_Format_CostOut = "";
			string HTML_Format_CostEnd = "";
			string HTML_Format_Yahoo = "";
			string HTML_Format_YahooTurn = "";
			// Unlike the other fragments, the spacing value starts as "-1" when the template gives
			// no option for it.
			string HTML_Format_YahooSpace = "-1";
			string HTML_Format_YahooEnd = "";

			// 地域or料金で分岐処理
			if(this.AreaBase)
				area_cost_div = "0";
			else
				area_cost_div = "1";

			// Format string for every money amount produced here: with CostFormatDiv on, 1234
			// becomes "1,234", otherwise it stays "1234".
			string fotmatter;
			if(this.CostFormatDiv==true)
				fotmatter = "{0:#,0}";
			else
				fotmatter = "{0}";

			// 入力チェック
			if(this.txt_item_name.Text == ""){
				err_message += "・『商品名』の項目が未入力です。\r\n";
			}
			// The item name is always required; from here each check reports an item only when its
			// check box is on and its text box is empty.
			if((this.chkbox_maker.Checked == true)&&(this.txt_maker.Text == "")){
				err_message += "・『製造メーカー』の項目が未入力です。\r\n";
			}
			if((this.chkbox_sale_price.Checked == true)&&(this.txt_sale_price.Text == "")){
				err_message += "・『定価』の項目が未入力です。\r\n";
			}
			if((this.chkboxSaleDay.Checked == true)&&(this.txtSaleDay.Text == "")){
				err_message += "・『発売日』の項目が未入力です。\r\n";
			}
			if((this.chkbox_buy_time.Checked == true)&&(this.txt_buy_time.Text == "")){
				err_message += "・『購入時期』の項目が未入力です。\r\n";
			}
			if((this.chkbox_buy_price.Checked == true)&&(this.txt_buy_price.Text == "")){
				err_message += "・『購入価格』の項目が未入力です。\r\n";
			}
			if((this.chkbox_item_size.Checked == true)&&(this.txt_item_size.Text == "")){
				err_message += "・『サイズ』の項目が未入力です。\r\n";
			}
			if((this.chkbox_item_introduction.Checked == true)&&(this.txt_item_introduction.Text == "")){
				err_message += "・『商品の紹介』の項目が未入力です。\r\n";
			}		
			if((this.chkbox_item_condition.Checked == true)&&(this.txt_item_condition.Text == "")){
				err_message += "・『商品の状態』の項目が未入力です。\r\n";
			}
			if((this.chkbox_attention.Checked == true)&&(this.txt_attention.Text == "")){
				err_message += "・『その他注意』の項目が未入力です。\r\n";
			}
			if((this.chkbox_mini.Checked == true)&&(this.txt_mini_copy.Text == "")){
				err_message += "・ミニレターの送料が未入力です。\r\n";
			}
			if((this.chkbox_teikei.Checked == true)&&(this.txt_teikei_copy.Text == "")){
				err_message += "・定形郵便の送料が未入力です。\r\n";
			}
			if((this.chkbox_teikeigai.Checked == true)&&(this.txt_teikeigai_copy.Text == "")){
				err_message += "・定形外郵便の送料が未入力です。\r\n";
			}
			if((this.chkbox_book.Checked == true)&&(this.txt_book_copy.Text == "")){
				err_message += "・ゆうメールの送料が未入力です。\r\n";
			}
			if((this.chkbox_deliver_record.Checked == true)&&(this.txt_deliver_record_copy.Text == "")){
				err_message += "・特定記録の送料が未入力です。\r\n";
			}
			if((this.chkbox_simple_register.Checked == true)&&(this.txt_simple_register_copy.Text == "")){
				err_message += "・簡易書留の送料が未入力です。\r\n";
			}
			if((this.chkbox_general_register.Checked == true)&&(this.txt_general_register_copy.Text == "")){
				err_message += "・一般書留の送料が未入力です。\r\n";
			}
			if((this.checkBoxEXPack.Checked == true)&&(this.txtEXPack_copy.Text == "")){
				err_message += "・EXPACK500の送料が未入力です。\r\n";
			}
			if((this.chkboxMailBin.Checked == true)&&(this.txtMailBin_Copy.Text == "")){
				err_message += "・メール便の送料が未入力です。\r\n";
			}
			// The other shipping method is checked twice, once for its name and once for its fee,
			// so both can be reported together.
			if((this.chkbox_etc.Checked == true)&&(this.txt_etc_item.Text == "")){
				err_message += "・その他発送方法が未入力です。\r\n";
			}
			if((this.chkbox_etc.Checked == true)&&(this.txt_etc.Text == "")){
				err_message += "・その他発送方法の送料が未入力です。\r\n";
			}
			if((this.chkbox_bank_payment.Checked == true)&&(this.txt_bank_payment.Text == "")){
				err_message += "・『銀行振込』の項目が未入力です。\r\n";
			}
			if((this.chkbox_postal_payment.Checked == true)&&(this.txt_postal_payment.Text == "")){
				err_message += "・『郵便振替』の項目が未入力です。\r\n";
			}
			if((this.chkbox_exchange_payment.Checked == true)&&(this.txt_exchange_payment.Text == "")){
				err_message += "・『代引』の項目が未入力です。\r\n";
			}
			if((this.chkbox_etc_payment.Checked == true)&&(this.txt_etc_payment.Text == "")){
				err_message += "・『その他方法』の項目が未入力です。\r\n";
			}

			// 入力チェック結果表示
			if(err_message != ""){
				// The combined message states that generation continues, and indeed nothing below
				// returns because of missing input.
				err_message += "\r\n出品フォーム作成は続けます。";
				MessageBox.Show(err_message,
						"未入力項目",
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);
			}
			// Any checked shipping method turns the shipping block on, but the package, parcel and
			// the two delivery-service boxes count only while enabled, so a box disabled by the
			// current mode cannot switch the block on.
			if((chkbox_mini.Checked == true)||(chkbox_teikei.Checked == true)||(chkbox_teikeigai.Checked == true)||(chkbox_book.Checked == true)||(chkbox_etc.Checked == true)||(chkbox_deliver_record.Checked == true)||(chkbox_simple_register.Checked == true)||(chkbox_general_register.Checked == true)||(chkboxMailBin.Checked == true)||(checkBoxEXPack.Checked == true)||((chkbox_postpack.Checked == true)&&(chkbox_postpack.Enabled == true))||((chkboxYahooYupack.Checked == true)&&(chkboxYahooYupack.Enabled == true))||((chkbox_deliver.Checked == true)&&(chkbox_deliver.Enabled == true))||(chkbox_yupack_deliver.Checked == true)&&(chkbox_yupack_deliver.Enabled == true))
				chk_disp = true;
			else chk_disp = false;
			// The payment block is on when at least one of the four payment methods is checked.
			if((chkbox_bank_payment.Checked == true)||(chkbox_postal_payment.Checked == true)||(chkbox_exchange_payment.Checked == true)||(chkbox_etc_payment.Checked == true))
				pay_disp = true;
			else pay_disp = false;

			// 保存フォーマット指定
			if (form_num == 0){
				// The bundled templates are looked up relative to the application's startup
				// folder, so they must be installed next to the executable.
				design_file = System.Windows.Forms.Application.StartupPath + "\\design_file\\as_table.asd";		// デフォルト（テーブル）
			}else if (form_num == 1){
				design_file = System.Windows.Forms.Application.StartupPath + "\\design_file\\as_simple.asd";		// デフォルト（シンプル）
			}else{
                // The path typed in the text box wins, except when it is empty or CompactStyle is
                // on; then the design file chosen on the options screen is used.
                if((this.txtDesignfile.Text != "")&&(!this.CompactStyle)){
					design_file = this.txtDesignfile.Text;														// 外部デザインファイルを指定
				}else{
					design_file = this.design_file_name;														// オプション画面で指定したデザインファイルを使用
				}
			}

			// デザインファイルの存在チェック
			if(! File.Exists(design_file)){
				// A missing file shows its full path in the warning and ends generation with an
				// empty result.
				System.Windows.Forms.MessageBox.Show("指定のデザインファイルがみつかりません。\n" + design_file + " であっているか確認してください。",
						"出品フォーム作成 - AuctionSupport",
						System.Windows.Forms.MessageBoxButtons.OK,
						System.Windows.Forms.MessageBoxIcon.Warning);
				return "";
			}

			// デザインファイルから option情報を読む
			reader = new StreamReader(design_file,System.Text.Encoding.GetEncoding(932));
			// First pass: only `option_name=value lines are used here, and every other line is
			// read past without effect.
			while( ( text_temp = reader.ReadLine() ) != null ){
				if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,"^\\s*`option_[^=]+=.*")){
					System.Text.RegularExpressions.Match mTemp;
					string before;
					string after;
					// Group 1 is the name up to the first '=' and group 2 everything after it, so
					// `option_HTML_Format_CostEnd=abc yields the name HTML_Format_CostEnd with the
					// value abc.
					mTemp=System.Text.RegularExpressions.Regex.Match(text_temp,"^\\s*`option_([^=]+)=(.*)");
					before=mTemp.Groups[1].ToString();
					after=mTemp.Groups[2].ToString();
					if(before == "HTML_Format_Area県内"){
						HTML_Format_AreaIn=after;
					}else if(before == "HTML_Format_Area県外"){
						HTML_Format_AreaOut=after;
					}else if(before == "HTML_Format_Cost料金"){
						HTML_Format_Cost=after;
					}else if(before == "HTML_Format_Cost県内"){
						HTML_Format_CostIn=after;
					}else if(before == "HTML_Format_Cost県外"){
						HTML_Format_CostOut=after;
					}else if(before == "HTML_Format_CostEnd"){
						HTML_Format_CostEnd=after;
					}else if(before == "HTML_Format_Yahoo料金"){
						HTML_Format_Yahoo=after;
					}else if(before == "HTML_Format_Yahoo折返し"){
						// This value must be all digits; anything else, including an empty value,
						// leaves it empty.
						if(!System.Text.RegularExpressions.Regex.IsMatch(after,@"^\d+$"))
							HTML_Format_YahooTurn = "";
						else
							HTML_Format_YahooTurn=after;
					}else if(before == "HTML_Format_Yahooスペース"){
						HTML_Format_YahooSpace=after;
					}else if(before == "HTML_Format_YahooEnd"){
						HTML_Format_YahooEnd=after;
					}else {
						System.Windows.Forms.MessageBox.Show("デザインファイルに未対応のoptionコードが使用されています。\r\n("+before+")",
							"出品フォーム作成 - AuctionSupport",
							System.Windows.Forms.MessageBoxButtons.OK,
							System.Windows.Forms.MessageBoxIcon.Warning);
						// An unknown option name stops the first pass after the warning, so
						// options written after it are never read, though generation still
						// continues.
						break;
					}
				}
			}
			// The reader is closed before the second pass opens the same file again.
			reader.Close();

			// 料金計算
			string yupack = PostageCalc.Yupack(0,0,
						this.chkboxCarryYupackCopy.Checked,
						this.cmbbox_yupack_size_copy.SelectedIndex,
						this.cmbbox_from_send_copy.SelectedIndex,
						1,
						area_cost_div,
						this.yahoo_yupack,
						HTML_Format_AreaIn,HTML_Format_AreaOut,
						HTML_Format_Cost,HTML_Format_CostIn,
						HTML_Format_CostOut,HTML_Format_CostEnd,
						"","","","","","",
						CostFormatDiv);

			// All postage blocks are built once, before the placeholder table, and reused wherever
			// their placeholders appear. Each receives the option fragments and CostFormatDiv,
			// while some trailing string parameters are passed as empty strings.
			string hako = PostageCalc.GenHako(0,0,
						this.cmbboxYahooYupackSizeCopy.SelectedIndex,
						this.cmbbox_from_send_copy.SelectedIndex,
						this.cmbbox_to_send_copy.SelectedIndex,
						1,
						area_cost_div,
						HTML_Format_AreaOut,HTML_Format_Cost,
						HTML_Format_CostOut,HTML_Format_CostEnd,
						"",
						"",
						"",
						"",
						CostFormatDiv);
			
			// 送ります.com
			string okurimasu = PostageCalc.YahooYupack(1,0,0,
							YahooYupackCityView,YahooYupackSendCity,
							this.cmbbox_yupack_deliver_size_copy.SelectedIndex,
							this.cmbbox_from_send_copy.SelectedIndex,
							1,
							HTML_Format_Yahoo,HTML_Format_YahooTurn,
							HTML_Format_YahooSpace,HTML_Format_YahooEnd,
							"",
							"",
							"",
							"",
							CostFormatDiv);
			// Yousay
			string yousay = PostageCalc.YahooYupack(2,0,0,
							YahooYupackCityView,YahooYupackSendCity,
							this.cmbbox_yupack_deliver_size_copy.SelectedIndex,
							this.cmbbox_from_send_copy.SelectedIndex,
							1,
							HTML_Format_Yahoo,HTML_Format_YahooTurn,
							HTML_Format_YahooSpace,HTML_Format_YahooEnd,
							"",
							"",
							"",
							"",
							CostFormatDiv);

			// 宅配便各社
			string yamato = PostageCalc.GenTakuhai(0,0,0,
				this.chkboxCarryTakuhaiCopy.Checked,
				this.cmbbox_deliver_size_copy.SelectedIndex,
				this.cmbbox_deliver_weight_copy.SelectedIndex,
				this.cmbbox_from_send_copy.SelectedIndex,
				1,
	   			area_cost_div,
				HTML_Format_AreaOut,HTML_Format_Cost,
				HTML_Format_CostOut,HTML_Format_CostEnd,
				"",
				"",
				"",
				"",
	        	CostFormatDiv);

			// The five general-carrier blocks differ only in their first argument, 0 to 4, the
			// same numbering the carrier combo uses for the condition flags and for its size lists
			// at the end of this file.
			string nittsu = PostageCalc.GenTakuhai(1,0,0,
				this.chkboxCarryTakuhaiCopy.Checked,
				this.cmbbox_deliver_size_copy.SelectedIndex,
				this.cmbbox_deliver_weight_copy.SelectedIndex,
                this.cmbbox_from_send_copy.SelectedIndex,
				1,
	   			area_cost_div,
				HTML_Format_AreaOut,HTML_Format_Cost,
				HTML_Format_CostOut,HTML_Format_CostEnd,
				"",
				"",
				"",
				"",
	        	CostFormatDiv);
			
			string sagawa = PostageCalc.GenTakuhai(2,0,0,
				this.chkboxCarryTakuhaiCopy.Checked,
				this.cmbbox_deliver_size_copy.SelectedIndex,
				this.cmbbox_deliver_weight_copy.SelectedIndex,
				this.cmbbox_from_send_copy.SelectedIndex,
				1,
	   			area_cost_div,
				HTML_Format_AreaOut,HTML_Format_Cost,
				HTML_Format_CostOut,HTML_Format_CostEnd,
				"",
				"",
				"",
				"",
	        	CostFormatDiv);
			string seino = PostageCalc.GenTakuhai(3,0,0,
				this.chkboxCarryTakuhaiCopy.Checked,
				this.cmbbox_deliver_size_copy.SelectedIndex,
				this.cmbbox_deliver_weight_copy.SelectedIndex,
				this.cmbbox_from_send_copy.SelectedIndex,
				1,
	   			area_cost_div,
				HTML_Format_AreaOut,HTML_Format_Cost,
				HTML_Format_CostOut,HTML_Format_CostEnd,
				"",
				"",
				"",
				"",
	        	CostFormatDiv);
			string fukutsu = PostageCalc.GenTakuhai(4,0,0,
				this.chkboxCarryTakuhaiCopy.Checked,
				this.cmbbox_deliver_size_copy.SelectedIndex,
				this.cmbbox_deliver_weight_copy.SelectedIndex,
				this.cmbbox_from_send_copy.SelectedIndex,
				1,
	   			area_cost_div,
				HTML_Format_AreaOut,HTML_Format_Cost,
				HTML_Format_CostOut,HTML_Format_CostEnd,
				"",
				"",
				"",
				"",
	        	CostFormatDiv);


			//----
			// 変換
			//----
			org_word[0] = "`商品名";
			// Free-text fields pass through Class1.br_inst together with the BrDel setting before
			// they replace their placeholders.
			rep_word[0] = Class1.br_inst(this.txt_item_name.Text,this.BrDel);
			org_word[1] = "`メーカー";
			rep_word[1] = Class1.br_inst(this.txt_maker.Text,this.BrDel);
			org_word[2] = "`定価";
			rep_word[2] = Class1.br_inst(this.txt_sale_price.Text,this.BrDel);
			org_word[3] = "`購入時期";
			rep_word[3] = Class1.br_inst(this.txt_buy_time.Text,this.BrDel);
			org_word[4] = "`購入価格";
			rep_word[4] = Class1.br_inst(this.txt_buy_price.Text,this.BrDel);
			org_word[5] = "`商品サイズ";
			rep_word[5] = Class1.br_inst(this.txt_item_size.Text,this.BrDel);
			org_word[6] = "`商品紹介";
			rep_word[6] = Class1.br_inst(this.txt_item_introduction.Text,this.BrDel);
			org_word[7] = "`商品状態";
			rep_word[7] = Class1.br_inst(this.txt_item_condition.Text,this.BrDel);
			org_word[8] = "`注意事項";
			rep_word[8] = Class1.br_inst(this.txt_attention.Text,this.BrDel);
			org_word[9] = "`その他発送方法";
			// The other shipping method's name is inserted exactly as typed, without going through
			// Class1.br_inst.
			rep_word[9] = this.txt_etc_item.Text;
			org_word[10] = "`ゆうパック";
			rep_word[10] = yupack;
			org_word[11] = "`ヤマト宅急便";
			rep_word[11] = yamato;
			org_word[12] = "`日通ペリカン便";
			rep_word[12] = nittsu;
			org_word[14] = "`銀行振込";
			rep_word[14] = Class1.br_inst(this.txt_bank_payment.Text,this.BrDel);
			org_word[15] = "`郵便振替";
			rep_word[15] = Class1.br_inst(this.txt_postal_payment.Text,this.BrDel);
			org_word[16] = "`代金引換";
			rep_word[16] = Class1.br_inst(this.txt_exchange_payment.Text,this.BrDel);
			org_word[17] = "`その他支払方法";
			rep_word[17] = Class1.br_inst(this.txt_etc_payment.Text,this.BrDel);
			//◆費用の桁区切り指示を追加
			org_word[18] = "`ミニレター";
			// An empty fee box becomes a full-width space instead of an empty string; otherwise
			// the text is parsed as an integer and formatted, so 1200 with comma grouping gives
			// "1,200円".
			if(this.txt_mini_copy.Text != "")
				rep_word[18] = string.Format(fotmatter,Int32.Parse(this.txt_mini_copy.Text))+"円";
			else
				rep_word[18] = "　";
			org_word[19] = "`定型郵便";
			if(this.txt_teikei_copy.Text != "")
				rep_word[19] = string.Format(fotmatter,Int32.Parse(this.txt_teikei_copy.Text))+"円";
			else
				rep_word[19] = "　";
			org_word[20] = "`定型外郵便";
			if(this.txt_teikeigai_copy.Text != "")
				rep_word[20] = string.Format(fotmatter,Int32.Parse(this.txt_teikeigai_copy.Text))+"円";
			else
				rep_word[20] = "　";
			org_word[21] = "`冊子小包";
			if(this.txt_book_copy.Text != "")
				rep_word[21] = string.Format(fotmatter,Int32.Parse(this.txt_book_copy.Text))+"円";
			else
				rep_word[21] = "　";
			org_word[22] = "`配達記録郵便";
			if(this.txt_deliver_record_copy.Text != "")
				rep_word[22] = string.Format(fotmatter,Int32.Parse(this.txt_deliver_record_copy.Text))+"円";
			else
				rep_word[22] = "　";
			org_word[23] = "`簡易書留";
			if(this.txt_simple_register_copy.Text != "")
				rep_word[23] = string.Format(fotmatter,Int32.Parse(this.txt_simple_register_copy.Text))+"円";
			else
				rep_word[23] = "　";
			org_word[24] = "`一般書留";
			if(this.txt_general_register_copy.Text != "")
				rep_word[24] = string.Format(fotmatter,Int32.Parse(this.txt_general_register_copy.Text))+"円";
			else
				rep_word[24] = "　";
			org_word[25] = "`その他発送料金";
			if(this.txt_etc.Text != "")
				rep_word[25] = string.Format(fotmatter,Int32.Parse(this.txt_etc.Text))+"円";
			else
				rep_word[25] = "　";
			org_word[26] = "`佐川急便";
			rep_word[26] = sagawa;
			org_word[27] = "`汎用テキスト01";
			rep_word[27] = Class1.br_inst(this.txtGeneral_01.Text,this.BrDel);
			org_word[28] = "`汎用テキスト02";
			rep_word[28] = Class1.br_inst(this.txtGeneral_02.Text,this.BrDel);
			org_word[29] = "`汎用テキスト03";
			rep_word[29] = Class1.br_inst(this.txtGeneral_03.Text,this.BrDel);
			org_word[30] = "`汎用テキスト04";
			rep_word[30] = Class1.br_inst(this.txtGeneral_04.Text,this.BrDel);
			org_word[31] = "`汎用テキスト05";
			rep_word[31] = Class1.br_inst(this.txtGeneral_05.Text,this.BrDel);
			// Slots 32 and 33 repeat slots 19 and 20 under an alternative spelling, so templates
			// may use either form of the placeholder.
			org_word[32] = "`定形郵便";
			if(this.txt_teikei_copy.Text != "")
				rep_word[32] = string.Format(fotmatter,Int32.Parse(this.txt_teikei_copy.Text))+"円";
			else
				rep_word[32] = "　";
			org_word[33] = "`定形外郵便";
			if(this.txt_teikeigai_copy.Text != "")
				rep_word[33] = string.Format(fotmatter,Int32.Parse(this.txt_teikeigai_copy.Text))+"円";
			else
				rep_word[33] = "　";

			// 地域別料金（ヤマト）
			org_word[42] = "`北海道地区料金ヤマト";
			// Each line prices one destination region from the selected origin, passing the region
			// number as the last argument; regions run 0 to 11 in this block, matching the origin
			// area switch below.
			rep_word[42] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,0);
			org_word[43] = "`北東北地区料金ヤマト";
			rep_word[43] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,1);
			org_word[44] = "`南東北地区料金ヤマト";
			rep_word[44] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,2);
			org_word[45] = "`関東地区料金ヤマト";
			rep_word[45] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,3);
			org_word[46] = "`信越地区料金ヤマト";
			rep_word[46] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,4);
			org_word[47] = "`北陸地区料金ヤマト";
			rep_word[47] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,5);
			org_word[48] = "`中部地区料金ヤマト";
			rep_word[48] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,6);
			org_word[49] = "`関西地区料金ヤマト";
			rep_word[49] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,7);
			org_word[50] = "`中国地区料金ヤマト";
			rep_word[50] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,8);
			org_word[51] = "`四国地区料金ヤマト";
			rep_word[51] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,9);
			org_word[52] = "`九州地区料金ヤマト";
			rep_word[52] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,10);
			org_word[53] = "`沖縄地区料金ヤマト";
			rep_word[53] = PostageCalc.YamatoCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,11);

			// 地域別料金（日通）
			org_word[54] = "`北海道地区料金日通";
			// This carrier's regions run 0 to 8, the same numbering its origin area switch uses
			// below.
			rep_word[54] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,0);
			org_word[55] = "`東北地区料金日通";
			rep_word[55] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,1);
			org_word[56] = "`関東信越地区料金日通";
			rep_word[56] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,2);
			org_word[57] = "`中部北陸地区料金日通";
			rep_word[57] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,3);
			org_word[58] = "`関西地区料金日通";
			rep_word[58] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,4);
			org_word[59] = "`中国地区料金日通";
			rep_word[59] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,5);
			org_word[60] = "`四国地区料金日通";
			rep_word[60] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,6);
			org_word[61] = "`九州地区料金日通";
			rep_word[61] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,7);
			org_word[62] = "`沖縄地区料金日通";
			rep_word[62] = PostageCalc.NittsuCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,8);

			// 地域別料金（佐川）
			org_word[63] = "`北海道地域料金佐川";
			// This carrier's regions run 0 to 12, the same numbering its origin area switch uses
			// below.
			rep_word[63] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,0);
			org_word[64] = "`北東北地域料金佐川";
			rep_word[64] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,1);
			org_word[65] = "`南東北地域料金佐川";
			rep_word[65] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,2);
			org_word[66] = "`関東地域料金佐川";
			rep_word[66] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,3);
			org_word[67] = "`信越地域料金佐川";
			rep_word[67] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,4);
			org_word[68] = "`東海地域料金佐川";
			rep_word[68] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,5);
			org_word[69] = "`北陸地域料金佐川";
			rep_word[69] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,6);
			org_word[70] = "`関西地域料金佐川";
			rep_word[70] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,7);
			org_word[71] = "`中国地域料金佐川";
			rep_word[71] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,8);
			org_word[72] = "`四国地域料金佐川";
			rep_word[72] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,9);
			org_word[73] = "`北九州地域料金佐川";
			rep_word[73] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,10);
			org_word[74] = "`南九州地域料金佐川";
			rep_word[74] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,11);
			org_word[75] = "`沖縄地域料金佐川";
			rep_word[75] = PostageCalc.SagawaCost(this.chkboxCarryTakuhaiCopy.Checked,this.cmbbox_deliver_size_copy.SelectedIndex,this.cmbbox_deliver_weight_copy.SelectedIndex,this.cmbbox_from_send_copy.SelectedIndex,12);

			org_word[76] = "`発送元県名";
			// The origin prefecture name is looked up from the origin combo's index.
			rep_word[76] = PostageCalc.PrefectureName(this.cmbbox_from_send_copy.SelectedIndex);

			// 発送元地域（ヤマト）
			org_word[77] = "`発送元地域ヤマト１";
			org_word[84] = "`発送元地域ヤマト２";
			// The origin's region number picks a long label listing its prefectures for slot 77
			// and a short label for slot 84. A number outside these cases leaves both slots null,
			// and String.Replace with a null replacement deletes the placeholder from the line.
			switch(PostageCalc.YamatoAreaCheck(this.cmbbox_from_send_copy.SelectedIndex)){
				case 0:
					rep_word[77] = "北海道地域 (北海道)";
					rep_word[84] = "北海道地域";
					break;
				case 1:
					rep_word[77] = "北東北地域 (青森,秋田,岩手)";
					rep_word[84] = "北東北地域";
					break;
				case 2:
					rep_word[77] = "南東北地域 (宮城,山形,福島)";
					rep_word[84] = "南東北地域";
					break;
				case 3:
					rep_word[77] = "関東地域 (茨城,栃木,群馬,埼玉,千葉,東京,神奈川,山梨)";
					rep_word[84] = "関東地域";
					break;
				case 4:
					rep_word[77] = "信越地域 (長野,新潟)";
					rep_word[84] = "信越地域";
					break;
				case 5:
					rep_word[77] = "中部地域 (静岡,愛知,岐阜,三重)";
					rep_word[84] = "中部地域";
					break;
				case 6:
					rep_word[77] = "北陸地域 (富山,石川,福井)";
					rep_word[84] = "北陸地域";
					break;
				case 7:
					rep_word[77] = "関西地域 (京都,滋賀,奈良,和歌山,大阪,兵庫)";
					rep_word[84] = "関西地域";
					break;
				case 8:
					rep_word[77] = "中国地域 (岡山,広島,山口,鳥取,島根)";
					rep_word[84] = "中国地域";
					break;
				case 9:
					rep_word[77] = "四国地域 (香川,徳島,高知,愛媛)";
					rep_word[84] = "四国地域";
					break;
				case 10:
					rep_word[77] = "九州地域 (福岡,佐賀,長崎,熊本,大分,宮崎,鹿児島)";
					rep_word[84] = "九州地域";
					break;
				case 11:
					rep_word[77] = "沖縄地域 (沖縄)";
					rep_word[84] = "沖縄地域";
					break;
			}

			// 発送元地域（日通）
			org_word[78] = "`発送元地域日通１";
			org_word[85] = "`発送元地域日通２";
			// Same pattern for the second carrier's nine regions, filling slots 78 and 85.
			switch(PostageCalc.NittsuAreaCheck(this.cmbbox_from_send_copy.SelectedIndex)){
				case 0:
					rep_word[78] = "北海道地区 (北海道)";
					rep_word[85] = "北海道地区";
					break;
				case 1:
					rep_word[78] = "東北地区 (青森,秋田,岩手,宮城,山形,福島)";
					rep_word[85] = "東北地区";
					break;
				case 2:
					rep_word[78] = "関東・信越地区 (長野,新潟,茨城,栃木,群馬,埼玉,千葉,東京,神奈川,山梨)";
					rep_word[85] = "関東・信越地区";
					break;
				case 3:
					rep_word[78] = "中部・北陸地区 (富山,石川,福井,静岡,愛知,岐阜,三重)";
					rep_word[85] = "中部・北陸地区";
					break;
				case 4:
					rep_word[78] = "関西地区 (京都,滋賀,奈良,和歌山,大阪,兵庫)";
					rep_word[85] = "関西地区";
					break;
				case 5:
					rep_word[78] = "中国地区 (岡山,広島,山口,鳥取,島根)";
					rep_word[85] = "中国地区";
					break;
				case 6:
					rep_word[78] = "四国地区 (香川,徳島,高知,愛媛)";
					rep_word[85] = "四国地区";
					break;
				case 7:
					rep_word[78] = "九州地区 (福岡,佐賀,長崎,熊本,大分,宮崎,鹿児島)";
					rep_word[85] = "九州地区";
					break;
				case 8:
					rep_word[78] = "沖縄地区 (沖縄)";
					rep_word[85] = "沖縄地区";
					break;
			}

			// 発送元地域（佐川）
			org_word[79] = "`発送元地域佐川１";
			org_word[86] = "`発送元地域佐川２";
			// Same pattern for the third carrier's thirteen regions, filling slots 79 and 86.
			switch(PostageCalc.SagawaAreaCheck(this.cmbbox_from_send_copy.SelectedIndex)){
				case 0:
					rep_word[79] = "北海道地域 (北海道)";
					rep_word[86] = "北海道地域";
					break;
				case 1:
					rep_word[79] = "北東北地域 (青森,秋田,岩手)";
					rep_word[86] = "北東北地域";
					break;
				case 2:
					rep_word[79] = "南東北地域 (山形,宮城,福島)";
					rep_word[86] = "南東北地域";
					break;
				case 3:
					rep_word[79] = "関東地域 (東京,千葉,神奈川,埼玉,茨城,群馬,栃木,山梨)";
					rep_word[86] = "関東地域";
					break;
				case 4:
					rep_word[79] = "信越地域 (新潟,長野)";
					rep_word[86] = "信越地域";
					break;
				case 5:
					rep_word[79] = "東海地域 (愛知,三重,岐阜,静岡)";
					rep_word[86] = "東海地域";
					break;
				case 6:
					rep_word[79] = "北陸地域 (石川,福井,富山)";
					rep_word[86] = "北陸地域";
					break;
				case 7:
					rep_word[79] = "関西地域 (大阪,奈良,和歌山,兵庫,京都,滋賀)";
					rep_word[86] = "関西地域";
					break;
				case 8:
					rep_word[79] = "中国地域 (広島,岡山,島根,山口,鳥取)";
					rep_word[86] = "中国地域";
					break;
				case 9:
					rep_word[79] = "四国地域 (香川,愛媛,高知,徳島)";
					rep_word[86] = "四国地域";
					break;
				case 10:
					rep_word[79] = "北九州地域 (福岡,佐賀,大分,長崎)";
					rep_word[86] = "北九州地域";
					break;
				case 11:
					rep_word[79] = "南九州地域 (熊本,宮崎,鹿児島)";
					rep_word[86] = "南九州地域";
					break;
				case 12:
					rep_word[79] = "沖縄地域 (沖縄)";
					rep_word[86] = "沖縄地域";
					break;
			}

			// サイズ区分
			org_word[80] = "`サイズ区分ゆうパック";
			// Labels the selected parcel size from the size combo; an index matching none of the
			// cases leaves slot 80 null.
			switch(this.cmbbox_yupack_size_copy.SelectedIndex){
				case YUPACK_SIZE_60:
					rep_word[80] = "60サイズ";
					break;
				case YUPACK_SIZE_80:
					rep_word[80] = "80サイズ";
					break;
				case YUPACK_SIZE_100:
					rep_word[80] = "100サイズ";
					break;
				case YUPACK_SIZE_120:
					rep_word[80] = "120サイズ";
					break;
				case YUPACK_SIZE_140:
					rep_word[80] = "140サイズ";
					break;
				case YUPACK_SIZE_160:
					rep_word[80] = "160サイズ";
					break;
				case YUPACK_SIZE_170:
					rep_word[80] = "170サイズ";
					break;
				// The last position in the list is written as a literal 7 and maps to the
				// unshippable label.
				case 7:
					rep_word[80] = "発送不可";
					break;
			}

			org_word[81] = "`サイズ区分ヤマト";
			// The two indexes point into the lists set by the carrier combo handler at the end of
			// this file. A class is chosen by the larger of the two: size 1 with weight 3 fails
			// the first three tests and lands on the 120 class. An index of -1 (no selection)
			// satisfies the first test.
			int deliver_size = this.cmbbox_deliver_size_copy.SelectedIndex;
			int deliver_weight = this.cmbbox_deliver_weight_copy.SelectedIndex;
			if((deliver_size <= 0)&&(deliver_weight <= 0)){
				rep_word[81] = "60サイズ(60cm以内、2kg以内)";
			}else if((deliver_size <= 1)&&(deliver_weight <= 1)){
				rep_word[81] = "80サイズ(80cm以内、5kg以内)";
			}else if((deliver_size <= 2)&&(deliver_weight <= 2)){
				rep_word[81] = "100サイズ(100cm以内、10kg以内)";
			}else if((deliver_size <= 3)&&(deliver_weight <= 3)){
				rep_word[81] = "120サイズ(120cm以内、15kg以内)";
			}else if((deliver_size <= 4)&&(deliver_weight <= 4)){
				rep_word[81] = "140サイズ(140cm以内、20kg以内)";
			}else if((deliver_size <= 5)&&(deliver_weight <= 5)){
				rep_word[81] = "160サイズ(160cm以内、25kg以内)";
			}else{
				rep_word[81] = "発送不可";
			}

			org_word[82] = "`サイズ区分日通";
			// Same thresholds as above, but this carrier's top class is the 170 one with a 30kg
			// limit.
			if((deliver_size <= 0)&&(deliver_weight <= 0)){
				rep_word[82] = "60サイズ(60cmまで、2kgまで)";
			}else if((deliver_size <= 1)&&(deliver_weight <= 1)){
				rep_word[82] = "80サイズ(80cまで、5kgまで)";
			}else if((deliver_size <= 2)&&(deliver_weight <= 2)){
				rep_word[82] = "100サイズ(100cmまで、10kgまで)";
			}else if((deliver_size <= 3)&&(deliver_weight <= 3)){
				rep_word[82] = "120サイズ(120cmまで、15kgまで)";
			}else if((deliver_size <= 4)&&(deliver_weight <= 4)){
				rep_word[82] = "140サイズ(140cmまで、20kgまで)";
			}else if((deliver_size <= 5)&&(deliver_weight <= 5)){
				rep_word[82] = "170サイズ(170cmｍで、30kgまで)";
			}else{
				rep_word[82] = "発送不可";
			}

			org_word[83] = "`サイズ区分佐川";
			// This carrier's list has no 120 step, so its fourth class is already the 140 one.
			if((deliver_size <= 0)&&(deliver_weight <= 0)){
				rep_word[83] = "60サイズ(60cm以下、2kg以下)";
			}else if((deliver_size <= 1)&&(deliver_weight <= 1)){
				rep_word[83] = "80サイズ(80cm以下、5kg以下)";
			}else if((deliver_size <= 2)&&(deliver_weight <= 2)){
				rep_word[83] = "100サイズ(100cm以下、10kg以下)";
			}else if((deliver_size <= 3)&&(deliver_weight <= 3)){
				rep_word[83] = "140サイズ(140cm以下、20kg以下)";
			}else if((deliver_size <= 4)&&(deliver_weight <= 4)){
				rep_word[83] = "160サイズ(160cm以下、30kg以下)";
			}else if((deliver_size <= 10)&&(deliver_weight <= 6)){
				rep_word[83] = "フリーサイズ(";
				if(deliver_size <= 5)
					rep_word[83] += "170cm以下、";
				else if(deliver_size <= 6)
					rep_word[83] += "180cm以下、";
				else if(deliver_size <= 7)
					rep_word[83] += "200cm以下、";
				else if(deliver_size <= 8)
					rep_word[83] += "220cm以下、";
				else if(deliver_size <= 9)
					rep_word[83] += "240cm以下、";
				else if(deliver_size <= 10)
					rep_word[83] += "260cm以下、";
				// A weight index of 4 or less still gets the lowest free-size weight, since a pair
				// reaches this branch whenever its size index alone is past the fixed classes.
				if(deliver_weight <= 4)
					rep_word[83] += "30kg以下)";
				else if(deliver_weight <= 5)
					rep_word[83] += "40kg以下)";
				else if(deliver_weight <= 6)
					rep_word[83] += "50kg以下)";
			}else{
				rep_word[83] = "発送不可";
			}

			org_word[87] = "`メール便";
			if(this.txtMailBin_Copy.Text != "")
				rep_word[87] = string.Format(fotmatter,Int32.Parse(this.txtMailBin_Copy.Text))+"円";
			else
				rep_word[87] = "　";
			org_word[88] = "`発売日";
			rep_word[88] = Class1.br_inst(this.txtSaleDay.Text,this.BrDel);
			// The `補償外発送 text is built from the checked low-cost methods and the other method's
			// name; the record-delivery box counts only when HaitatsuHosyo is also on.
			org_word[89] = "`補償外発送";
			rep_word[89] = Class1.OutOfSecurity(
						this.chkbox_mini.Checked ,this.chkbox_teikei.Checked ,
						this.chkbox_teikeigai.Checked , this.chkbox_book.Checked ,
						(this.chkbox_deliver_record.Checked & this.HaitatsuHosyo),
						this.chkboxMailBin.Checked,
						this.checkBoxEXPack.Checked , this.chkbox_etc.Checked , this.txt_etc_item.Text
					);
			// Slot 13 copies slot 89 so the alternative spelling of this placeholder yields the
			// same text.
			org_word[13] = "`保障外発送";
			rep_word[13] = rep_word[89];
			org_word[90] = "`汎用項目01";
			rep_word[90] = chkboxGeneral_01.Text;
			org_word[91] = "`汎用項目02";
			rep_word[91] = chkboxGeneral_02.Text;
			org_word[92] = "`汎用項目03";
			rep_word[92] = chkboxGeneral_03.Text;
			org_word[93] = "`汎用項目04";
			rep_word[93] = chkboxGeneral_04.Text;
			org_word[94] = "`汎用項目05";
			rep_word[94] = chkboxGeneral_05.Text;
			org_word[95] = "`EXPACK";
			if(this.txtEXPack_copy.Text != "")
				rep_word[95] = string.Format(fotmatter,Int32.Parse(this.txtEXPack_copy.Text))+"円";
			else
				rep_word[95] = "　";
			org_word[98] = "`TITLEゆうパック";
			// The title placeholder takes one of two fixed labels depending on this flag.
			if(this.yahoo_yupack)
				rep_word[98] = "Yahoo!ゆうパック";
			else
				rep_word[98] = "ゆうパック";
			// The three colour placeholders are inserted exactly as stored in the settings fields.
			org_word[99] = "`TableBgcolor";
			rep_word[99] = this.txt_bgcolor;
			org_word[100] = "`TitleBgcolor";
			rep_word[100] = this.txt_title_bgcolor;
			org_word[101] = "`TitleCharColor";
			rep_word[101] = this.txt_title_color;
			org_word[34] = "`Yahooゆうパック";
			rep_word[34] = hako;
			org_word[35] = "`サイズ区分Yahooゆうパック";
			// Weight labels for this service's size combo; the literal 6 is the unshippable
			// position, and any other unmatched index leaves slot 35 null.
			switch(this.cmbboxYahooYupackSizeCopy.SelectedIndex){
				case HAKO_SIZE_2K:
					rep_word[35] = "2kg以下";
					break;
				case HAKO_SIZE_5K:
					rep_word[35] = "5kg以下";
					break;
				case HAKO_SIZE_10K:
					rep_word[35] = "10kg以下";
					break;
				case HAKO_SIZE_15K:
					rep_word[35] = "15kg以下";
					break;
				case HAKO_SIZE_20K:
					rep_word[35] = "20kg以下";
					break;
				case HAKO_SIZE_25K:
					rep_word[35] = "25kg以下";
					break;
				case 6:
					rep_word[35] = "発送不可";
					break;
			}
			org_word[36] = "`福通";
			rep_word[36] = fukutsu;
			org_word[37] = "`西濃運輸";
			rep_word[37] = seino;

			org_word[38] = "`サイズ区分1ヤマト";
			org_word[39] = "`サイズ区分2ヤマト";
			// Two-part labels, a class name and its limits, using the same thresholds as the
			// single-line labels above.
			if((deliver_size <= 0)&&(deliver_weight <= 0)){
				rep_word[38] = "60サイズ";
				rep_word[39] = "～60cm,～2kg";
			}else if((deliver_size <= 1)&&(deliver_weight <= 1)){
				rep_word[38] = "80サイズ";
				rep_word[39] = "～80cm,～5kg";
			}else if((deliver_size <= 2)&&(deliver_weight <= 2)){
				rep_word[38] = "100サイズ";
				rep_word[39] = "～100cm,～10kg";
			}else if((deliver_size <= 3)&&(deliver_weight <= 3)){
				rep_word[38] = "120サイズ";
				rep_word[39] = "～120cm,～15kg";
			}else if((deliver_size <= 4)&&(deliver_weight <= 4)){
				rep_word[38] = "140サイズ";
				rep_word[39] = "～140cm,～20kg";
			}else if((deliver_size <= 5)&&(deliver_weight <= 5)){
				rep_word[38] = "160サイズ";
				rep_word[39] = "～160cm,～25kg";
			}else{
				rep_word[38] = "発送不可";
				rep_word[39] = "発送不可";
			}

			org_word[40] = "`サイズ区分1日通";
			org_word[41] = "`サイズ区分2日通";
			// Same as above for the second carrier, with 170 as its top class.
			if((deliver_size <= 0)&&(deliver_weight <= 0)){
				rep_word[40] = "60サイズ";
				rep_word[41] = "～60cm,～2kg";
			}else if((deliver_size <= 1)&&(deliver_weight <= 1)){
				rep_word[40] = "80サイズ";
				rep_word[41] = "～80cm,～5kg";
			}else if((deliver_size <= 2)&&(deliver_weight <= 2)){
				rep_word[40] = "100サイズ";
				rep_word[41] = "～100cm,～10kg";
			}else if((deliver_size <= 3)&&(deliver_weight <= 3)){
				rep_word[40] = "120サイズ";
				rep_word[41] = "～120cm,～15kg";
			}else if((deliver_size <= 4)&&(deliver_weight <= 4)){
				rep_word[40] = "140サイズ";
				rep_word[41] = "～140cm,～20kg";
			}else if((deliver_size <= 5)&&(deliver_weight <= 5)){
				rep_word[40] = "170サイズ";
				rep_word[41] = "～170cm,～30kg";
			}else{
				rep_word[40] = "発送不可";
				rep_word[41] = "発送不可";
			}

			org_word[96] = "`サイズ区分1佐川";
			org_word[97] = "`サイズ区分2佐川";
			// Same free-size scheme as slot 83, but the size limit and the weight limit are
			// concatenated without parentheses.
			if((deliver_size <= 0)&&(deliver_weight <= 0)){
				rep_word[96] = "60サイズ";
				rep_word[97] = "～60cm,～2kg";
			}else if((deliver_size <= 1)&&(deliver_weight <= 1)){
				rep_word[96] = "80サイズ";
				rep_word[97] = "～80cm,～5kg";
			}else if((deliver_size <= 2)&&(deliver_weight <= 2)){
				rep_word[96] = "100サイズ";
				rep_word[97] = "～100cm,～10kg";
			}else if((deliver_size <= 3)&&(deliver_weight <= 3)){
				rep_word[96] = "140サイズ";
				rep_word[97] = "～140cm,～20kg";
			}else if((deliver_size <= 4)&&(deliver_weight <= 4)){
				rep_word[96] = "160サイズ";
				rep_word[97] = "～160cm,～30kg";
			}else if((deliver_size <= 10)&&(deliver_weight <= 6)){
				rep_word[96] = "フリーサイズ";
				if(deliver_size <= 5)
					rep_word[97] = "～170cm,";
				else if(deliver_size <= 6)
					rep_word[97] = "～180cm,";
				else if(deliver_size <= 7)
					rep_word[97] = "～200cm,";
				else if(deliver_size <= 8)
					rep_word[97] = "～220cm,";
				else if(deliver_size <= 9)
					rep_word[97] = "～240cm,";
				else if(deliver_size <= 10)
					rep_word[97] = "～260cm,";
				if(deliver_weight <= 4)
					rep_word[97] += "～30kg";
				else if(deliver_weight <= 5)
					rep_word[97] += "～40kg";
				else if(deliver_weight <= 6)
					rep_word[97] += "～50kg";
			}else{
				rep_word[96] = "発送不可";
				rep_word[97] = "発送不可";
			}

			org_word[102] = "`サイズ区分1西濃";
			org_word[103] = "`サイズ区分2西濃";
			// This carrier has only four classes, so any index above 3 in either list is treated
			// as unshippable.
			if((deliver_size <= 0)&&(deliver_weight <= 0)){
				rep_word[102] = "Pサイズ";
				rep_word[103] = "～60cm,～2kg";
			}else if((deliver_size <= 1)&&(deliver_weight <= 1)){
				rep_word[102] = "Sサイズ";
				rep_word[103] = "～70cm,～5kg";
			}else if((deliver_size <= 2)&&(deliver_weight <= 2)){
				rep_word[102] = "Mサイズ";
				rep_word[103] = "～100cm,～10kg";
			}else if((deliver_size <= 3)&&(deliver_weight <= 3)){
				rep_word[102] = "Lサイズ";
				rep_word[103] = "～130cm,～20kg";
			}else{
				rep_word[102] = "発送不可";
				rep_word[103] = "発送不可";
			}

			org_word[104] = "`サイズ区分1福通";
			org_word[105] = "`サイズ区分2福通";
			// This carrier's second class is the 90 one, matching its size list in the handler
			// below.
			if((deliver_size <= 0)&&(deliver_weight <= 0)){
				rep_word[104] = "60サイズ";
				rep_word[105] = "～60cm,～2kg";
			}else if((deliver_size <= 1)&&(deliver_weight <= 1)){
				rep_word[104] = "90サイズ";
				rep_word[105] = "～90cm,～5kg";
			}else if((deliver_size <= 2)&&(deliver_weight <= 2)){
				rep_word[104] = "100サイズ";
				rep_word[105] = "～100cm,～10kg";
			}else if((deliver_size <= 3)&&(deliver_weight <= 3)){
				rep_word[104] = "120サイズ";
				rep_word[105] = "～120cm,～15kg";
			}else if((deliver_size <= 4)&&(deliver_weight <= 4)){
				rep_word[104] = "140サイズ";
				rep_word[105] = "～140cm,～20kg";
			}else if((deliver_size <= 5)&&(deliver_weight <= 5)){
				rep_word[104] = "160サイズ";
				rep_word[105] = "～160cm,～30kg";
			}else{
				rep_word[104] = "発送不可";
				rep_word[105] = "発送不可";
			}

			// 発送先指定の料金
			org_word[106] = "`発送先県名";
			// These slots price the single route from the origin to the destination prefecture:
			// the destination index is first turned into each carrier's region number, while the
			// parcel cost functions take the prefecture index directly.
			rep_word[106] = PostageCalc.PrefectureName(this.cmbbox_to_send_copy.SelectedIndex);
			org_word[107] = "`送料ヤマト";
			rep_word[107] = PostageCalc.YamatoCost(
					this.chkboxCarryTakuhaiCopy.Checked,
					this.cmbbox_deliver_size_copy.SelectedIndex,
					this.cmbbox_deliver_weight_copy.SelectedIndex,
					this.cmbbox_from_send_copy.SelectedIndex,
					PostageCalc.YamatoAreaCheck(this.cmbbox_to_send_copy.SelectedIndex));
			org_word[108] = "`送料日通";
			rep_word[108] = PostageCalc.NittsuCost(
					this.chkboxCarryTakuhaiCopy.Checked,
					this.cmbbox_deliver_size_copy.SelectedIndex,
					this.cmbbox_deliver_weight_copy.SelectedIndex,
					this.cmbbox_from_send_copy.SelectedIndex,
					PostageCalc.NittsuAreaCheck(this.cmbbox_to_send_copy.SelectedIndex));
			org_word[109] = "`送料佐川";
			rep_word[109] = PostageCalc.SagawaCost(
					this.chkboxCarryTakuhaiCopy.Checked,
					this.cmbbox_deliver_size_copy.SelectedIndex,
					this.cmbbox_deliver_weight_copy.SelectedIndex,
					this.cmbbox_from_send_copy.SelectedIndex,
					PostageCalc.SagawaAreaCheck(this.cmbbox_to_send_copy.SelectedIndex));
			org_word[110] = "`送料西濃";
			rep_word[110] = PostageCalc.SeinoCost(
							this.chkboxCarryTakuhaiCopy.Checked,
							this.cmbbox_deliver_size_copy.SelectedIndex,
							this.cmbbox_deliver_weight_copy.SelectedIndex,
							this.cmbbox_from_send_copy.SelectedIndex,
							PostageCalc.SeinoAreaCheck(this.cmbbox_to_send_copy.SelectedIndex));
			org_word[111] = "`送料福通";
			rep_word[111] = PostageCalc.FukutsuCost(
							this.chkboxCarryTakuhaiCopy.Checked,
							this.cmbbox_deliver_size_copy.SelectedIndex,
							this.cmbbox_deliver_weight_copy.SelectedIndex,
							this.cmbbox_from_send_copy.SelectedIndex,
							PostageCalc.FukutsuAreaCheck(this.cmbbox_to_send_copy.SelectedIndex));
			org_word[112] = "`送料ゆうパック";
			// The parcel route cost also depends on the carry-in check box, as the regional fees
			// above do.
			rep_word[112] = PostageCalc.YupackCost(
							this.chkboxCarryYupackCopy.Checked,
							this.cmbbox_yupack_size_copy.SelectedIndex,
							this.cmbbox_from_send_copy.SelectedIndex,
							this.cmbbox_to_send_copy.SelectedIndex);
			org_word[113] = "`送料Yahooゆうパック";
			rep_word[113] = PostageCalc.HakoCost(
							this.cmbboxYahooYupackSizeCopy.SelectedIndex,
							this.cmbbox_from_send_copy.SelectedIndex,
							this.cmbbox_to_send_copy.SelectedIndex);
			org_word[114] = "`送ります.com";
			rep_word[114] = okurimasu;
			org_word[115] = "`サイズ区分送ります.com";
			// Weight labels for the delivery-service size combo; position 12 is written as a
			// literal and maps to the unshippable label.
			switch(this.cmbbox_yupack_deliver_size_copy.SelectedIndex){
				case YUPACK_SIZE_2k:
					rep_word[115] = "2kg以下";
					break;
				case YUPACK_SIZE_4k:
					rep_word[115] = "4kg以下";
					break;
				case YUPACK_SIZE_6k:
					rep_word[115] = "6kg以下";
					break;
				case YUPACK_SIZE_8k:
					rep_word[115] = "8kg以下";
					break;
				case YUPACK_SIZE_11k:
					rep_word[115] = "11kg以下";
					break;
				case YUPACK_SIZE_12k:
					rep_word[115] = "12kg以下";
					break;
				case YUPACK_SIZE_14k:
					rep_word[115] = "14kg以下";
					break;
				case YUPACK_SIZE_16k:
					rep_word[115] = "16kg以下";
					break;
				case YUPACK_SIZE_18k:
					rep_word[115] = "18kg以下";
					break;
				case YUPACK_SIZE_21k:
					rep_word[115] = "21kg以下";
					break;
				case YUPACK_SIZE_25k:
					rep_word[115] = "25kg以下";
					break;
				case YUPACK_SIZE_30k:
					rep_word[115] = "30kg以下";
					break;
				case 12:
					rep_word[115] = "発送不可";
					break;
			}
			org_word[116] = "`Yousay";
			rep_word[116] = yousay;
			org_word[117] = "`サイズ区分Yousay";
			// Same labels as slot 115, repeated for the second delivery service because both
			// services share one size combo.
			switch(this.cmbbox_yupack_deliver_size_copy.SelectedIndex){
				case YUPACK_SIZE_2k:
					rep_word[117] = "2kg以下";
					break;
				case YUPACK_SIZE_4k:
					rep_word[117] = "4kg以下";
					break;
				case YUPACK_SIZE_6k:
					rep_word[117] = "6kg以下";
					break;
				case YUPACK_SIZE_8k:
					rep_word[117] = "8kg以下";
					break;
				case YUPACK_SIZE_11k:
					rep_word[117] = "11kg以下";
					break;
				case YUPACK_SIZE_12k:
					rep_word[117] = "12kg以下";
					break;
				case YUPACK_SIZE_14k:
					rep_word[117] = "14kg以下";
					break;
				case YUPACK_SIZE_16k:
					rep_word[117] = "16kg以下";
					break;
				case YUPACK_SIZE_18k:
					rep_word[117] = "18kg以下";
					break;
				case YUPACK_SIZE_21k:
					rep_word[117] = "21kg以下";
					break;
				case YUPACK_SIZE_25k:
					rep_word[117] = "25kg以下";
					break;
				case YUPACK_SIZE_30k:
					rep_word[117] = "30kg以下";
					break;
				case 12:
					rep_word[117] = "発送不可";
					break;
			}
			org_word[118] = "`送料送ります.com";
			// Service numbers 1 and 2 match the first arguments of the two delivery-service blocks
			// built near the start of this method.
			rep_word[118] = PostageCalc.YahooYupackCost(
							1,
							this.cmbbox_yupack_deliver_size_copy.SelectedIndex,
							this.cmbbox_from_send_copy.SelectedIndex,
							this.cmbbox_to_send_copy.SelectedIndex);
			org_word[119] = "`送料Yousay";
			rep_word[119] = PostageCalc.YahooYupackCost(
							2,
							this.cmbbox_yupack_deliver_size_copy.SelectedIndex,
							this.cmbbox_from_send_copy.SelectedIndex,
							this.cmbbox_to_send_copy.SelectedIndex);

			org_word[120] = "`汎用項目06";
			// Slots 120 to 124 take the captions of the general check boxes, while slots 125 to
			// 129 take their text boxes.
			rep_word[120] = chkboxGeneral_06.Text;
			org_word[121] = "`汎用項目07";
			rep_word[121] = chkboxGeneral_07.Text;
			org_word[122] = "`汎用項目08";
			rep_word[122] = chkboxGeneral_08.Text;
			org_word[123] = "`汎用項目09";
			rep_word[123] = chkboxGeneral_09.Text;
			org_word[124] = "`汎用項目10";
			rep_word[124] = chkboxGeneral_10.Text;
			org_word[125] = "`汎用テキスト06";
			rep_word[125] = Class1.br_inst(this.txtGeneral_06.Text,this.BrDel);
			org_word[126] = "`汎用テキスト07";
			rep_word[126] = Class1.br_inst(this.txtGeneral_07.Text,this.BrDel);
			org_word[127] = "`汎用テキスト08";
			rep_word[127] = Class1.br_inst(this.txtGeneral_08.Text,this.BrDel);
			org_word[128] = "`汎用テキスト09";
			rep_word[128] = Class1.br_inst(this.txtGeneral_09.Text,this.BrDel);
			org_word[129] = "`汎用テキスト10";
			rep_word[129] = Class1.br_inst(this.txtGeneral_10.Text,this.BrDel);

			// chk_chk変換値テーブル
			org_chk_word[0] = "`chk_chk_発送方法";
			// Only two chk_chk conditions exist; their index matches org_chk_word, which the
			// second pass searches by trimmed exact match.
			if(chk_disp == true)
				chk_chk_code[0] = true;
			else
				chk_chk_code[0] = false;

			org_chk_word[1] = "`chk_chk_支払方法";
			if(pay_disp == true)
				chk_chk_code[1] = true;
			else
				chk_chk_code[1] = false;

			// chk 変換値テーブル
			m_org_word[0] = "`chk_メーカー";
			// Condition table for `chk_ and `xchk_ tests: m_org_word[k] names a condition and
			// m_org_chk_code[k] holds its value. Most entries copy a check box, while the delivery
			// entries also need their box to be enabled.
			m_org_chk_code[0] = chkbox_maker.Checked;
			m_org_word[1] = "`chk_定価";
			m_org_chk_code[1] = chkbox_sale_price.Checked;
			m_org_word[2] = "`chk_購入時期";
			m_org_chk_code[2] = chkbox_buy_time.Checked;
			m_org_word[3] = "`chk_購入価格";
			m_org_chk_code[3] = chkbox_buy_price.Checked;
			m_org_word[4] = "`chk_商品サイズ";
			m_org_chk_code[4] = chkbox_item_size.Checked;
			m_org_word[5] = "`chk_商品紹介";
			m_org_chk_code[5] = chkbox_item_introduction.Checked;
			m_org_word[6] = "`chk_商品状態";
			m_org_chk_code[6] = chkbox_item_condition.Checked;
			m_org_word[7] = "`chk_注意事項";
			m_org_chk_code[7] = chkbox_attention.Checked;
			//◆ここからパック・コンパクトの配送コード判定追加
			m_org_word[8] = "`chk_ミニレター";
			m_org_chk_code[8] = chkbox_mini.Checked;
			m_org_word[9] = "`chk_定型郵便";
			m_org_chk_code[9] = chkbox_teikei.Checked;
			m_org_word[10] = "`chk_定型外郵便";
			m_org_chk_code[10] = chkbox_teikeigai.Checked;
			m_org_word[11] = "`chk_冊子小包";
			m_org_chk_code[11] = chkbox_book.Checked;
			m_org_word[12] = "`chk_配達記録郵便";
			m_org_chk_code[12] = chkbox_deliver_record.Checked;
			m_org_word[13] = "`chk_簡易書留";
			m_org_chk_code[13] = chkbox_simple_register.Checked;
			m_org_word[14] = "`chk_一般書留";
			m_org_chk_code[14] = chkbox_general_register.Checked;
			m_org_word[15] = "`chk_その他発送";
			m_org_chk_code[15] = chkbox_etc.Checked;
			m_org_word[16] = "`chk_ゆうパック";
            //◆コンパクト設定時対応
			if((chkbox_postpack.Enabled == true)&&(chkbox_postpack.Checked == true))
                m_org_chk_code[16] = true;
            else
                m_org_chk_code[16] = false;
			m_org_word[17] = "`chk_ヤマト宅急便";			//◆ここまではパック・コンパクト設定でコードが違う
			// Conditions 17, 18, 25, 42 and 45 are true only for carrier index 0, 1, 2, 3 and 4
			// respectively in the carrier combo, and only while the delivery box is both enabled
			// and checked.
			if((chkbox_deliver.Enabled == true)&&(chkbox_deliver.Checked == true)&&(cmbbox_deliver_corp_copy.SelectedIndex == 0))
				m_org_chk_code[17] = true;
			else
				m_org_chk_code[17] = false;
			m_org_word[18] = "`chk_日通ペリカン便";			//◆ここもパック・コンパクト設定でコードが違う
			if((chkbox_deliver.Enabled == true)&&(chkbox_deliver.Checked == true)&&(cmbbox_deliver_corp_copy.SelectedIndex == 1))
				m_org_chk_code[18] = true;
			else
				m_org_chk_code[18] = false;
			m_org_word[20] = "`chk_銀行振込";
			m_org_chk_code[20] = chkbox_bank_payment.Checked;
			m_org_word[21] = "`chk_郵便振替";
			m_org_chk_code[21] = chkbox_postal_payment.Checked;
			m_org_word[22] = "`chk_代金引換";
			m_org_chk_code[22] = chkbox_exchange_payment.Checked;
			m_org_word[23] = "`chk_その他支払方法";
			m_org_chk_code[23] = chkbox_etc_payment.Checked;
			m_org_word[24] = "`chk_PR文";
			// The PR condition is the inverse of pr_delete_code; the same flag decides whether the
			// footer is appended at the end.
			if(this.pr_delete_code == false){
				m_org_chk_code[24] = true;
			}else{
				m_org_chk_code[24] = false;
			}

			m_org_word[25] = "`chk_佐川急便";		//◆ここにも設定に応じたコードを追加
			if((chkbox_deliver.Enabled == true)&&(chkbox_deliver.Checked == true)&&(cmbbox_deliver_corp_copy.SelectedIndex == 2))
				m_org_chk_code[25] = true;
			else
				m_org_chk_code[25] = false;
			m_org_word[26] = "`chk_汎用テキスト01";
			m_org_chk_code[26] = this.chkboxGeneral_01.Checked;
			m_org_word[27] = "`chk_汎用テキスト02";
			m_org_chk_code[27] = this.chkboxGeneral_02.Checked;
			m_org_word[28] = "`chk_汎用テキスト03";
			m_org_chk_code[28] = this.chkboxGeneral_03.Checked;
			m_org_word[29] = "`chk_汎用テキスト04";
			m_org_chk_code[29] = this.chkboxGeneral_04.Checked;
			m_org_word[30] = "`chk_汎用テキスト05";
			m_org_chk_code[30] = this.chkboxGeneral_05.Checked;
			m_org_word[31] = "`chk_定形郵便";
			m_org_chk_code[31] = this.chkbox_teikei.Checked;
			m_org_word[32] = "`chk_定形外郵便";
			m_org_chk_code[32] = this.chkbox_teikeigai.Checked;
			m_org_word[33] = "`chk_発売日";
			m_org_chk_code[33] = this.chkboxSaleDay.Checked;
			m_org_word[34] = "`chk_メール便";
			m_org_chk_code[34] = this.chkboxMailBin.Checked;
			//◆レター対応●
			m_org_word[35] = "`chk_補償外発送";
			// True when any of the low-cost methods passed to Class1.OutOfSecurity above is
			// checked, or when the other-method box is checked and its name equals one of five
			// fixed texts exactly.
			if( (chkbox_mini.Checked == true)
             || (chkbox_teikei.Checked == true) || (chkbox_teikeigai.Checked == true) 
             || (chkbox_book.Checked == true) ||( ( this.chkbox_deliver_record.Checked == true) 
             && (this.HaitatsuHosyo == true) ) || (chkboxMailBin.Checked == true) || (checkBoxEXPack.Checked == true)
             || ((chkbox_etc.Checked == true)
             	&& (txt_etc_item.Text == "レターパックライト"
                 || txt_etc_item.Text == "レターパックプラス"
                 || txt_etc_item.Text == "パーセルパック-400" || txt_etc_item.Text == "第三種郵便"
                 || txt_etc_item.Text == "ポスパケット")
    	    ))m_org_chk_code[35] = true;
			else
				m_org_chk_code[35] = false;
            //◆下段に「保証外発送」を定義
            m_org_word[19] = "`chk_保障外発送";
            // Condition 19 copies condition 35 so the alternative spelling tests the same value.
            m_org_chk_code[19] = m_org_chk_code[35];

			m_org_word[36] = "`chk_EXPACK";
			if(this.checkBoxEXPack.Checked == true){
				m_org_chk_code[36] = true;
			}else{
                m_org_chk_code[36] = false;
			}
			m_org_word[37] = "`chk_YahooAuction";
			// An exact, case-sensitive string comparison against the site setting.
			if(this.auction_site == "yahoo" )
			{
				m_org_chk_code[37] = true;
			}
			else
			{
				m_org_chk_code[37] = false;
			}
			// 配達所持込み判定
			m_org_word[38] = "`chk_配達所持込";
			// Condition 38 is true when either of the two carry-in boxes is checked; conditions 43
			// and 44 below test them one at a time.
			if(this.chkboxCarryYupackCopy.Checked || this.chkboxCarryTakuhaiCopy.Checked ){
				m_org_chk_code[38] = true;
			}else{
                m_org_chk_code[38] = false;
			}
			// ヤフオクユーパック判定
			m_org_word[39] = "`chk_Yahooゆうパック";
			if((chkboxYahooYupack.Enabled == true)&&(chkboxYahooYupack.Checked == true)){
				m_org_chk_code[39] = true;
			}else{
                m_org_chk_code[39] = false;
			}
			m_org_word[40] = "`chk_料金ベース表示";
			// Conditions 40 and 41 are always opposite, both derived from AreaBase.
			if(!this.AreaBase)
				m_org_chk_code[40] = true;
			else
				m_org_chk_code[40] = false;
			m_org_word[41] = "`chk_地域ベース表示";
			if(this.AreaBase)
				m_org_chk_code[41] = true;
			else
				m_org_chk_code[41] = false;
			m_org_word[42] = "`chk_西濃運輸";			//◆ここにも設定に応じたコードを追加
			if((chkbox_deliver.Enabled == true)&&(chkbox_deliver.Checked == true)&&(cmbbox_deliver_corp_copy.SelectedIndex == 3))
				m_org_chk_code[42] = true;
			else
				m_org_chk_code[42] = false;
			m_org_word[43] = "`chk_ゆうパック持込";
			if(this.chkboxCarryYupackCopy.Checked){
				m_org_chk_code[43] = true;
			}else{
                m_org_chk_code[43] = false;
			}
			m_org_word[44] = "`chk_宅配便持込";
			if(this.chkboxCarryTakuhaiCopy.Checked){
				m_org_chk_code[44] = true;
			}else{
                m_org_chk_code[44] = false;
			}
			m_org_word[45] = "`chk_福通";			//◆ここにも設定に応じたコードを追加
			if((chkbox_deliver.Enabled == true)&&(chkbox_deliver.Checked == true)&&(cmbbox_deliver_corp_copy.SelectedIndex == 4))
				m_org_chk_code[45] = true;
			else
				m_org_chk_code[45] = false;
			m_org_word[46] = "`chk_市内発送";
			// True only when the destination combo has index 47 selected.
			if(cmbbox_to_send_copy.SelectedIndex==47 ){
				m_org_chk_code[46] = true;
			}else{
				m_org_chk_code[46] = false;
			}
			m_org_word[47] = "`chk_送ります.com";
			// Conditions 47 and 48 distinguish the two delivery services by the service combo's
			// index 0 or 1, again requiring the box to be enabled and checked.
			if((chkbox_yupack_deliver.Enabled == true)&&(chkbox_yupack_deliver.Checked == true)&&(cmbbox_yupack_deliver_corp_copy.SelectedIndex == 0))
				m_org_chk_code[47] = true;
			else
				m_org_chk_code[47] = false;
			m_org_word[48] = "`chk_Yousay";			
			if((chkbox_yupack_deliver.Enabled == true)&&(chkbox_yupack_deliver.Checked == true)&&(cmbbox_yupack_deliver_corp_copy.SelectedIndex == 1))
				m_org_chk_code[48] = true;
			else
				m_org_chk_code[48] = false;

			m_org_word[49] = "`chk_汎用テキスト06";
			m_org_chk_code[49] = this.chkboxGeneral_06.Checked;
			m_org_word[50] = "`chk_汎用テキスト07";
			m_org_chk_code[50] = this.chkboxGeneral_07.Checked;
			m_org_word[51] = "`chk_汎用テキスト08";
			m_org_chk_code[51] = this.chkboxGeneral_08.Checked;
			m_org_word[52] = "`chk_汎用テキスト09";
			m_org_chk_code[52] = this.chkboxGeneral_09.Checked;
			m_org_word[53] = "`chk_汎用テキスト10";
			m_org_chk_code[53] = this.chkboxGeneral_10.Checked;
			//速達メール便
			m_org_word[54] = "`chk_速達メール便";
			// A plain copy of the fast mail check box, kept in the same table so templates can
			// test it.
			if(this.chkboxMailBinFast.Checked){
				m_org_chk_code[54] = true;
			}else{
				m_org_chk_code[54] = false;
			}

			// デザインファイルから 解析テキストを読む
			StringBuilder sb = new StringBuilder(16384);
			// Second pass: the file is read again from the start and every visible line is
			// appended to sb after substitution. ReadLine drops line breaks and Append adds none,
			// so output lines are joined directly.
			reader = new StreamReader(design_file,System.Text.Encoding.GetEncoding(932));
			while( ( text_temp = reader.ReadLine() ) != null ){
				// コメント文判定
				if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,"^\\s*`//")){
					before_comment = true;
				}else if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,@"^\s*`/\*")){
					comment_out_disp = true;
				}else if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,"^\\s*`option_")){	// option行は最終的にHTMLファイルを書き出さないので当然コメント扱い
					before_comment = true;
				}else if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,@"^\s*`def")){
					before_comment = true;
				}else if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,@"^\s*`mdef")){
					before_comment = true;
				}
			
				// def 定義の読み込み
				if((def_num < 100)&&(System.Text.RegularExpressions.Regex.IsMatch(text_temp,@"^\s*`def_[^=]+=.*"))){
					System.Text.RegularExpressions.Match mTemp;
					mTemp=System.Text.RegularExpressions.Regex.Match(text_temp,@"^\s*`def_([^=]+)=(.*)");
					// The name is stored with a backquote, so `def_price=500 defines the
					// placeholder `price with the value 500.
					define_word[def_num]="`"+mTemp.Groups[1].ToString();
					define_word_val[def_num]=mTemp.Groups[2].ToString();
					def_num++;
					// The warning fires once, when the hundredth def is stored; the def_num < 100
					// guard then skips every later def.
					if(def_num == 100){
						error_text = "外部デザインファイルのdef文が100個を超えました。\r\n";
						error_text = error_text + "def文は100個以内にして下さい。\r\n";
						error_text = error_text + "処理は継続しますが、これ以降のdef文は無視されます。\r\n";
						error_text = error_text + "("+text_temp+")";
						MessageBox.Show(error_text,
							"出品フォーム作成 - AuctionSupport",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
					}
				}
				
				// mdef 定義の読み込み
				if((m_def_num < 100)&&(System.Text.RegularExpressions.Regex.IsMatch(text_temp,"^\\s*`mdef_.*"))){
					// A valid mdef has a name, '=', an operand, one of + * / -, and a second
					// operand. The first operand cannot contain any operator character, so
					// `mdef_x=`a-`b-1 splits into `a, the operator '-', and `b-1.
					if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,"^\\s*`mdef_[^=]+=[^\\+\\*/-]+[\\+\\*/-].*")){
						System.Text.RegularExpressions.Match mTemp;
						mTemp=System.Text.RegularExpressions.Regex.Match(text_temp,"^\\s*`mdef_([^=]+)=([^\\+\\*/-]+)([\\+\\*/-])(.*)");
						m_define_word[m_def_num] = "`"+mTemp.Groups[1].ToString();
						m_org[0]=mTemp.Groups[2].ToString();
						m_org[1]=mTemp.Groups[4].ToString();
						m_operator=mTemp.Groups[3].ToString();

						m_org_ok[0] = false;
						m_org_ok[1] = false;

						try{
							// Each operand is resolved in order: a built-in placeholder's
							// replacement with 円 and commas stripped, then a def value, then an
							// earlier mdef result, and finally the operand text itself as a
							// number. A fee of 1200 formatted as "1,200円" resolves to 1200.
							for(i=0;i<=1;i++){
								for(j=0;j<org_word.Length;j++){
									if(m_org[i] == org_word[j]){		//置き換え値から部分変換
										m_org_num[i] = float.Parse(rep_word[j].Replace("円","").Replace(",",""));
										m_org_ok[i] = true;
									}
								}
								if(m_org_ok[i] == false){
									for(j=0;j<def_num;j++){
										if(m_org[i] == define_word[j]){
											m_org_num[i] = float.Parse(define_word_val[j].Replace(",",""));
											m_org_ok[i] = true;
										}
									}
								}
								if(m_org_ok[i] == false){
									for(j=0;j<m_def_num;j++){
										if(m_org[i] == m_define_word[j]){
											m_org_num[i] = float.Parse(m_define_word_val[j].Replace(",",""));
											m_org_ok[i] = true;
										}
									}
								}
								if(m_org_ok[i] == false){
									m_org_num[i] = float.Parse(m_org[i].Replace(",",""));
								}
							}
							// The pattern only admits these four operator characters, each mapped
							// to the matching float operation.
							switch(m_operator){
								case "+":
									m_ans = m_org_num[0] + m_org_num[1];
									break;
								case "-":
									m_ans = m_org_num[0] - m_org_num[1];
									break;
								case "*":
									m_ans = m_org_num[0] * m_org_num[1];
									break;
								case "/":
									m_ans = m_org_num[0] / m_org_num[1];
									break;
								default:
									m_ans = 0;
									break;
							}
							// The result is floored before formatting: 1200+500 gives "1,700" with
							// comma grouping, 1000/3 gives 333 and -7/2 gives -4. The stored value
							// carries no 円.
							m_define_word_val[m_def_num] = string.Format(fotmatter,Convert.ToInt32(Math.Floor(m_ans)));
						}catch{
							error_text = "外部デザインファイルのmdef演算子に計算できない内容が含まれています。\r\n";
							error_text = error_text + "(";
							error_text = error_text + m_org[0];
							error_text = error_text + " , ";
							error_text = error_text + m_org[1];
							error_text = error_text + ")";

							MessageBox.Show(error_text,
								"出品フォーム作成 - AuctionSupport",
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
							before_comment = false;
							continue;
						}

						m_def_num++;
						if(m_def_num == 100){
							error_text = "外部デザインファイルのmdef文が100個を超えました。\r\n";
							error_text = error_text + "mdef文は100個以内にして下さい。\r\n";
							error_text = error_text + "処理は継続しますが、これ以降のmdef文は無視されます。\r\n";
							error_text = error_text + "("+text_temp+")";
							MessageBox.Show(error_text,
								"出品フォーム作成 - AuctionSupport",
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
						}
					}else{
						// A malformed mdef only warns; nothing is stored and m_def_num is
						// unchanged.
						MessageBox.Show("外部デザインファイルのmdef定義が正しい形式ではありません。",
							"出品フォーム作成 - AuctionSupport",
							MessageBoxButtons.OK,
							MessageBoxIcon.Warning);
					}
				}
				// chk_ chk 判定
				if((chk_code_disp == true)&&(chk_chk_disp != false)&&(comment_out_disp == false)&&(before_comment == false)&&(text_temp.IndexOf("`chk_chk_end") == -1)&&(text_temp.IndexOf("`chk_end") == -1)){
					// A `chk_chk line must equal a known name after trimming; a match sets
					// chk_chk_disp from its flag and the line itself is not output.
					if(text_temp.IndexOf("`chk_chk") != -1){
						found = false;
						for(i=0;i<org_chk_word.Length;i++){
							if(text_temp.Trim() == org_chk_word[i]){
								chk_chk_disp = chk_chk_code[i];
								found = true;
								break;
							}
						}
						if(!found)
							sb.Append(text_temp);
					}else if(text_temp.IndexOf("`xchk_chk") != -1){
						found = false;
						text_temp = text_temp.Trim();
						// Dropping the first two characters and adding a backquote turns
						// `xchk_chk_name into `chk_chk_name, which is then looked up with its flag
						// inverted.
						text_temp = "`" + text_temp.Substring(2,text_temp.Length -2);
						for(i=0;i<org_chk_word.Length;i++){
							if(text_temp == org_chk_word[i]){
								if(chk_chk_code[i]){
									chk_chk_disp = false;
								}else{
									chk_chk_disp = true;
								}
								found = true;
								break;
							}
						}
						if(!found)
							sb.Append(text_temp);
					}else{
						// Any other line containing `chk_ or `xchk_ is a condition line: it
						// produces no output and sets chk_code_disp for the lines that follow.
						if((text_temp.IndexOf("`chk_") != -1)||(text_temp.IndexOf("`xchk_") != -1)){
							System.Text.RegularExpressions.Match mTemp;
							string  err_text = text_temp;
							string  sp_end = "&";
							string  compare = "";
							chk_code_disp = true;
							bool _xchk = false;
							bool m_chk_code = false;
							// 表示条件の判定、結果は chk_code_disp に投入
							while(System.Text.RegularExpressions.Regex.IsMatch(text_temp,"^\\s*`x*chk_")){
								// Group 1 marks a negated term, group 2 is the condition name up
								// to whitespace, & or |, group 3 is the connector and group 4 the
								// rest of the line, which the next iteration parses.
								mTemp = System.Text.RegularExpressions.Regex.Match(text_temp,"^\\s*(`x*)(chk_[^\\s&|]+)\\s*([&|]*)\\s*(.*)");
								if(mTemp.Groups[1].ToString() == "`x"){
									_xchk = true;
								}else{
									_xchk = false;
								}
								compare = "`"+mTemp.Groups[2].ToString();
								found = false;
								for(i=0;i<m_org_word.Length;i++){
									if(compare == m_org_word[i]){
										if(_xchk){
											if(m_org_chk_code[i]){
												m_chk_code = false;
											}else{
												m_chk_code = true;
											}
										}else{
											m_chk_code = m_org_chk_code[i];
										}

										// Only a single & or | is accepted; a doubled or missing
										// connector before a term shows a warning and that term
										// does not change the result.
										if(sp_end == "|"){
											chk_code_disp |= m_chk_code;
										}else if(sp_end == "&"){
											chk_code_disp &= m_chk_code;
										}else{
											MessageBox.Show("外部デザインファイルのchkコードの接続演算子が正しい形式ではありません。\r\n(『"+err_text+"』 内の 『"+sp_end+"』)",
												"出品フォーム作成 - AuctionSupport",
												MessageBoxButtons.OK,
												MessageBoxIcon.Warning);
										}
										found = true;
										break;
									}
								}
								// An unknown name shows a warning, outputs the original line and
								// resets display to true, so the following lines stay visible.
								if(!found){
									// エラー
									MessageBox.Show("外部デザインファイルのchkコードが未サポートの形式です。(" + compare + ")",
										"出品フォーム作成 - AuctionSupport",
										MessageBoxButtons.OK,
										MessageBoxIcon.Warning);
									sb.Append(err_text);
									chk_code_disp = true;
									break;
								}
								sp_end = mTemp.Groups[3].ToString();
								text_temp = mTemp.Groups[4].ToString();
							}
							// The condition line is consumed here and never reaches substitution.
							continue;
						}
						// Substitution runs defs first, then built-in placeholders, then mdef
						// results, so a def value may itself contain a built-in placeholder. After
						// each replacement the scan restarts at index 0 to catch text that the
						// replacement brought in.
						for(i=0;i<def_num;i++){
							while(text_temp.IndexOf(define_word[i]) != -1){		//読み込んだテキストの置き換え判定
								text_temp = text_temp.Replace(define_word[i],define_word_val[i]);
								i = 0;
							}
						}
						// The same restart scheme runs over all 130 built-in slots.
						for(i=0;i<130;i++){
							while(text_temp.IndexOf(org_word[i]) != -1){		//置き換え値から部分変換
								text_temp = text_temp.Replace(org_word[i],rep_word[i]);
								i = 0;
							}
						}
						for(i=0;i<m_def_num;i++){
							while(text_temp.IndexOf(m_define_word[i]) != -1){		//読み込んだテキストの置き換え判定
								text_temp = text_temp.Replace(m_define_word[i],m_define_word_val[i]);
								i = 0;
							}
						}
						// The substituted line is appended with no separator.
						sb.Append(text_temp);
					}
				}else{
					// Hidden, commented and marker lines land here; clearing the flag limits a
					// line comment to the single line that set it.
					before_comment = false;

					// Markers count only at the start of a line after spaces: `chk_end reopens
					// ordinary blocks and `chk_chk_end reopens chk_chk blocks, so blocks do not
					// nest.
					if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,"^\\s*`chk_end\\s*"))
						chk_code_disp = true;
					if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,"^\\s*`chk_chk_end\\s*"))
						chk_chk_disp = true;
					if(System.Text.RegularExpressions.Regex.IsMatch(text_temp,@"^\s*`\*/\s*"))
						comment_out_disp = false;
				}
			}
			reader.Close();
			
			// The same variable is reused to hold the generated HTML.
			design_file = sb.ToString();

			// With pr_delete_code off, a credit footer is appended: PRType 0 selects a sentence
			// between horizontal rules, and any other value a small right-aligned link.
			if(pr_delete_code == false){
				if(this.PRType == 0){
					design_file = design_file + "<hr>";
					design_file = design_file + "　この出品案内は <a href=\"http://www.tool-site.example/as/\" target=\"_blank\">『AuctionSupport』</a> により生成しています。<br>";
					design_file = design_file + "<hr>";
				}else{
					design_file = design_file + "<hr>";
					design_file = design_file + "<center><table width=\"90%\"><tr><td align=\"right\"><font size=\"-1\">";
					design_file = design_file + "<a href=\"http://www.tool-site.example/as/\" target=\"_blank\">Powered by AuctionSupport</a>";
					design_file = design_file + "</font></td></tr></table></center>\n";
					design_file = design_file + "<hr>";
				}

			}
			return design_file;
		}

		//*******************
		// 出品フォーム用データの変更
		//*******************
		private void cmbbox_from_send_copy_SelectedIndexChanged(object sender, System.EventArgs e){
			// Each copy combo's change only calls file_edit_true; the HTML is rebuilt only when
			// form runs again.
			file_edit_true();
		}

		private void cmbbox_to_send_copy_SelectedIndexChanged(object sender, System.EventArgs e){
			file_edit_true();
		}

		private void cmbbox_yupack_size_copy_SelectedIndexChanged(object sender, System.EventArgs e){
			file_edit_true();
		}

		private void cmbboxYahooYupackSizeCopy_SelectedIndexChanged(object sender, System.EventArgs e){
			file_edit_true();
		}

		private void cmbbox_yupack_deliver_corp_copy_SelectedIndexChanged(object sender, System.EventArgs e){
			file_edit_true();
		}

		private void cmbbox_yupack_deliver_size_copy_SelectedIndexChanged(object sender, System.EventArgs e){
			file_edit_true();
		}

		private void cmbbox_deliver_size_copy_SelectedIndexChanged(object sender, System.EventArgs e){
			file_edit_true();
		}

		private void cmbbox_deliver_weight_copy_SelectedIndexChanged(object sender, System.EventArgs e){
			file_edit_true();
		}

		// 宅配便の会社ごとにサイズと重さの区分を入れ替える
		private void cmbbox_deliver_corp_copy_SelectedIndexChanged(object sender, System.EventArgs e){
			// The current positions are saved before the lists are replaced so that the same
			// positions can be selected again.
			string [] size_item;
			string [] weight_item;
			int size_index = this.cmbbox_deliver_size_copy.SelectedIndex;
			int weight_index = this.cmbbox_deliver_weight_copy.SelectedIndex;

			// Called before the switch, so even an unknown carrier index counts as an edit.
			file_edit_true();

			// Case numbers match the carrier index tested by the condition flags in form, and
			// position k in each list is what the size labels there read as index k.
			switch(this.cmbbox_deliver_corp_copy.SelectedIndex){
				case 0:		// ヤマト宅急便
					size_item = new string[] {"60cm以下","80cm以下","100cm以下","120cm以下","140cm以下","160cm以下","160cm超"};
					weight_item = new string[] {"2kg以下","5kg以下","10kg以下","15kg以下","20kg以下","25kg以下","25kg超"};
					break;
				case 1:		// ペリカン便
					size_item = new string[] {"60cm以下","80cm以下","100cm以下","120cm以下","140cm以下","170cm以下","170cm超"};
					weight_item = new string[] {"2kg以下","5kg以下","10kg以下","15kg以下","20kg以下","30kg以下","30kg超"};
					break;
				case 2:		// 佐川急便
					size_item = new string[] {"60cm以下","80cm以下","100cm以下","140cm以下","160cm以下","170cm以下","180cm以下","200cm以下","220cm以下","240cm以下","260cm以下","260cm超"};
					weight_item = new string[] {"2kg以下","5kg以下","10kg以下","20kg以下","30kg以下","40kg以下","50kg以下","50kg超"};
					break;
				case 3:		// 西濃運輸
					size_item = new string[] {"60cm以下","70cm以下","100cm以下","130cm以下","130cm超"};
					weight_item = new string[] {"2kg以下","5kg以下","10kg以下","20kg以下","20kg超"};
					break;
				case 4:		// 福通PARCEL1
					size_item = new string[] {"60cm以下","90cm以下","100cm以下","120cm以下","140cm以下","160cm以下","160cm超"};
					weight_item = new string[] {"2kg以下","5kg以下","10kg以下","15kg以下","20kg以下","30kg以下","30kg超"};
					break;
				default:
					return;
			}

			this.cmbbox_deliver_size_copy.Items.Clear();
			this.cmbbox_deliver_size_copy.Items.AddRange(size_item);
			// Math.Min keeps the old position when the new list is long enough and otherwise takes
			// its last entry: index 9 on the twelve-entry list becomes 4 on the five-entry list.
			// With no earlier selection, -1 is kept and nothing is selected.
			this.cmbbox_deliver_size_copy.SelectedIndex = Math.Min(size_index, size_item.Length - 1);

			this.cmbbox_deliver_weight_copy.Items.Clear();
			this.cmbbox_deliver_weight_copy.Items.AddRange(weight_item);
			// The weight list is clamped the same way, independently of the size list.
			this.cmbbox_deliver_weight_copy.SelectedIndex = Math.Min(weight_index, weight_item.Length - 1);
		}
	}
}
