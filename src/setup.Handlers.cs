/*
 * Handles the settings window: colour pickers and checks, file and folder browsing, and saving and
 * loading auction_support.ini in the application folder. btn_save_file_Click validates, then
 * writes one key=value line per setting in code page 932, flattening multi-line text with
 * mltxt_to_sltxt. OpenFile reads such lines back, maps each key to a control name, finds that
 * control and sets it according to its type. Four mail program paths are kept in MailPath00 to
 * MailPath03, indexed by cmbMailProg, and txtMailProgPath shows the one for the current index.
 * setup_Load sets defaults before loading, so keys missing from the file keep them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO;
using System.Text.RegularExpressions;
using win32filedialog = Microsoft.Win32;
using AxSHDocVw;

namespace auction_support
{
	public partial class setup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Opens colorDialog1 and returns the chosen colour as uppercase #RRGGBB. If the dialog is
		/// cancelled, the caller's current text is returned, so the text box keeps its value.
		/// </summary>
		private string get_color(string current_color)
		{
			DialogResult result = colorDialog1.ShowDialog();
			if(result == DialogResult.OK)
			{
				string buf;
				string R, G, B;
				R = colorDialog1.Color.R.ToString("X");
				G = colorDialog1.Color.G.ToString("X");
				B = colorDialog1.Color.B.ToString("X");
				// ToString("X") drops leading zeros, so single digits are padded to keep two per
				// channel. For example, R=10, G=255, B=0 gives "A", "FF" and "0", which become
				// "#0AFF00".
				if(R.Length == 1) R = "0" + R;
				if(G.Length == 1) G = "0" + G;
				if(B.Length == 1) B = "0" + B;
				buf = "#" + R + G + B;
				return buf;
			}
			return current_color;
		}

		private void txt_title_bgcolor_TextChanged(object sender, System.EventArgs e)
		{
			// The check runs only at seven characters, the length of "#RRGGBB", so no message box
			// appears on every keystroke while typing. The result is discarded, so invalid text
			// stays in the box until save checks it again.
			if(txt_title_bgcolor.Text.Length == 7) this.color_format_check(txt_title_bgcolor.Text);
			
			return;
		}

		private bool color_format_check(string color_text)
		{
			// Requires '#' followed by exactly six hex digits of either case. "#1a2B3c" passes,
			// while "1A2B3C", "#12345G" and "#1234567" fail.
			Regex regex = new Regex("^#[0-9A-Fa-f]{6}$");
			if(!regex.IsMatch(color_text))
			{
				// The message is shown here for every failure, so callers only act on the returned
				// value.
				MessageBox.Show("色の設定が不正です。\n色の設定は #RRGGBB のフォーマットで入力してください。\n入力できる文字は16進数のみです。",
								"入力文字エラー",
								MessageBoxButtons.OK,
								MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}

		private void txt_title_color_TextChanged(object sender, System.EventArgs e)
		{
			if(txt_title_color.Text.Length == 7) this.color_format_check(txt_title_color.Text);
			
			return;
		}

		private void btn_title_color_Click(object sender, System.EventArgs e)
		{
			txt_title_color.Text = this.get_color(txt_title_color.Text);
			return;
		}

		private void btn_bgcolor_Click(object sender, System.EventArgs e)
		{
			txt_bgcolor.Text = this.get_color(txt_bgcolor.Text);
			return;
		}

		private void btn_title_bgcolor_Click(object sender, System.EventArgs e)
		{
			txt_title_bgcolor.Text = this.get_color(txt_title_bgcolor.Text);
			return;
		}

		private void btn_cansel_Click(object sender, System.EventArgs e)
		{
			this.Close();
			return;
		}

		private void btn_set_Click(object sender, System.EventArgs e)
		{

		}

		private void btn_save_file_Click(object sender, System.EventArgs e)
		{
			string set_data = "";
			bool[] color_code_bool = new bool[3];
			// The mail program path must start with a drive letter and colon, have at least one
			// more character, and end in .exe in any case. "C:\smail\smail.exe" passes;
			// "smail.exe" does not.
			Regex regex1 = new Regex("^[a-zA-Z][:].+[.][eE][xX][eE]$");

			// All three colours are checked before any result is looked at, so each invalid one
			// shows its own message before the method returns without saving.
			color_code_bool[0] = this.color_format_check(txt_bgcolor.Text);
			color_code_bool[1] = this.color_format_check(txt_title_bgcolor.Text);
			color_code_bool[2] = this.color_format_check(txt_title_color.Text);
			for(int i = 0; i < 3; i++)
			{
				if(color_code_bool[i] ==  false)
				{
					return;
				}
			}
			
			// メールプログラムのファイル名の入力確認
			if ((cmbMailProg.SelectedIndex > 0) && !regex1.IsMatch(txtMailProgPath.Text))
			{
				// Index 0 skips this check. For higher indexes, this message appears whenever the
				// path fails the pattern, even if the box is not empty, and nothing is saved.
				MessageBox.Show("メールプログラムのファイル名が未入力です。",
								"設定保存 - AuctionSupport",
								MessageBoxButtons.OK,
								MessageBoxIcon.Exclamation);
				return;
			}

			#region テキストボックスのデータセーブ

			// The section header has no '=', so OpenFile skips it when reading.
			set_data	+=	"[初期設定ファイル]\r\n";

			// auction_site is stored as a word rather than a bool, and OpenFile turns it back into
			// both radio buttons.
			if(this.rdo_yahoo.Checked) set_data	+=	"auction_site=yahoo\r\n";
			else set_data	+=	"auction_site=dena\r\n";

			// Combo boxes are stored as their SelectedIndex integer, which OpenFile restores with
			// int.Parse. -1 is written when nothing is selected.
			set_data	+=	"cmbbox_design_list=" + this.cmbbox_design_list.SelectedIndex + "\r\n";

			
			// These keys lack the txt_ prefix of their controls, and OpenFile adds it back when
			// loading.
			set_data	+=	"bgcolor=" + this.txt_bgcolor.Text + "\r\n";
			set_data	+=	"title_bgcolor=" + this.txt_title_bgcolor.Text + "\r\n";
			set_data	+=	"title_color=" + this.txt_title_color.Text + "\r\n";
			
			set_data	+=	"design_file_name=" + this.txt_design_file_name.Text + "\r\n";
			
			{	
				// On load, OpenFile strips the .checked suffix to find the check box.
				// Concatenating a bool writes "True" or "False", and only "True" counts as checked
				// when read.
				set_data	+=	"chkbox_bank_payment.checked=" + this.chkbox_bank_payment.Checked + "\r\n";
				set_data	+=	"chkbox_postal_payment.checked=" + this.chkbox_postal_payment.Checked + "\r\n";
				set_data	+=	"chkbox_exchange_payment.checked=" + this.chkbox_exchange_payment.Checked + "\r\n";
				set_data	+=	"chkbox_etc_payment.checked=" + this.chkbox_etc_payment.Checked + "\r\n";
						
				// Multi-line boxes go through mltxt_to_sltxt so each value stays on one line. On
				// load, any multi-line text box gets its line breaks restored.
				set_data	+=	"txt_bank_payment=" + this.mltxt_to_sltxt(this.txt_bank_payment.Text) + "\r\n";
				set_data	+=	"txt_postal_payment=" + this.mltxt_to_sltxt(this.txt_postal_payment.Text) + "\r\n";
				set_data	+=	"txt_exchange_payment=" + this.mltxt_to_sltxt(this.txt_exchange_payment.Text) + "\r\n";
				set_data	+=	"txt_etc_payment=" + this.mltxt_to_sltxt(this.txt_etc_payment.Text) + "\r\n";

				set_data	+=	"chkbox_priority_form=" + chkbox_priority_form.Checked + "\r\n";
				set_data	+=	"cmbbox_from_send_copy=" + cmbbox_from_send_copy.SelectedIndex + "\r\n";
				set_data	+=	"chkbox_priority_from_data=" + chkbox_priority_from_data.Checked+ "\r\n";
			}

			set_data	+=	"chkbox_attention.checked=" + this.chkbox_attention.Checked + "\r\n";
			set_data	+=	"txt_attention=" + this.mltxt_to_sltxt(this.txt_attention.Text) + "\r\n";
			
			set_data	+=	"chkbox_priority_introduction=" + chkbox_priority_introduction.Checked + "\r\n";


			set_data	+=	"chkbox_bank_tran_en0=" + this.chkbox_bank_tran_en0.Checked + "\r\n";
			set_data	+=	"chkbox_bank_tran_en1=" + this.chkbox_bank_tran_en1.Checked + "\r\n";
			set_data	+=	"chkbox_bank_tran_en2=" + this.chkbox_bank_tran_en2.Checked + "\r\n";
			set_data	+=	"chkbox_bank_tran_en3=" + this.chkbox_bank_tran_en3.Checked + "\r\n";
						
			// Single-line boxes are written as typed. Their keys equal the control names, so
			// OpenFile finds them directly.
			set_data	+=	"txt_bank_name0=" + this.txt_bank_name0.Text + "\r\n";
			set_data	+=	"txt_bank_name1=" + this.txt_bank_name1.Text + "\r\n";
			set_data	+=	"txt_bank_name2=" + this.txt_bank_name2.Text + "\r\n";
			set_data	+=	"txt_bank_name3=" + this.txt_bank_name3.Text + "\r\n";

			set_data	+=	"txt_bank_branch0=" + this.txt_bank_branch0.Text + "\r\n";
			set_data	+=	"txt_bank_branch1=" + this.txt_bank_branch1.Text + "\r\n";
			set_data	+=	"txt_bank_branch2=" + this.txt_bank_branch2.Text + "\r\n";
			set_data	+=	"txt_bank_branch3=" + this.txt_bank_branch3.Text + "\r\n";

			set_data	+=	"cmbbox_bank_kind0=" + this.cmbbox_bank_kind0.SelectedIndex + "\r\n";
			set_data	+=	"cmbbox_bank_kind1=" + this.cmbbox_bank_kind1.SelectedIndex + "\r\n";
			set_data	+=	"cmbbox_bank_kind2=" + this.cmbbox_bank_kind2.SelectedIndex + "\r\n";
			set_data	+=	"cmbbox_bank_kind3=" + this.cmbbox_bank_kind3.SelectedIndex + "\r\n";

			set_data	+=	"txt_bank_account_num0=" + this.txt_bank_account_num0.Text + "\r\n";
			set_data	+=	"txt_bank_account_num1=" + this.txt_bank_account_num1.Text + "\r\n";
			set_data	+=	"txt_bank_account_num2=" + this.txt_bank_account_num2.Text + "\r\n";
			set_data	+=	"txt_bank_account_num3=" + this.txt_bank_account_num3.Text + "\r\n";

			set_data	+=	"txt_bank_account_name0=" + this.txt_bank_account_name0.Text + "\r\n";
			set_data	+=	"txt_bank_account_name1=" + this.txt_bank_account_name1.Text + "\r\n";
			set_data	+=	"txt_bank_account_name2=" + this.txt_bank_account_name2.Text + "\r\n";
			set_data	+=	"txt_bank_account_name3=" + this.txt_bank_account_name3.Text + "\r\n";



			set_data	+=	"chkbox_postal_payment_copy=" + this.chkbox_postal_payment_copy.Checked + "\r\n";
			set_data	+=	"chkbox_postal_payment_copy1=" + this.chkbox_postal_payment_copy1.Checked + "\r\n";
						
			set_data	+=	"cmbbox_postal_kind=" + this.cmbbox_postal_kind.SelectedIndex + "\r\n";
			set_data	+=	"cmbbox_postal_kind1=" + this.cmbbox_postal_kind1.SelectedIndex + "\r\n";

			set_data	+=	"txt_postal_mark_num=" + this.txt_postal_mark_num.Text + "\r\n"; 
			set_data	+=	"txt_postal_mark_num1=" + this.txt_postal_mark_num1.Text + "\r\n"; 

			set_data	+=	"txt_postal_account_number=" + this.txt_postal_account_number.Text + "\r\n";
			set_data	+=	"txt_postal_account_number1=" + this.txt_postal_account_number1.Text + "\r\n";

			set_data	+=	"txt_postal_account_name=" + this.txt_postal_account_name.Text + "\r\n";
			set_data	+=	"txt_postal_account_name1=" + this.txt_postal_account_name1.Text + "\r\n";

				
			{
				set_data	+=	"chkbox_exhibitor_en=" + this.chkbox_exhibitor_en.Checked + "\r\n";
						
				set_data	+=	"txt_exhibitor_postal_num=" + this.txt_exhibitor_postal_num.Text + "\r\n";
				set_data	+=	"txt_exhibitor_name=" + this.txt_exhibitor_name.Text + "\r\n";
				set_data	+=	"txt_exhibitor_telephone=" + this.txt_exhibitor_telephone.Text + "\r\n";
				set_data	+=	"txt_exhibitor_nickname=" + this.txt_exhibitor_nickname.Text + "\r\n";
				set_data	+=	"txt_exhibitor_address=" + this.mltxt_to_sltxt(this.txt_exhibitor_address.Text) + "\r\n";
			}

			set_data	+=	"chkbox_priority=" + chkbox_priority.Checked + "\r\n";
			// The key differs from the control name chkbox_priority_general, and OpenFile maps it
			// back.
			set_data	+=	"ChkboxPriorityGeneral=" + chkbox_priority_general.Checked + "\r\n";

			set_data	+=	"MngFileDir=" + txt_MngFileDir.Text + "\r\n";
			set_data	+=	"MngTemplateFile=" + txt_MngTemplateFile.Text + "\r\n";

			set_data	+=	"chkboxGeneral_01_en=" + chkboxGeneral_01_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_02_en=" + chkboxGeneral_02_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_03_en=" + chkboxGeneral_03_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_04_en=" + chkboxGeneral_04_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_05_en=" + chkboxGeneral_05_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_06_en=" + chkboxGeneral_06_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_07_en=" + chkboxGeneral_07_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_08_en=" + chkboxGeneral_08_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_09_en=" + chkboxGeneral_09_en.Checked + "\r\n";
			set_data	+=	"chkboxGeneral_10_en=" + chkboxGeneral_10_en.Checked + "\r\n";

			set_data	+=	"txtGeneral_01=" + mltxt_to_sltxt(txtGeneral_01.Text) + "\r\n";
			set_data	+=	"txtGeneral_02=" + mltxt_to_sltxt(txtGeneral_02.Text) + "\r\n";
			set_data	+=	"txtGeneral_03=" + mltxt_to_sltxt(txtGeneral_03.Text) + "\r\n";
			set_data	+=	"txtGeneral_04=" + mltxt_to_sltxt(txtGeneral_04.Text) + "\r\n";
			set_data	+=	"txtGeneral_05=" + mltxt_to_sltxt(txtGeneral_05.Text) + "\r\n";
			set_data	+=	"txtGeneral_06=" + mltxt_to_sltxt(txtGeneral_06.Text) + "\r\n";
			set_data	+=	"txtGeneral_07=" + mltxt_to_sltxt(txtGeneral_07.Text) + "\r\n";
			set_data	+=	"txtGeneral_08=" + mltxt_to_sltxt(txtGeneral_08.Text) + "\r\n";
			set_data	+=	"txtGeneral_09=" + mltxt_to_sltxt(txtGeneral_09.Text) + "\r\n";
			set_data	+=	"txtGeneral_10=" + mltxt_to_sltxt(txtGeneral_10.Text) + "\r\n";

			set_data	+=	"txtGeneralTitle_01=" + txtGeneralTitle_01.Text+ "\r\n";
			set_data	+=	"txtGeneralTitle_02=" + txtGeneralTitle_02.Text + "\r\n";
			set_data	+=	"txtGeneralTitle_03=" + txtGeneralTitle_03.Text + "\r\n";
			set_data	+=	"txtGeneralTitle_04=" + txtGeneralTitle_04.Text + "\r\n";
			set_data	+=	"txtGeneralTitle_05=" + txtGeneralTitle_05.Text + "\r\n";
			set_data	+=	"txtGeneralTitle_06=" + txtGeneralTitle_06.Text + "\r\n";
			set_data	+=	"txtGeneralTitle_07=" + txtGeneralTitle_07.Text + "\r\n";
			set_data	+=	"txtGeneralTitle_08=" + txtGeneralTitle_08.Text + "\r\n";
			set_data	+=	"txtGeneralTitle_09=" + txtGeneralTitle_09.Text + "\r\n";
			set_data	+=	"txtGeneralTitle_10=" + txtGeneralTitle_10.Text + "\r\n";

			set_data	+=	"chkbox_toolbar=" + chkbox_toolbar.Checked + "\r\n";

			set_data	+=	"chkbox_yahoo_yupack=" + chkbox_yahoo_yupack.Checked + "\r\n";

			set_data	+=	"chkBox_FormStyle=" + chkBox_FormStyle.Checked + "\r\n";
			set_data	+=	"chkboxHaitatsuHosyo=" + chkboxHaitatsuHosyo.Checked + "\r\n";
			set_data	+=	"IniFileDir=" + txt_IniFileDir.Text + "\r\n";
			// Stored under IniFile although the control is txtInifile; OpenFile renames the key on
			// load.
			set_data	+=	"IniFile=" + txtInifile.Text + "\r\n";
			
			set_data	+=	"txtPositionX=" + txtPositionX.Text + "\r\n";
			set_data	+=	"txtPositionY=" + txtPositionY.Text + "\r\n";
			set_data	+=	"txtSizeX=" + txtSizeX.Text + "\r\n";
			set_data	+=	"txtSizeY=" + txtSizeY.Text + "\r\n";
			set_data	+=	"txt_city=" + txt_city.Text + "\r\n";

			set_data	+=	"chkCityView=" + chkCityView.Checked + "\r\n";
			set_data	+=	"chkAreaBase=" + chkAreaBase.Checked + "\r\n";
			set_data	+=	"chkCostFormatDiv=" + chkCostFormatDiv.Checked + "\r\n";
			set_data	+=	"cmbboxInitialWindow=" + cmbboxInitialWindow.SelectedIndex + "\r\n";
			set_data	+=	"chkBoxHtmlPreview=" + chkBoxHtmlPreview.Checked + "\r\n";
			set_data	+=	"cmbboxPRType=" + cmbboxPRType.SelectedIndex + "\r\n";
			set_data	+=	"chkBox_brdel=" + chkBox_brdel.Checked + "\r\n";
			
			
			set_data	+=	"txtSmtpServer=" + txtSmtpServer.Text + "\r\n";
			set_data	+=	"txtSendMailAddr=" + txtSendMailAddr.Text + "\r\n";
			set_data	+=	"txtMailBcc=" + txtMailBcc.Text + "\r\n";
			set_data	+=	"txtSendMailName=" + txtSendMailName.Text + "\r\n";
			set_data	+=	"txtSendMailSignature=" + mltxt_to_sltxt(txtSendMailSignature.Text) + "\r\n";
			set_data	+=	"txtCommandOption=" + txtCommandOption.Text + "\r\n";
			set_data	+=	"cmbMailProg=" + cmbMailProg.SelectedIndex + "\r\n";
			// These come from the four MailPath fields rather than txtMailProgPath, so every
			// program's path is kept, not only the selected one.
			set_data	+=	"MailProgPath00=" + MailPath00 + "\r\n";
			set_data	+=	"MailProgPath01=" + MailPath01 + "\r\n";
			set_data	+=	"MailProgPath02=" + MailPath02 + "\r\n";
			set_data	+=	"MailProgPath03=" + MailPath03 + "\r\n";
			set_data	+=	"chkPopAuth=" + chkPopAuth.Checked + "\r\n";
			set_data	+=	"txtPopServer=" + txtPopServer.Text + "\r\n";
			set_data	+=	"txtPopAcount=" + txtPopAcount.Text + "\r\n";
			// Both password boxes are written after Class1.PasswordEndec, and OpenFile applies the
			// same call to these two keys when reading.
			set_data	+=	"txtPopPassword=" + Class1.PasswordEndec(txtPopPassword.Text) + "\r\n";
			set_data	+=	"chkMailPriority=" + chkMailPriority.Checked + "\r\n";
			// The key is cmbMailPriority but the control is cmbMailPtiority; OpenFile renames the
			// key on load.
			set_data	+=	"cmbMailPriority=" + cmbMailPtiority.SelectedIndex + "\r\n";
			set_data	+=	"chkBidInfoCookie=" + chkBidInfoCookie.Checked + "\r\n";
			set_data	+=	"txtYahooID=" + txtYahooID.Text + "\r\n";
			set_data	+=	"txtYahooPassword=" + Class1.PasswordEndec(txtYahooPassword.Text) + "\r\n";

			#endregion


			StreamWriter objStreamWriter;
			// The whole file is rewritten on each save because append is false, so any line not
			// produced above is gone from it afterwards.
			objStreamWriter = new StreamWriter(Application.StartupPath + "\\auction_support.ini", false, System.Text.Encoding.GetEncoding(932));
			objStreamWriter.Write(set_data);
			objStreamWriter.Close();
				
			this.Close();
			return;
		}

		/// <summary>
		/// 複数行文字列の文字列 to 文字列
		/// </summary>
		private string mltxt_to_sltxt(string multi_line_text)
		{
			// Builds a one-line form: '\r' is dropped and '\n' becomes a backtick. For example,
			// "ab\r\ncd" gives "ab`cd", and "" gives "". OpenFile calls Class1.sltxt_to_mltxt on
			// multi-line boxes when loading.
			string result = "";
			for(int i = 0; i < multi_line_text.Length; i++)
			{
				if(multi_line_text[i] == '\r')
				{
				}
				else if(multi_line_text[i] == '\n')
				{
					result += "`";
				}
				else
				{
					result += multi_line_text[i];
				}
			}

			return result;
		}


		private void setup_Load(object sender, System.EventArgs e)
		{
			// These controls are hidden on every load, but their values are still saved and
			// loaded.
			this.chkbox_yahoo_yupack.Hide();
			this.chkBox_FormStyle.Hide();
			this.chkCityView.Hide();
			label8.Hide();
			txt_city.Hide();	
			
			// Defaults are set before OpenFile so that any key absent from the ini file keeps
			// them.
			cmbbox_design_list.SelectedIndex = 0;

			cmbbox_from_send_copy.SelectedIndex = 13;
			cmbbox_bank_kind0.SelectedIndex = 0;
			cmbbox_bank_kind1.SelectedIndex = 0;
			cmbbox_bank_kind2.SelectedIndex = 0;
			cmbbox_bank_kind3.SelectedIndex = 0;
			cmbbox_postal_kind.SelectedIndex = 0;
			cmbbox_postal_kind1.SelectedIndex = 0;
			cmbMailProg.SelectedIndex = 0;
			cmbMailPtiority.SelectedIndex = 1;
			cmbboxInitialWindow.SelectedIndex = 0;
			cmbboxPRType.SelectedIndex = 0;
			txt_MngTemplateFile.Text = Application.StartupPath + "\\manage_file\\標準管理ファイル.asmn";

			MailPath00 = "";
			// Only program index 1 has a default path, under the application folder. The others
			// stay empty until loaded or browsed.
			MailPath01 = Application.StartupPath + "\\smail\\smail.exe";
			MailPath02 = "";
			MailPath03 = "";

			// OpenFile returns without changes when the ini file does not exist, so the defaults
			// above remain.
			OpenFile(Application.StartupPath + "\\auction_support.ini");

			// Re-syncs txtMailProgPath with the MailPath slot for the current index, since the
			// loaded paths and selection may have changed after the last SelectedIndexChanged
			// event.
			cmbMailProg_SelectedIndexChanged(null,null);
			// Reads the caller's window size as two lines, then deletes the file so it is used
			// once. Any failure, such as the file not existing, is ignored and leaves SizeX and
			// SizeY as they were.
			try
			{
				StreamReader objStreamReader;
				objStreamReader	= new StreamReader(Path.GetTempPath() + "\\auction_support_setup_data.tmp", System.Text.Encoding.GetEncoding(932));
				SizeX	= objStreamReader.ReadLine();
				SizeY	= objStreamReader.ReadLine();
				objStreamReader.Close();
				File.Delete(Path.GetTempPath() + "\\auction_support_setup_data.tmp");
			}
			catch
			{}
		}

		private void btn_close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 設定ファイルを読み込み、各コントロールに設定する
		/// </summary>
		private void OpenFile(string path)
		{
			string line, key, value;
			int idx;
			Control[] ctrl;

			// A missing file is not an error; nothing on the form is changed.
			if(!File.Exists(path))
			{
				return;
			}

			StreamReader objStreamReader;
			objStreamReader = new StreamReader(path, System.Text.Encoding.GetEncoding(932));
			while((line = objStreamReader.ReadLine()) != null)
			{
				idx = line.IndexOf('=');
				// Skips lines with no '=' or with '=' first, such as the section header. Only the
				// first '=' splits the line, so a value may contain more.
				if(idx <= 0) continue;
				key		= line.Substring(0, idx);
				value	= line.Substring(idx + 1);

				// コントロール名と異なるキー
				if(key == "auction_site")
				{
					// Sets both radio buttons explicitly. Any value other than "yahoo", including
					// an empty one, selects rdo_dena.
					this.rdo_yahoo.Checked	= (value == "yahoo");
					this.rdo_dena.Checked	= (value != "yahoo");
					continue;
				}
				else if(key == "MailProgPath00"){ MailPath00 = value; continue; }
				else if(key == "MailProgPath01"){ MailPath01 = value; continue; }
				else if(key == "MailProgPath02"){ MailPath02 = value; continue; }
				else if(key == "MailProgPath03"){ MailPath03 = value; continue; }
				else if(key == "bgcolor" || key == "title_bgcolor" || key == "title_color" || key == "design_file_name"
					|| key == "MngFileDir" || key == "MngTemplateFile" || key == "IniFileDir") key = "txt_" + key;
				else if(key == "IniFile") key = "txtInifile";
				else if(key == "ChkboxPriorityGeneral") key = "chkbox_priority_general";
				else if(key == "cmbMailPriority") key = "cmbMailPtiority";
				else if(key.EndsWith(".checked")) key = key.Substring(0, key.Length - 8);

				// Names that differ between file and form were translated above, for example
				// "bgcolor" to "txt_bgcolor" and "chkbox_attention.checked" to "chkbox_attention"
				// by cutting the 8-character suffix. Find searches nested controls as well, such
				// as those inside group boxes. Keys with no matching control are skipped, and if
				// several match, only the first is set.
				ctrl = this.Controls.Find(key, true);
				if(ctrl.Length == 0) continue;

				// A combo value that is not an integer makes int.Parse throw. Control types other
				// than these three, such as radio buttons, are left untouched.
				if(ctrl[0] is CheckBox)
				{
					((CheckBox)ctrl[0]).Checked = (value == "True");
				}
				else if(ctrl[0] is ComboBox)
				{
					((ComboBox)ctrl[0]).SelectedIndex = int.Parse(value);
				}
				else if(ctrl[0] is TextBox)
				{
					// The two password keys go back through the same Class1.PasswordEndec used
					// when saving. Other multi-line boxes get their line breaks from
					// Class1.sltxt_to_mltxt, and single-line boxes take the value as it is.
					if(key == "txtPopPassword" || key == "txtYahooPassword") value = Class1.PasswordEndec(value);
					else if(((TextBox)ctrl[0]).Multiline) value = Class1.sltxt_to_mltxt(value);
					ctrl[0].Text = value;
				}
			}
			objStreamReader.Close();
		}

		private void cmbMailProg_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Shows the stored path for the selected program. An index outside 0 to 3, such as -1,
			// leaves the text as it was.
			if(cmbMailProg.SelectedIndex == 0) txtMailProgPath.Text = MailPath00;
			else if(cmbMailProg.SelectedIndex == 1) txtMailProgPath.Text = MailPath01;
			else if(cmbMailProg.SelectedIndex == 2) txtMailProgPath.Text = MailPath02;
			else if(cmbMailProg.SelectedIndex == 3) txtMailProgPath.Text = MailPath03;
		}

		private void btnMailProPath_Click(object sender, System.EventArgs e)
		{
			//ファイルダイアログ
			OpenFileDialog open = new OpenFileDialog();
			open.Filter = "実行ファイル(*.exe)|*.exe|すべてのファイル(*.*)|*.*";
			if(open.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			txtMailProgPath.Text = open.FileName;
			// The chosen file is also stored in the slot for the current index, so switching
			// programs and back shows it again, and saving writes it.
			if(cmbMailProg.SelectedIndex == 0) MailPath00 = open.FileName;
			else if(cmbMailProg.SelectedIndex == 1) MailPath01 = open.FileName;
			else if(cmbMailProg.SelectedIndex == 2) MailPath02 = open.FileName;
			else if(cmbMailProg.SelectedIndex == 3) MailPath03 = open.FileName;
		}

		// 呼び出し元ウィンドウのサイズ
		private void btnGetSize_Click(object sender, System.EventArgs e)
		{
			// SizeX and SizeY come from the temp file read in setup_Load. If that read failed,
			// they keep whatever they held before.
			txtSizeX.Text = SizeX;
			txtSizeY.Text = SizeY;
		}

		// 呼び出し元ウィンドウの位置
		private void btnGetPosition_Click(object sender, System.EventArgs e)
		{
			// Needs the form to have been shown with an Owner; without one, reading Owner.Left
			// throws.
			txtPositionX.Text = this.Owner.Left.ToString();
			txtPositionY.Text = this.Owner.Top.ToString();
		}

		private void btn_design_file_name_Click(object sender, System.EventArgs e)
		{
			//ファイルダイアログ
			OpenFileDialog open = new OpenFileDialog();
			open.InitialDirectory = Application.StartupPath + @"\design_file";
			open.Filter = "デザインファイル(*.asd)|*.asd|すべてのファイル(*.*)|*.*";
			if(open.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			txt_design_file_name.Text = open.FileName;
		}

		private void btn_IniFileDir_Click(object sender, System.EventArgs e)
		{
			//フォルダダイアログ
			FolderBrowserDialog folder = new FolderBrowserDialog();
			// Starts the dialog at the current text, so browsing again begins at the last chosen
			// folder.
			folder.SelectedPath = txt_IniFileDir.Text;
			if(folder.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			txt_IniFileDir.Text = folder.SelectedPath;
		}

		private void btn_MngFileDir_Click(object sender, System.EventArgs e)
		{
			//フォルダダイアログ
			FolderBrowserDialog folder = new FolderBrowserDialog();
			folder.SelectedPath = txt_MngFileDir.Text;
			if(folder.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			txt_MngFileDir.Text = folder.SelectedPath;
		}

		private void btn_MngTemplateFile_Click(object sender, System.EventArgs e)
		{
			//ファイルダイアログ
			OpenFileDialog open = new OpenFileDialog();
			open.InitialDirectory = Application.StartupPath + @"\manage_file";
			open.Filter = "管理ファイル(*.asmn)|*.asmn|すべてのファイル(*.*)|*.*";
			if(open.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			txt_MngTemplateFile.Text = open.FileName;
		}

		private void btnInifile_Click(object sender, System.EventArgs e)
		{
			//ファイルダイアログ
			OpenFileDialog open = new OpenFileDialog();
			// The start folder is set only when a directory has been entered; otherwise the dialog
			// picks its own.
			if(txt_IniFileDir.Text != "")
			{
				open.InitialDirectory = txt_IniFileDir.Text;
			}
			open.Filter = "Auction Support Format(*.acs)|*.acs|すべてのファイル(*.*)|*.*";
			if(open.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			txtInifile.Text = open.FileName;
		}

		// 設定ファイルを選んで読み込む
		private void btn_file_open_Click(object sender, System.EventArgs e)
		{
			//ファイルダイアログ
			OpenFileDialog open = new OpenFileDialog();
			open.InitialDirectory = Application.StartupPath;
			open.Filter = "設定ファイル(*.ini)|*.ini|すべてのファイル(*.*)|*.*";
			if(open.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// Loads the chosen file over the current values, so keys it lacks keep what the form
			// already shows. The path box is then re-synced, as in setup_Load.
			OpenFile(open.FileName);
			cmbMailProg_SelectedIndexChanged(null,null);
		}

		// 振込先・出品者情報のクリア
		private void btn_data_clear_Click(object sender, System.EventArgs e)
		{
			group_data_clear(groupBox8);
			group_data_clear(groupBox9);
			group_data_clear(groupBox10);
		}

		// 支払方法案内のクリア
		private void btn_data_clear_form_Click(object sender, System.EventArgs e)
		{
			group_data_clear(groupBox3);
		}

		private void group_data_clear(GroupBox group)
		{
			// Only direct children of the group are reset: text boxes are emptied, check boxes
			// cleared and combo boxes set to index 0. Controls in nested containers are not
			// reached, and setting index 0 on an empty combo box would throw.
			foreach(Control ctrl in group.Controls)
			{
				if(ctrl is TextBox) ctrl.Text = "";
				else if(ctrl is CheckBox) ((CheckBox)ctrl).Checked = false;
				else if(ctrl is ComboBox) ((ComboBox)ctrl).SelectedIndex = 0;
			}
		}
	}
}
