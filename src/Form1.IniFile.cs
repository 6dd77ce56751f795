/*
 * Loads settings from auction_support.ini, a Shift_JIS text file of key=value lines in the startup
 * directory, into form fields and controls. inifile_open reads the file in up to two passes. In
 * mode 0 a first pass reads startup layout keys and the five priority flags from the file, while
 * modes 1 to 3 instead set exactly one flag true. The second pass always runs: it applies the
 * general settings, then every key group whose flag is set. The three import buttons call modes 1,
 * 2 and 3, and the environment-settings menu passes the window size to the setup dialog through a
 * temp file, then reloads with mode 0.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO;

namespace auction_support
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// A mode outside 0 to 3 skips both the first pass and the flag presets, so the second pass
		/// runs with whatever flags the form already holds. The file must exist for every mode,
		/// because the second pass always opens it; a missing file makes the StreamReader
		/// constructor throw.
		/// </summary>
		private void inifile_open(int mode)
		{
			String line,key,value;
			int idx, idx2;
			System.IO.StreamReader sr;

			if (mode == 0) {
				// Code page 932 is Shift_JIS, so Japanese text in values reads correctly; the file
				// must be written in the same encoding.
				sr = new System.IO.StreamReader(Application.StartupPath + "\\auction_support.ini", Encoding.GetEncoding(932));
				while ((line = sr.ReadLine()) != null){
					idx = 0;
					// Only the first '=' splits the line. For example, "txtSizeX=800" gives idx 8,
					// key "txtSizeX" and value "800", while "a=b=c" gives key "a" and value "b=c".
					for (idx2=0;idx2< line.Length; idx2++){
						if (line[idx2] == '='){
							idx = idx2;
							break;
						}
					}
					// idx stays 0 when the line has no '=' or starts with one, so blank lines,
					// such lines and lines with an empty key are all skipped.
					if (idx != 0)
					{
						key = line.Substring(0,idx);
						value = line.Substring(idx+1,line.Length-idx-1);
						
						if (key == "chkBox_FormStyle"){
							// ini_1st_time_style makes this key act only on the first read.
							// Whatever its value, the code calls FormSizeChange(1), which only
							// relabels two labels, and leaves CompactStyle false.
							if (ini_1st_time_style == true){
								if (str_to_bool(value)){
									FormSizeChange(1);
									CompactStyle = false;
								}else{
									FormSizeChange(1);
									CompactStyle = false;
								}
								ini_1st_time_style = false;
							}
						}else if (key == "chkbox_toolbar"){
							// The toolbar is hidden only when the value is exactly "False".
							// ini_1st_time is cleared only in that case, so a "True" value is
							// checked again on later reads.
							if (ini_1st_time == true){
								if (value == "False"){
									form_size_set(true);
									ini_1st_time = false;
								}
							}
						}else if (key == "chkbox_priority"){
							// The five priority flags use a case-sensitive match against "True".
							// Any other text, including "true", gives false, unlike the
							// str_to_bool conversion used for other keys.
							if ((value) == "True") {
								priority_check = true;
							}
							else {
								priority_check = false;
							}
						}else if (key == "chkbox_priority_form"){
							if ((value) == "True") {
								priority_check_form = true;
							}
							else {
								priority_check_form = false;
							}
						}else if (key == "chkbox_priority_from_data"){
							if ((value) == "True") {
								priority_check_from_data = true;
							}
							else {
								priority_check_from_data = false;
							}
						}else if (key == "chkbox_priority_introduction"){
							if ((value) == "True") {
								priority_check_introduction = true;
							}
							else {
								priority_check_introduction = false;
							}
						}else if (key == "ChkboxPriorityGeneral"){
							if ((value) == "True") {
								priority_check_general = true;
							}
							else {
								priority_check_general = false;
							}
						}

					}
				}
				sr.Close();
			}else if (mode == 1){
				// Modes 1 to 3 each turn on exactly one group. Mode 1 enables the bank, postal and
				// exhibitor fields, mode 2 the payment texts and mode 3 the general texts. The
				// from_data and introduction groups can be enabled only by the file in mode 0.
				priority_check = true;
				priority_check_form = false;
				priority_check_from_data = false;
				priority_check_introduction = false;
				priority_check_general = false;
			}else if (mode == 2){
				priority_check = false;
				priority_check_form = true;
				priority_check_from_data = false;
				priority_check_introduction = false;
				priority_check_general = false;
			}else if (mode == 3){
				priority_check = false;
				priority_check_form = false;
				priority_check_from_data = false;
				priority_check_introduction = false;
				priority_check_general = true;
			}
			
			// 他の初期化はここから
			sr = new System.IO.StreamReader(Application.StartupPath + "\\auction_support.ini", Encoding.GetEncoding(932));
			// The second pass reopens the file and reads it from the start, so it sees the same
			// lines as the first pass.
			while ((line = sr.ReadLine()) != null){
				idx = 0;
				for (idx2=0;idx2< line.Length; idx2++){
					if (line[idx2] == '='){
						idx = idx2;
						break;
					}
				}
				if (idx != 0)
				{
					key = line.Substring(0,idx);
					value = line.Substring(idx+1,line.Length-idx-1);
					
					if (key == "txtSizeX"){
						if (value != ""){
							// Each size key replaces one dimension and keeps the other as it is
							// now, so txtSizeX=600 and txtSizeY=500 give a 600 by 500 window in
							// either order. An empty value leaves the size unchanged.
							Size = new Size(int.Parse(value),this.Size.Height);
						}
					}else if (key == "txtSizeY"){
						if (value != ""){
							Size = new Size(this.Width,int.Parse(value));
						}
					}else if (key == "auction_site"){
							auction_site	= value;
					}else if (key == "cmbbox_design_list"){
						// Unlike the size keys, this key has no empty check. int.Parse throws
						// FormatException on an empty or non-numeric value, and the exception
						// leaves inifile_open. The same holds for the other int.Parse keys below.
						design_num		= int.Parse(value);
					}else if (key == "bgcolor"){
						txt_bgcolor		= value;
					}else if (key == "title_bgcolor"){
						txt_title_bgcolor=value;
					}else if (key == "title_color"){
						txt_title_color	= value;
					}else if (key == "design_file_name"){
						design_file_name= value;
					}else if (key == "chkbox_yahoo_yupack"){
						yahoo_yupack	= false;
					}else if (key == "txt_city"){
						YahooYupackSendCity	= value;
					}else if (key == "chkCityView"){
						YahooYupackCityView	= str_to_bool(value);
					}else if (key == "chkAreaBase"){
						AreaBase			= str_to_bool(value);
					}else if (key == "chkCostFormatDiv"){
						CostFormatDiv		= str_to_bool(value);
					}else if (key == "IniFileDir"){
						inifile_dir			= value;
					}else if (key == "IniFile"){
						inifile				= value;
					}else if (key == "chkBoxHtmlPreview"){
						HtmlPreview			= str_to_bool(value);
						if (HtmlPreview == false){
							btn_exhibit.Text = "出品フォーム作成";
						}else{
							btn_exhibit.Text = "出品フォーム作成";
						}
					}else if (key == "chkBox_brdel"){
						BrDel				= str_to_bool(value);
					}else if (key == "MngFileDir"){
						// The code guarantees a trailing backslash: "C:\data" becomes "C:\data\"
						// and "C:\data\" is kept as it is. An empty value leaves mngfile_dir
						// unchanged.
						if (value.Length > 0){
							if (value.Substring(value.Length-1,1) == "\\"){
								mngfile_dir = value;
							}else{
								mngfile_dir = value + "\\";
							}
						}
					}else if (key == "MngTemplateFile"){
						txt_MngTemplateFile.Text = value;
					}else if (key == "txtPositionX" && InitialFlg){
						if (value != "") this.Left = int.Parse(value);
					}else if (key == "txtPositionY" && InitialFlg){
						if (value != "") this.Top =  int.Parse(value);
					}else if (key == "cmbboxInitialWindow" && InitialFlg){
						tabControl1.SelectedIndex = int.Parse(value);
						tabControl1.Select();
					}else if (key == "cmbboxPRType"){
						PRType				= int.Parse(value);
					//ここからメール送信用
					}else if (key == "txtSmtpServer"){
						SmtpServer			= value;
					}else if (key == "txtSendMailAddr"){
						SendMailAddr		= value;
					}else if (key == "txtMailBcc"){
						MailBcc				= value;
					}else if (key == "txtSendMailName"){
						SendMailName		= value;
					}else if (key == "txtCommandOption"){
						CommandOption		= value;
					}else if (key == "txtSendMailSignature"){
						// The signature passes through Class1.sltxt_to_mltxt before it is stored,
						// as the multi-line texts in the groups below do.
						SendMailSignature	= Class1.sltxt_to_mltxt(value);
					}else if (key == "cmbMailProg"){
						MailProg			= value;
					}else if (key == "MailProgPath00"){
						MailPath00			= value;
					}else if (key == "MailProgPath01"){
						MailPath01			= value;
					}else if (key == "MailProgPath02"){
						MailPath02			= value;
					}else if (key == "MailProgPath03"){
						MailPath03			= value;
					}else if (key == "chkPopAuth"){
						PopAuth				= value;
					}else if (key == "txtPopServer"){
						PopServer			= value;
					}else if (key == "txtPopAcount"){
						PopAcount			= value;
					}else if (key == "txtPopPassword"){
						PopPassword			= value;
					}else if (key == "chkMailPriority"){
						MailPriorityEn		= value;
					}else if (key == "cmbMailPriority"){
						MailPriorityNum		= value;
					}else if (key == "chkboxHaitatsuHosyo"){
						HaitatsuHosyo		= str_to_bool(value);
					}else if (key == "chkBidInfoCookie"){
						BidInfoCookie		= str_to_bool(value);
					}else if (key == "txtYahooID"){
						YahooID				= value;
					}else if (key == "txtYahooPassword"){
						YahooPassword		= value;
					}

					// The group blocks are separate if statements, not part of the else-if chain
					// above. After the general chain, each line is tested against every group
					// whose flag is set.
					if (priority_check == true) {
						if (key == "chkbox_bank_tran_en0") {
							chkbox_bank_tran_en0.Checked = str_to_bool(value);
						}
						else if (key == "chkbox_bank_tran_en1") {
							chkbox_bank_tran_en1.Checked = str_to_bool(value);
						}
						else if (key == "chkbox_bank_tran_en2") {
							chkbox_bank_tran_en2.Checked = str_to_bool(value);
						}
						else if (key == "chkbox_bank_tran_en3") {
							chkbox_bank_tran_en3.Checked = str_to_bool(value);
						}
						else if (key == "txt_bank_name0") {
							txt_bank_name0.Text = value;
						}
						else if (key == "txt_bank_name1") {
							txt_bank_name1.Text = value;
						}
						else if (key == "txt_bank_name2") {
							txt_bank_name2.Text = value;
						}
						else if (key == "txt_bank_name3") {
							txt_bank_name3.Text = value;
						}
						else if (key == "txt_bank_branch0") {
							txt_bank_branch0.Text = value;
						}
						else if (key == "txt_bank_branch1") {
							txt_bank_branch1.Text = value;
						}
						else if (key == "txt_bank_branch2") {
							txt_bank_branch2.Text = value;
						}
						else if (key == "txt_bank_branch3") {
							txt_bank_branch3.Text = value;
						}
						else if (key == "cmbbox_bank_kind0") {
							// ComboBox.SelectedIndex throws ArgumentOutOfRangeException when the
							// parsed index is at or beyond the item count.
							cmbbox_bank_kind0.SelectedIndex = int.Parse(value);
						}
						else if (key == "cmbbox_bank_kind1") {
							cmbbox_bank_kind1.SelectedIndex = int.Parse(value);
						}
						else if (key == "cmbbox_bank_kind2") {
							cmbbox_bank_kind2.SelectedIndex = int.Parse(value);
						}
						else if (key == "cmbbox_bank_kind3") {
							cmbbox_bank_kind3.SelectedIndex = int.Parse(value);
						}
						else if (key == "txt_bank_account_num0") {
							txt_bank_account_num0.Text = value;
						}
						else if (key == "txt_bank_account_num1") {
							txt_bank_account_num1.Text = value;
						}
						else if (key == "txt_bank_account_num2") {
							txt_bank_account_num2.Text = value;
						}
						else if (key == "txt_bank_account_num3") {
							txt_bank_account_num3.Text = value;
						}
						else if (key == "txt_bank_account_name0") {
							txt_bank_account_name0.Text = value;
						}
						else if (key == "txt_bank_account_name1") {
							txt_bank_account_name1.Text = value;
						}
						else if (key == "txt_bank_account_name2") {
							txt_bank_account_name2.Text = value;
						}
						else if (key == "txt_bank_account_name3") {
							txt_bank_account_name3.Text = value;
						}
						else if (key == "chkbox_postal_payment_copy") {
							chkbox_postal_payment_copy.Checked = str_to_bool(value);
						}
						else if (key == "chkbox_postal_payment_copy1") {
							chkbox_postal_payment_copy1.Checked = str_to_bool(value);
						}
						else if (key == "cmbbox_postal_kind") {
							cmbbox_postal_kind.SelectedIndex = int.Parse(value);
						}
						else if (key == "cmbbox_postal_kind1") {
							cmbbox_postal_kind1.SelectedIndex = int.Parse(value);
						}
						else if (key == "txt_postal_mark_num") {
							txt_postal_mark_num.Text = value;
						}
						else if (key == "txt_postal_mark_num1") {
							txt_postal_mark_num1.Text = value;
						}
						else if (key == "txt_postal_account_number") {
							txt_postal_account_number.Text = value;
						}
						else if (key == "txt_postal_account_number1") {
							txt_postal_account_number1.Text = value;
						}
						else if (key == "txt_postal_account_name") {
							txt_postal_account_name.Text = value;
						}
						else if (key == "txt_postal_account_name1") {
							txt_postal_account_name1.Text = value;
						}
						else if (key == "chkbox_exhibitor_en") {
							chkbox_exhibitor_en.Checked = str_to_bool(value);
						}
						else if (key == "txt_exhibitor_postal_num") {
							txt_exhibitor_postal_num.Text = value;
						}
						else if (key == "txt_exhibitor_name") {
							txt_exhibitor_name.Text = value;
						}
						else if (key == "txt_exhibitor_telephone") {
							txt_exhibitor_telephone.Text = value;
						}
						else if (key == "txt_exhibitor_nickname") {
							txt_exhibitor_nickname.Text = value;
						}
						else if (key == "txt_exhibitor_address") {
							txt_exhibitor_address.Text = Class1.sltxt_to_mltxt(value);
						}
					}
					if (priority_check_form == true) {
						// The keys in this group carry a ".checked" suffix, unlike the control
						// names in the other groups.
						if (key == "chkbox_bank_payment.checked") {
							chkbox_bank_payment.Checked = str_to_bool(value);
						}
						else if (key == "chkbox_postal_payment.checked") {
							chkbox_postal_payment.Checked = str_to_bool(value);
						}
						else if (key == "chkbox_exchange_payment.checked") {
							chkbox_exchange_payment.Checked = str_to_bool(value);
						}
						else if (key == "chkbox_etc_payment.checked") {
							chkbox_etc_payment.Checked = str_to_bool(value);
						}
						else if (key == "txt_bank_payment") {
							txt_bank_payment.Text = Class1.sltxt_to_mltxt(value);
							// Each text set in this block is followed by EditTextChange on the
							// same box, after the new text is in place.
							EditTextChange(txt_bank_payment);
						}
						else if (key == "txt_postal_payment") {
							txt_postal_payment.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txt_postal_payment);
						}
						else if (key == "txt_exchange_payment") {
							txt_exchange_payment.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txt_exchange_payment);
						}
						else if (key == "txt_etc_payment") {
							txt_etc_payment.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txt_etc_payment);
						}
					}
					if (priority_check_from_data == true) {
						if (key == "cmbbox_from_send_copy") {
							// One key sets two combo boxes to the same index.
							cmbbox_from_send_copy.SelectedIndex = int.Parse(value);
							cmbbox_from_send.SelectedIndex = int.Parse(value);
						}
					}
					if (priority_check_introduction == true) {
						if (key == "chkbox_attention.checked") {
							chkbox_attention.Checked = str_to_bool(value);
						}
						else if (key == "txt_attention") {
							txt_attention.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txt_attention);
						}
					}
					if (priority_check_general == true) {
						if (key == "chkboxGeneral_01_en") {
							chkboxGeneral_01.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_02_en") {
							chkboxGeneral_02.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_03_en") {
							chkboxGeneral_03.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_04_en") {
							chkboxGeneral_04.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_05_en") {
							chkboxGeneral_05.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_06_en") {
							chkboxGeneral_06.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_07_en") {
							chkboxGeneral_07.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_08_en") {
							chkboxGeneral_08.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_09_en") {
							chkboxGeneral_09.Checked = str_to_bool(value);
						}
						else if (key == "chkboxGeneral_10_en") {
							chkboxGeneral_10.Checked = str_to_bool(value);
						}
						else if (key == "txtGeneral_01") {
							txtGeneral_01.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_01);
						}
						else if (key == "txtGeneral_02") {
							txtGeneral_02.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_02);
						}
						else if (key == "txtGeneral_03") {
							txtGeneral_03.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_03);
						}
						else if (key == "txtGeneral_04") {
							txtGeneral_04.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_04);
						}
						else if (key == "txtGeneral_05") {
							txtGeneral_05.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_05);
						}
						else if (key == "txtGeneral_06") {
							txtGeneral_06.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_06);
						}
						else if (key == "txtGeneral_07") {
							txtGeneral_07.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_07);
						}
						else if (key == "txtGeneral_08") {
							txtGeneral_08.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_08);
						}
						else if (key == "txtGeneral_09") {
							txtGeneral_09.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_09);
						}
						else if (key == "txtGeneral_10") {
							txtGeneral_10.Text = Class1.sltxt_to_mltxt(value);
							EditTextChange(txtGeneral_10);
						}
					}
					// The title keys are applied whatever the flags are. An empty value restores
					// the numbered default caption, for example "汎用テキスト01" for the first.
					if (key == "txtGeneralTitle_01"){
						if (value != ""){
							chkboxGeneral_01.Text = value;
						}else{
							chkboxGeneral_01.Text = "汎用テキスト01";
						}
					}else if (key == "txtGeneralTitle_02"){
						if (value != ""){
							chkboxGeneral_02.Text = value;
						}else{
							chkboxGeneral_02.Text = "汎用テキスト02";
						}
					}else if (key == "txtGeneralTitle_03"){
						if (value != ""){
							chkboxGeneral_03.Text = value;
						}else{
							chkboxGeneral_03.Text = "汎用テキスト03";
						}
					}else if (key == "txtGeneralTitle_04"){
						if (value != ""){
							chkboxGeneral_04.Text = value;
						}else{
							chkboxGeneral_04.Text = "汎用テキスト04";
						}
					}else if (key == "txtGeneralTitle_05"){
						if (value != ""){
							chkboxGeneral_05.Text = value;
						}else{
							chkboxGeneral_05.Text = "汎用テキスト05";
						}
					}else if (key == "txtGeneralTitle_06"){
						if (value != ""){
							chkboxGeneral_06.Text = value;
						}else{
							chkboxGeneral_06.Text = "汎用テキスト06";
						}
					}else if (key == "txtGeneralTitle_07"){
						if (value != ""){
							chkboxGeneral_07.Text = value;
						}else{
							chkboxGeneral_07.Text = "汎用テキスト07";
						}
					}else if (key == "txtGeneralTitle_08"){
						if (value != ""){
							chkboxGeneral_08.Text = value;
						}else{
							chkboxGeneral_08.Text = "汎用テキスト08";
						}
					}else if (key == "txtGeneralTitle_09"){
						if (value != ""){
							chkboxGeneral_09.Text = value;
						}else{
							chkboxGeneral_09.Text = "汎用テキスト09";
						}
					}else if (key == "txtGeneralTitle_10"){
						if (value != ""){
							chkboxGeneral_10.Text = value;
						}else{
							chkboxGeneral_10.Text = "汎用テキスト10";
						}
					}
				}
			}
			sr.Close();

			// Clearing InitialFlg here confines the position and tab keys to the first call.
			InitialFlg = false;

			if (InitialFlg){
				this.Left = 10;
				this.Top  = 10;
			}

			// The design-file controls are updated only on a mode 0 reload. With CompactStyle
			// false and design_num 2, an empty box is filled from design_file_name and both
			// controls are enabled; any other case clears the box and disables both controls.
			if (mode == 0)
			{
				if (CompactStyle == true)
				{
					txtDesignfile.Text = "";
					txtDesignfile.Enabled = false;
					btnDesignFile.Enabled = false;
				}else if (design_num == 2){
					if (txtDesignfile.Text == ""){
						txtDesignfile.Text = design_file_name;
					}
					txtDesignfile.Enabled = true;
					btnDesignFile.Enabled = true;
				}else{
					txtDesignfile.Text = "";
					txtDesignfile.Enabled = false;
					btnDesignFile.Enabled = false;
				}
			}

			// yahoo_yupack is set false whenever the chkbox_yahoo_yupack key is present, whatever
			// its value, and then these captions drop the "(Y)" suffix.
			if (yahoo_yupack == true) {
				label20.Text = "ゆうパック(Y)";
				chkbox_postpack.Text = "ゆうパック(Y)";
			} else {
				label20.Text = "ゆうパック";
				chkbox_postpack.Text = "ゆうパック";
			}
		}

		// 初期ﾌｧｲﾙから取込(案内メール作成)
		private void btn_inifile_open_Click(object sender, System.EventArgs e)
		{
			// The three import buttons differ only in which flag group their mode turns on.
			inifile_open(1);
		}

		// 初期ﾌｧｲﾙから取込(出品フォーム作成)
		private void btn_inifile_open_form_Click(object sender, System.EventArgs e)
		{
			inifile_open(2);
		}

		// 初期ﾌｧｲﾙから取込(出品管理)
		private void btn_inifile_open_general_Click(object sender, System.EventArgs e)
		{
			inifile_open(3);
		}

		// オプション - 環境設定
		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			// 現在のウィンドウサイズを環境設定画面に渡す
			StreamWriter sw = new StreamWriter(Path.GetTempPath() + "\\auction_support_setup_data.tmp", false, Encoding.GetEncoding(932));
			// The file holds the width and height separated by CRLF, for example "560\r\n640",
			// written in Shift_JIS and overwriting any earlier copy.
			sw.Write(this.Width + "\r\n" + this.Height);
			sw.Close();

			setup setup_form = new setup();
			// ShowDialog blocks until the setup dialog closes, so inifile_open(0) below reads the
			// ini file only after the dialog is finished.
			setup_form.ShowDialog(this);

			// 環境設定を読み直す
			inifile_open(0);
		}
	}
}
