/*
 * Handles the main form's edit menus, HTML tagging of text fields, numeric input checks, the
 * auction management file and data exchange with helper dialogs and an external program. When the
 * main edit menu or the right-click menu opens, it calls menu_enable, which enables items
 * according to the active control's name. The item handlers then cast ActiveControl to TextBox and
 * act on it, and the right-click handlers forward to the main-menu ones. Text and check handlers
 * set the file_edit flag, and some of them mark a label with "*" when a field holds a line break.
 * Several features pass data to other dialogs or to bidderinfo.exe through code page 932 temporary
 * files in the user's temp directory, and the reading side deletes each file after reading it.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.IO;
using HTML_design;
using System.Text;

namespace auction_support
{
	public partial class Form1 : System.Windows.Forms.Form
	{

		/// <summary>
		/// 編集メニュー許可判定メソッド
		/// アクティブコントロールから判断し、メニュー項目の使い分けを行う。
		/// </summary>
		private void menu_enable()
		{
			// Fields in this first group accept HTML markup, so every edit item and every tagging
			// item (bold, italic, font, center, link, image, HTML edit) is enabled in both menus.
			if( ( ActiveControl.Name == "txt_item_name" ) |
				( ActiveControl.Name == "txt_maker" ) |
				( ActiveControl.Name == "txt_sale_price" ) |
				( ActiveControl.Name == "txtSaleDay" ) |
				( ActiveControl.Name == "txt_buy_time" ) |
				( ActiveControl.Name == "txt_buy_price" ) |
				( ActiveControl.Name == "txt_item_size" ) |
				( ActiveControl.Name == "txt_item_condition" ) |
				( ActiveControl.Name == "txt_item_introduction" ) |
				( ActiveControl.Name == "txt_attention" ) |
				( ActiveControl.Name == "txt_etc_item" ) |
				( ActiveControl.Name == "txt_bank_payment" ) |
				( ActiveControl.Name == "txt_postal_payment" ) |
				( ActiveControl.Name == "txt_exchange_payment" ) |
				( ActiveControl.Name == "txt_etc_payment" ) |
				( ActiveControl.Name == "txt_etc_item" ) |
				( ActiveControl.Name == "txt_city" ) )
			{
				// menuItem13, 14, 15 and 18 and menuItemUndo are the right-click copy, cut, paste,
				// select-all and undo items, whose handlers forward to the menu_ handlers; the
				// cmenu_ items are the right-click tagging items.
				menuItem13.Enabled = true;
				menuItem14.Enabled = true;
				menuItem15.Enabled = true;
				menuItem18.Enabled = true;
				menuItemUndo.Enabled = true;
				cmenu_bold.Enabled = true;
				cmenu_italic.Enabled = true;
				cmenu_font.Enabled = true;
				cmenu_center.Enabled = true;
				cmenu_link.Enabled = true;
				cmenu_img.Enabled = true;
				cmenuHtmlEdit.Enabled = true;
				menu_copy.Enabled = true;
				menu_cut.Enabled =true;
				menu_past.Enabled =true;
				menu_select_all.Enabled =true;
				menu_Undo.Enabled =true;
				menu_bold.Enabled = true;
				menu_italic.Enabled = true;
				menu_font.Enabled = true;
				menu_center.Enabled = true;
				menu_link.Enabled = true;
				menu_img.Enabled = true;
				menuHtmlEdit.Enabled = true;

			}
			else if((ActiveControl.Name == "txt_l_size") |
				(ActiveControl.Name == "txt_w_size") |
				(ActiveControl.Name == "txt_h_size") |
				(ActiveControl.Name == "txt_mini_copy") |
				(ActiveControl.Name == "txt_teikei_copy") |
				(ActiveControl.Name == "txt_teikeigai_copy") |
				(ActiveControl.Name == "txt_book_copy") |
				(ActiveControl.Name == "txt_deliver_record_copy") |
				(ActiveControl.Name == "txt_simple_register_copy") |
				(ActiveControl.Name == "txt_general_register_copy") |
				(ActiveControl.Name == "txtEXPack_copy") |
				(ActiveControl.Name == "txtMailBin_Copy") |
				(ActiveControl.Name == "txt_etc") |
				ActiveControl.Name == "txt_bidder_name" |
				ActiveControl.Name == "txt_bidder_price" |
				ActiveControl.Name == "TxtBidderMailAddr" |
				ActiveControl.Name == "TxtBidderURL" |
				ActiveControl.Name == "txtBitNum" |
				ActiveControl.Name == "txt_bank_name0" |
				ActiveControl.Name == "txt_bank_name1" |
				ActiveControl.Name == "txt_bank_name2" |
				ActiveControl.Name == "txt_bank_name3" |
				ActiveControl.Name == "txt_bank_branch0" |
				ActiveControl.Name == "txt_bank_branch1" |
				ActiveControl.Name == "txt_bank_branch2" |
				ActiveControl.Name == "txt_bank_branch3" |
				ActiveControl.Name == "txt_bank_account_num0" |
				ActiveControl.Name == "txt_bank_account_num1" |
				ActiveControl.Name == "txt_bank_account_num2" |
				ActiveControl.Name == "txt_bank_account_num3" |
				ActiveControl.Name == "txt_bank_account_name0" |
				ActiveControl.Name == "txt_bank_account_name1" |
				ActiveControl.Name == "txt_bank_account_name2" |
				ActiveControl.Name == "txt_bank_account_name3" |
				(ActiveControl.Name == "txt_postal_mark_num") |
				(ActiveControl.Name == "txt_postal_mark_num1") |
				(ActiveControl.Name == "txt_postal_account_number") |
				(ActiveControl.Name == "txt_postal_account_number1") |
				(ActiveControl.Name == "txt_postal_account_name") |
				(ActiveControl.Name == "txt_postal_account_name1") |
				(ActiveControl.Name == "txt_exchange_payment_price") |
				(ActiveControl.Name == "txt_etc_payment_copy") |
				(ActiveControl.Name == "txt_exhibitor_nickname") |
				(ActiveControl.Name == "txt_exhibitor_name") |
				(ActiveControl.Name == "txt_exhibitor_postal_num") |
				(ActiveControl.Name == "txt_exhibitor_telephone") |
				(ActiveControl.Name == "txt_exhibitor_address") | 
				(ActiveControl.Name == "txtExhibit_date") | 
				(ActiveControl.Name == "txtBit_date") | 
				(ActiveControl.Name == "txtMail_date") | 
				(ActiveControl.Name == "txtPay_date") | 
				(ActiveControl.Name == "txtSend_date") | 
				(ActiveControl.Name == "txtEvaluate_date") | 
				(ActiveControl.Name == "txtGeneral_01") | 
				(ActiveControl.Name == "txtGeneral_02") | 
				(ActiveControl.Name == "txtGeneral_03") | 
				(ActiveControl.Name == "txtGeneral_04") |
				(ActiveControl.Name == "txtGeneral_05") | 
				(ActiveControl.Name == "txtGeneral_06") | 
				(ActiveControl.Name == "txtGeneral_07") | 
				(ActiveControl.Name == "txtGeneral_08") | 
				(ActiveControl.Name == "txtGeneral_09") | 
				(ActiveControl.Name == "txtGeneral_10") |
                (ActiveControl.Name == "txt_MngTemplateFile")
				)
			{
					// In this second group text editing stays available, but the tagging and
					// HTML-edit items are off, so no markup can be inserted into fields such as
					// sizes, bank details or dates through the menus.
					menuItem13.Enabled = true;
					menuItem14.Enabled = true;
					menuItem15.Enabled = true;
					menuItem18.Enabled = true;
					menuItemUndo.Enabled = true;
					cmenu_bold.Enabled = false;
					cmenu_italic.Enabled = false;
					cmenu_font.Enabled = false;
					cmenu_center.Enabled = false;
					cmenu_link.Enabled = false;
					cmenu_img.Enabled = false;
					cmenuHtmlEdit.Enabled = false;
					menu_copy.Enabled = true;
					menu_cut.Enabled =true;
					menu_past.Enabled =true;
					menu_select_all.Enabled =true;
					menu_Undo.Enabled =true;
					menu_bold.Enabled = false;
					menu_italic.Enabled = false;
					menu_font.Enabled = false;
					menu_center.Enabled = false;
					menu_link.Enabled = false;
					menu_img.Enabled = false;
					menuHtmlEdit.Enabled = false;
			}
			else if((ActiveControl.Name == "txt_total_size") |
				(ActiveControl.Name == "txt_mini") |
				(ActiveControl.Name == "txt_teikei") |
				(ActiveControl.Name == "txt_teikeigai") |
				(ActiveControl.Name == "txt_book") |
				(ActiveControl.Name == "txt_deliver_record") |
				(ActiveControl.Name == "txt_simple_register") |
				(ActiveControl.Name == "txt_general_register") |
				(ActiveControl.Name == "txtEXPack") |
				(ActiveControl.Name == "txtKuronekoMail") |
				(ActiveControl.Name == "txt_postpack") |
				(ActiveControl.Name == "txtYahooYupack") |
				(ActiveControl.Name == "txt_yamato") |
				(ActiveControl.Name == "txt_nittsu") |
				(ActiveControl.Name == "txt_sagawa") |
				(ActiveControl.Name == "txtThirdClass") |
				(ActiveControl.Name == "txtSeino") |
				(ActiveControl.Name == "txtParcel1") |
				(ActiveControl.Name == "txtParcelPack400") |
				(ActiveControl.Name == "txt_hikyaku_book") |
				(ActiveControl.Name == "txtMiniDiv") |
				(ActiveControl.Name == "txtTeikeiDiv") |
				(ActiveControl.Name == "txtTeikeigaiDiv") |
				(ActiveControl.Name == "txtBookDiv") |
				(ActiveControl.Name == "txtDeliverRecordDiv") |
				(ActiveControl.Name == "txtSimpleRegisterDiv") |
				(ActiveControl.Name == "txtGeneralRegisterDiv") |
				(ActiveControl.Name == "txtKuronekoMailDiv") |
				(ActiveControl.Name == "txtPostpackDiv") |
				(ActiveControl.Name == "txtYahooYupackDiv") |
				(ActiveControl.Name == "txtYamatoDiv") |
				(ActiveControl.Name == "txtNittsuDiv") |
				(ActiveControl.Name == "txtSagawaDiv") |
				(ActiveControl.Name == "txtSeinoDiv") |
				(ActiveControl.Name == "txtParcel1Div") |
				(ActiveControl.Name == "txtThirdClassDiv") |
				(ActiveControl.Name == "txtParcelPack400Div") |
				(ActiveControl.Name == "txt_hikyaku_bookDiv") |
				(ActiveControl.Name == "txtEXPackDiv")
				)
			{
				// In this third group only copy and select all stay on; cut, paste and undo are
				// disabled along with every tagging item, so these fields can be copied from but
				// not changed through the menus.
				menuItem13.Enabled = true;
				menuItem14.Enabled = false;
				menuItem15.Enabled = false;
				menuItem18.Enabled = true;
				menuItemUndo.Enabled = false;
				cmenu_bold.Enabled = false;
				cmenu_italic.Enabled = false;
				cmenu_font.Enabled = false;
				cmenu_center.Enabled = false;
				cmenu_link.Enabled = false;
				cmenu_img.Enabled = false;
				cmenuHtmlEdit.Enabled = false;
				menu_copy.Enabled = true;
				menu_cut.Enabled =false;
				menu_past.Enabled =false;
				menu_select_all.Enabled =true;
				menu_Undo.Enabled =false;
				menu_bold.Enabled = false;
				menu_italic.Enabled = false;
				menu_font.Enabled = false;
				menu_center.Enabled = false;
				menu_link.Enabled = false;
				menu_img.Enabled = false;
				menuHtmlEdit.Enabled = false;
			}
			else
			{
				// Any other active control, including one that is not a TextBox, turns every item
				// off; the click handlers below cast ActiveControl to TextBox, so an item left
				// enabled here would let that cast throw.
				menuItem13.Enabled = false;
				menuItem14.Enabled = false;
				menuItem15.Enabled = false;
				menuItem18.Enabled = false;
				menuItemUndo.Enabled = false;
				cmenu_bold.Enabled = false;
				cmenu_italic.Enabled = false;
				cmenu_font.Enabled = false;
				cmenu_center.Enabled = false;
				cmenu_link.Enabled = false;
				cmenu_img.Enabled = false;
				cmenuHtmlEdit.Enabled = false;
				menu_copy.Enabled = false;
				menu_cut.Enabled =false;
				menu_past.Enabled =false;
				menu_select_all.Enabled =false;
				menu_Undo.Enabled =false;
				menu_bold.Enabled = false;
				menu_italic.Enabled = false;
				menu_font.Enabled = false;
				menu_center.Enabled = false;
				menu_link.Enabled = false;
				menu_img.Enabled = false;
				menuHtmlEdit.Enabled = false;
						
			}
		}

		/// <summary>
		/// menuItem13(コピー)クリックイベント
		/// </summary>
		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			// The right-click items pass null sender and args; the target handlers ignore both and
			// work on ActiveControl.
			menu_copy_Click(null,null);
		}

		/// <summary>
		/// menuItem14(切り取り)クリックイベント
		/// </summary>
		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			menu_cut_Click(null,null);
		}

		/// <summary>
		/// menuItem15(貼り付け)クリックイベント
		/// </summary>
		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			menu_past_Click(null,null);
		}

		/// <summary>
		/// menuItem18(すべて選択)クリックイベント
		/// </summary>
		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			menu_select_all_Click(null,null);
		}

		/// <summary>
		/// menuItemUndo(元に戻す)クリックイベント
		/// </summary>
		private void menuItemUndo_Click(object sender, System.EventArgs e)
		{
			menu_Undo_Click(null,null);
		}
		/// <summary>
		/// menu_select_all(すべて選択)クリックイベント
		/// </summary>
		private void menu_select_all_Click(object sender, System.EventArgs e)
		{
			//全選択
			TextBox Txt;
			// This is a hard cast, so an active control that is not a TextBox throws
			// InvalidCastException; the menu items reach it only after menu_enable has matched a
			// listed field name.
			Txt = (TextBox)this.ActiveControl;
			Txt.SelectAll();
		}
		/// <summary>
		/// menu_copy(コピー)クリックイベント
		/// </summary>
		private void menu_copy_Click(object sender, System.EventArgs e)
		{
			//コピー
			TextBox Txt;
			Txt = (TextBox)this.ActiveControl;
			// Copy, Cut, Paste and Undo in the handlers below are the standard TextBoxBase
			// clipboard and undo operations, applied to whichever field has focus.
			Txt.Copy();

		}
		/// <summary>
		/// menu_cut(切り取り)クリックイベント
		/// </summary>
		private void menu_cut_Click(object sender, System.EventArgs e)
		{
			//カット
			TextBox Txt;
			Txt = (TextBox)this.ActiveControl;
			Txt.Cut();
		}
		/// <summary>
		/// menu_past(貼り付け)クリックイベント
		/// </summary>
		private void menu_past_Click(object sender, System.EventArgs e)
		{
			//貼り付け
			TextBox Txt;
			Txt = (TextBox)this.ActiveControl;
			Txt.Paste();
		}
		/// <summary>
		/// menu_Undo(元に戻す)クリックイベント
		/// </summary>
		private void menu_Undo_Click(object sender, System.EventArgs e)
		{
			//元に戻す
			TextBox Txt;
			Txt = (TextBox)this.ActiveControl;
			Txt.Undo();
		}

		/// <summary>
		/// Ctrl+A で全選択
		/// </summary>
		private void ctrl_a_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.Control == true)
			{
				// KeyCode is compared by its enum name, so "A" matches the A key with or without
				// Shift; the handler then acts on ActiveControl, not on sender.
				if (e.KeyCode.ToString() == "A")
				{
					menu_select_all_Click(null,null);
				}
			}
		}

		/// <summary>
		/// menu_edit(編集)ポップアップイベント
		/// </summary>
		private void menu_edit_Popup(object sender, System.EventArgs e)
		{
			//メニューの項目が有効かどうか
			menu_enable();
		}

		/// <summary>
		/// contextMenu1(右クリックメニュー)ポップアップイベント
		/// </summary>
		private void contextMenu1_Popup(object sender, System.EventArgs e)
		{
			//メニューの項目が有効かどうか
			menu_enable();
		}

		/// <summary>
		/// menu_bold(太字)クリックイベント
		/// </summary>
		private void menu_bold_Click(object sender, System.EventArgs e)
		{
			// Each main-menu tagging item forwards to its right-click counterpart, so each tag
			// string is defined only once.
			cmenu_bold_Click(null,null);
		}

		/// <summary>
		/// menu_itaric(斜体)クリックイベント
		/// </summary>
		private void menu_itaric_Click(object sender, System.EventArgs e)
		{
			cmenu_italic_Click(null,null);
		}

		/// <summary>
		/// menu_font(フォント)クリックイベント
		/// </summary>
		private void menu_font_Click(object sender, System.EventArgs e)
		{
			cmenu_font_Click(null,null);
		}

		/// <summary>
		/// menu_center(中央)クリックイベント
		/// </summary>
		private void menu_center_Click(object sender, System.EventArgs e)
		{
			cmenu_center_Click(null,null);
		}

		/// <summary>
		/// menu_link(リンク)クリックイベント
		/// </summary>
		private void menu_link_Click(object sender, System.EventArgs e)
		{
			cmenu_link_Click(null,null);
		}

		/// <summary>
		/// menu_img(画像)クリックイベント
		/// </summary>
		private void menu_img_Click(object sender, System.EventArgs e)
		{
			// The image item forwards to menuItem11_Click, which is the right-click image handler.
			menuItem11_Click(null,null);		
		}

		/// <summary>
		/// 選択文字列をタグで囲むメソッド
		/// </summary>
		private void tag_insert(string start_tag, string end_tag)
		{
			TextBox Txt;
			Txt = (TextBox)this.ActiveControl;
			// The selection is replaced by itself wrapped in the two tags: selecting "sale" with
			// ("<b>","</b>") gives "<b>sale</b>". With nothing selected, the empty tag pair is
			// inserted at the caret.
			Txt.SelectedText = start_tag + Txt.SelectedText + end_tag;
		}

		/// <summary>
		/// cmenu_bold(太字)クリックイベント
		/// </summary>
		private void cmenu_bold_Click(object sender, System.EventArgs e)
		{
			tag_insert("<b>","</b>");
		}

		/// <summary>
		/// cmenu_italic(斜体)クリックイベント
		/// </summary>
		private void cmenu_italic_Click(object sender, System.EventArgs e)
		{
			tag_insert("<i>","</i>");
		}

		/// <summary>
		/// cmenu_center(中央)クリックイベント
		/// </summary>
		private void cmenu_center_Click(object sender, System.EventArgs e)
		{
			tag_insert("<center>","</center>");
		}

		/// <summary>
		/// cmenu_font(フォント)クリックイベント
		/// </summary>
		private void cmenu_font_Click(object sender, System.EventArgs e)
		{
			//フォントダイアログ(色つき)
			FontDialog fd = new FontDialog();
			// ShowColor adds the colour picker, so the chosen colour can go into the tag.
			fd.ShowColor = true;

			// Cancelling the dialog leaves the text unchanged.
			if (fd.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			//色は #RRGGBB
			string color = "#" + fd.Color.R.ToString("X2") + fd.Color.G.ToString("X2") + fd.Color.B.ToString("X2");
			// Each channel becomes two uppercase hex digits: R=255, G=0, B=128 gives "#FF0080".
			// Only the face name and the colour go into the tag; the size and style chosen in the
			// dialog are not used.
			tag_insert("<font face=\"" + fd.Font.Name + "\" color=\"" + color + "\">","</font>");
		}

		/// <summary>
		/// cmenu_link(リンク)クリックイベント
		/// </summary>
		private void cmenu_link_Click(object sender, System.EventArgs e)
		{
			//リンクタグ設定画面オープン
			link_form link = new link_form();
			// link_form runs modally; whatever it leaves in auction_support_tag_file.tmp is read
			// below, and if that file does not exist afterwards nothing is inserted.
			link.ShowDialog(this);

			//作成したタグを貰い受ける
			if (File.Exists(System.IO.Path.GetTempPath() + @"\auction_support_tag_file.tmp"))
			{
				StreamReader sr = new StreamReader(System.IO.Path.GetTempPath() + @"\auction_support_tag_file.tmp",Encoding.GetEncoding(932));
				string tag = sr.ReadToEnd();
				sr.Close();
				// The file is deleted after it is read, so a later click cannot pick up an old
				// tag; its text is placed before the selection and "</a>" after it.
				File.Delete(System.IO.Path.GetTempPath() + @"\auction_support_tag_file.tmp");
				tag_insert(tag,"</a>");
			}
		}

		/// <summary>
		/// cmenu_img(画像)クリックイベント
		/// 選択文字列を画像のアドレスとする
		/// </summary>
		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			// The selected text becomes the src value: selecting pic.jpg gives <img
			// src="pic.jpg">. With no selection, an empty src is inserted.
			tag_insert("<img src=\"","\">");
		}

		/// <summary>
		/// メールテンプレートファイルをコンボボックスに追加するメソッド
		/// </summary>
		private bool mail_template_check()
		{
			// Fills cmbbox_mail_template with one entry per *.ast file in template_file under the
			// startup directory, and stores each file's full path in template_name at the same
			// index, so a combo index selects the matching path. If the directory is missing or
			// holds no *.ast file, it shows an error and returns false; otherwise it returns true.
			StreamReader Sr;
			string readbuf;
			bool template_check = false;
			int tmp_cnt = 0,cmb_i=0;
			//メール文面テンプレートを読み込む
			//テンプレートディレクトリが存在するかチェック
			if(!Directory.Exists(Application.StartupPath + "\\template_file"))
			{
				MessageBox.Show("メールテンプレート用ディレクトリが見つかりません。"
					+ "\nアプリケーションファイルのあるディレクトリに template_file ディレクトリを作成してください。",
					"初期化処理 - AuctionSupport",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}
			//テンプレートのチェック
			DirectoryInfo tdir = new DirectoryInfo(Application.StartupPath + "\\template_file");
			if(tdir.GetFiles("*.ast").Length == 0)
			{
				MessageBox.Show("メールテンプレートファイルが見つかりません。"
					+ "\nアプリケーションファイルのあるディレクトリに template_file ディレクトリ内にテンプレートファイルを用意してください。",
					"初期化処理 - AuctionSupport",MessageBoxButtons.OK,MessageBoxIcon.Error);
				return false;
			}

			//コンボボックスにファイルを列挙
			foreach (FileInfo fl in tdir.GetFiles("*.ast"))
			{
				try
				{
					// If this store throws, the catch shows a warning and ends the scan; files
					// already handled keep their combo entries and paths.
					template_name[tmp_cnt] = tdir + "\\" + fl.Name;
				}
				catch(Exception )
				{
					MessageBox.Show("展開できるメールテンプレートファイルの数を超えました。"
						+ "\n100以上のテンプレートは開くことができません。",
						"初期化処理 - AuctionSupport",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					break;
				}
				//ファイルのオープンとコンボボックスへの追加
				Sr = new StreamReader(template_name[tmp_cnt],Encoding.GetEncoding(932));
				while(true)
				{
					//テンプレートが現れるまでループ
					readbuf = Sr.ReadLine();
					// If the file ends before a name is found, a placeholder with a running number
					// is added instead, so this file still gets exactly one combo item and the
					// combo stays aligned with template_name.
					if(readbuf == null)
					{
						//テンプレートを見つけられなかったら名称無しを追加
						cmbbox_mail_template.Items.Add("名称無し[" + cmb_i + "]");
						template_check = false;
						cmb_i++;
						break;
					}
					//テンプレートが見つかったらテンプレート名を登録
					if(readbuf == "`テンプレート名")
					{
						//check on
						template_check = true;
					}
					else if(template_check)
					{
						//テンプレート名の次の行の値を要素に追加
						cmbbox_mail_template.Items.Add(readbuf);
						// The line right after the marker line becomes the display name; if the
						// marker is the last line, the next read returns null and the placeholder
						// branch runs.
						template_check = false;
						break;
					}
				}
				//クローズ
				Sr.Close();
				tmp_cnt++;
				// The counter is checked after each file is handled, so the loop stops with an
				// information message once 101 files have been processed.
				if(tmp_cnt > 100)
				{
					MessageBox.Show("展開できるメールテンプレートファイルの数を超えました。"
						+ "\n100以上のテンプレートは開くことができません。",
						"初期化処理 - AuctionSupport",MessageBoxButtons.OK,MessageBoxIcon.Information);
					break;
				}
			}			

			//コンボボックスの０番目を選択状態にする
			cmbbox_mail_template.SelectedIndex = 0;
			return true;

		}
		/// <summary>
		/// 編集ファイルを更新
		/// </summary>
		private void file_edit_true()
		{
			// Marks the data as changed; every text and check handler here calls this before doing
			// its own work.
			file_edit = true;
		}

		/// <summary>
		/// file_edit_TextChanged(編集ファイルが更新された場合)
		/// </summary>
		private void file_edit_TextChanged(object sender, System.EventArgs e)
		{
			//編集ファイルを更新
			file_edit_true();

			//テキストボックスの改行を確認
			string num;
			// This uses ActiveControl rather than sender, so the label updated belongs to the
			// field with focus. If focus is not on a TextBox, the cast throws and the empty catch
			// skips the marker update; file_edit has already been set by then.
			try
			{
				TextBox tbox;
				tbox = (TextBox)this.ActiveControl;
				if(ChkMultiLine(tbox.Text))
				{
					// The label beside a field shows "*" when its text contains a line break and a
					// blank otherwise; ChkMultiLine looks for '\n'.
					num = "*";
				}
				else
				{
					num = " ";
				}

				// txt_item_name is not in this list; its own handler passes the box to
				// EditTextChange instead.
				if(tbox.Name == "txt_sale_price")
				{
					LblSalePrice.Text = num;
				}
				else if(tbox.Name == "txt_maker")
				{
					LblMaker.Text = num;
				}
				else if(tbox.Name == "txt_buy_time")
				{
					LblBuyTime.Text = num;
				}
				else if(tbox.Name == "txt_buy_price")
				{
					LblBuyPrice.Text = num;
				}
				else if(tbox.Name == "txt_item_size")
				{
					LblItemSize.Text = num;
				}
				else if(tbox.Name == "txt_item_introduction")
				{
					LblItemIntroduction.Text = num;
				}
				else if(tbox.Name == "txt_item_condition")
				{
					LblItemCondition.Text = num;
				}
				else if(tbox.Name == "txt_attention")
				{
					LblAttention.Text = num;
				}
				else if(tbox.Name == "txt_bank_payment")
				{
					lblBankPayment.Text = num;
				}
				else if(tbox.Name == "txt_postal_payment")
				{
					lblPostalPayment.Text = num;
				}
				else if(tbox.Name == "txt_exchange_payment")
				{
					lblExchangePayment.Text = num;
				}
				else if(tbox.Name == "txt_etc_payment")
				{
					lblEtcPayment.Text = num;
				}
				else if(tbox.Name == "txtGeneral_01")
				{
					lblGen01.Text = num;
				}
				else if(tbox.Name == "txtGeneral_02")
				{
					lblGen02.Text = num;
				}
				else if(tbox.Name == "txtGeneral_03")
				{
					lblGen03.Text = num;
				}
				else if(tbox.Name == "txtGeneral_04")
				{
					lblGen04.Text = num;
				}
				else if(tbox.Name == "txtGeneral_05")
				{
					lblGen05.Text = num;
				}
				else if(tbox.Name == "txtGeneral_06")
				{
					lblGen06.Text = num;
				}
				else if(tbox.Name == "txtGeneral_07")
				{
					lblGen07.Text = num;
				}
				else if(tbox.Name == "txtGeneral_08")
				{
					lblGen08.Text = num;
				}
				else if(tbox.Name == "txtGeneral_09")
				{
					lblGen09.Text = num;
				}
				else if(tbox.Name == "txtGeneral_10")
				{
					lblGen10.Text = num;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// file_edit_TextChangedメソッド用変換
		/// </summary>
		private void EditTextChange(TextBox tbox)
		{
			//テキストボックスの改行を確認
			string num;

			// Uses the same marker logic as file_edit_TextChanged, but the box is passed in, so
			// the result does not depend on focus, and this version also covers txt_item_name.
			try
			{
				if(ChkMultiLine(tbox.Text))
				{
					num = "*";
				}
				else
				{
					num = " ";
				}

				if(tbox.Name == "txt_item_name")
				{
					LblItemName.Text = num;
				}
				else if(tbox.Name == "txt_sale_price")
				{
					LblSalePrice.Text = num;
				}
				else if(tbox.Name == "txt_maker")
				{
					LblMaker.Text = num;
				}
				else if(tbox.Name == "txt_buy_time")
				{
					LblBuyTime.Text = num;
				}
				else if(tbox.Name == "txt_buy_price")
				{
					LblBuyPrice.Text = num;
				}
				else if(tbox.Name == "txt_item_size")
				{
					LblItemSize.Text = num;
				}
				else if(tbox.Name == "txt_item_introduction")
				{
					LblItemIntroduction.Text = num;
				}
				else if(tbox.Name == "txt_item_condition")
				{
					LblItemCondition.Text = num;
				}
				else if(tbox.Name == "txt_attention")
				{
					LblAttention.Text = num;
				}
				else if(tbox.Name == "txt_bank_payment")
				{
					lblBankPayment.Text = num;
				}
				else if(tbox.Name == "txt_postal_payment")
				{
					lblPostalPayment.Text = num;
				}
				else if(tbox.Name == "txt_exchange_payment")
				{
					lblExchangePayment.Text = num;
				}
				else if(tbox.Name == "txt_etc_payment")
				{
					lblEtcPayment.Text = num;
				}
				else if(tbox.Name == "txtGeneral_01")
				{
					lblGen01.Text = num;
				}
				else if(tbox.Name == "txtGeneral_02")
				{
					lblGen02.Text = num;
				}
				else if(tbox.Name == "txtGeneral_03")
				{
					lblGen03.Text = num;
				}
				else if(tbox.Name == "txtGeneral_04")
				{
					lblGen04.Text = num;
				}
				else if(tbox.Name == "txtGeneral_05")
				{
					lblGen05.Text = num;
				}
				else if(tbox.Name == "txtGeneral_06")
				{
					lblGen06.Text = num;
				}
				else if(tbox.Name == "txtGeneral_07")
				{
					lblGen07.Text = num;
				}
				else if(tbox.Name == "txtGeneral_08")
				{
					lblGen08.Text = num;
				}
				else if(tbox.Name == "txtGeneral_09")
				{
					lblGen09.Text = num;
				}
				else if(tbox.Name == "txtGeneral_10")
				{
					lblGen10.Text = num;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// txt_item_name(商品名)テキスト変更イベント
		/// </summary>
		private void txt_item_name_TextChanged(object sender, System.EventArgs e)
		{
			//編集ファイルを更新
			file_edit_true();
			EditTextChange(txt_item_name);

			//商品名の文字数(全角)をカウント
			Encoding sjis = Encoding.GetEncoding("Shift_JIS");
			// Counts the name in full-width units: the Shift_JIS byte length halved and rounded
			// up, since full-width characters take two bytes and half-width ones take one. For
			// example, "あいう" (6 bytes) gives 3, "テレビA" (7 bytes) gives 3 + 1 = 4, and "ABC" (3
			// bytes) gives 1 + 1 = 2.
			txtTitleNum.Text = ((sjis.GetByteCount(txt_item_name.Text) / 2) + (sjis.GetByteCount(txt_item_name.Text) % 2)).ToString();
		}

		/// <summary>
		/// CheckedBoxがチェックされた時の処理
		/// </summary>
		private void ManageFinish_CheckedChanged(object sender, System.EventArgs e)
		{
			// A shared CheckedChanged handler for the six progress check boxes; it stamps the
			// matching date box when a box is checked.
			System.Windows.Forms.CheckBox chbox = null;
			System.Windows.Forms.TextBox tbox = null;
	
			//編集ファイルを更新
			file_edit_true();

			//日付が入力されているかどうかのチェック
			//日付が入力されていなければ、日付を入力する
			for (int i=0; i<=5; i++)
			{
				// The switch pairs each check box with its date box, six pairs for i = 0..5.
				switch (i)
				{
					case 0 : chbox = chkboxExhibit_finish ; tbox = txtExhibit_date ; break;
					case 1 : chbox = chkboxBit_finish ; tbox = txtBit_date ; break;
					case 2 : chbox = chkboxMail_finish ; tbox = txtMail_date ; break;
					case 3 : chbox = chkboxPay_finish ; tbox = txtPay_date ; break;
					case 4 : chbox = chkboxSend_finish ; tbox = txtSend_date ; break;
					case 5 : chbox = chkboxEvaluate_finish ; tbox = txtEvaluate_date ; break;
				}
				// Only the pair whose check box raised the event is handled, and the loop stops
				// there; an unmatched sender changes nothing beyond file_edit.
				if (sender.Equals(chbox))
				{
					// A date is filled in only when the box becomes checked and its date box is
					// empty, so an existing date is kept, and unchecking leaves the date in place.
					// The value comes from Class1.GetDate.
					if (((chbox.Checked)&&(tbox.Text == "")))
					{
						tbox.Text = Class1.GetDate();
					}
					break;
				}
			}
		}

		/// <summary>
		/// 数値データに変換できるか判断。
		/// </summary>
		private void IntCheck_TextChanged(object sender, System.EventArgs e)
		{
			// A shared TextChanged handler for the numeric fields: sender selects the box and the
			// field name shown in the error message.
			String msg = "";
			TextBox Txt = null;

			//編集ファイルを更新
			file_edit_true();

			if(sender.Equals(txt_l_size))
			{
				Txt = this.txt_l_size;
				msg = "長さデータ";
			}
			else if(sender.Equals(txt_w_size))
			{
				Txt = this.txt_w_size;
				msg = "幅データ";
			}					
			else if(sender.Equals(txt_h_size))
			{
				Txt = this.txt_h_size;
				msg = "厚さデータ";
			}					
			else if(sender.Equals(txt_mini_copy))
			{
				Txt = this.txt_mini_copy;
				msg = "ミニレター送料";
			}					
			else if(sender.Equals(txt_teikei_copy))
			{
				Txt = this.txt_teikei_copy;
				msg = "定形郵便送料";
			}					
			else if(sender.Equals(txt_teikeigai_copy))
			{
				Txt = this.txt_teikeigai_copy;
				msg = "定形外郵便送料";
			}					
			else if(sender.Equals(txt_book_copy))
			{
				Txt = this.txt_book_copy;
				msg = "ゆうメール送料";
			}					
			else if(sender.Equals(txt_deliver_record_copy))
			{
				Txt = this.txt_deliver_record_copy;
				msg = "特定記録送料";
			}					
			else if(sender.Equals(txt_simple_register_copy))
			{
				Txt = this.txt_simple_register_copy;
				msg = "簡易書留送料";
			}					
			else if(sender.Equals(txt_general_register_copy))
			{
				Txt = this.txt_general_register_copy;
				msg = "一般書留送料";
			}		
			else if(sender.Equals(txt_etc))
			{
				Txt = this.txt_etc;
				msg = "その他発送方法送料";
			}					
			else if(sender.Equals(txt_bidder_price))
			{
				Txt = this.txt_bidder_price;
				msg = "落札金額";
			}
			else if(sender.Equals(txt_exchange_payment_price))
			{
				Txt = this.txt_exchange_payment_price;
				msg = "代引手数料";
			}
			else if(sender.Equals(txtEXPack_copy))
			{
				Txt = this.txtEXPack_copy;
				msg = "EXPACK500";
			}
			else if(sender.Equals(txtMailBin_Copy))
			{
				Txt = this.txtMailBin_Copy;
				msg = "クロネコメール便";
			}
			
			// If a non-digit is found, the message is shown and the box is cleared; clearing
			// raises TextChanged again with empty text, which passes the check, so the cycle stops
			// there.
			if(!(integral_number_chk(Txt.Text,msg + "は整数（半角）を入力してください。","入力文字エラー")))
			{
				Txt.Text = "";
			}
		}

		/// <summary>
		/// 整数（半角）かどうか判断。空欄は可。
		/// </summary>
		private bool integral_number_chk(string text, string message, string caption)
		{
			// Only ASCII '0'..'9' pass: "120" is accepted, while "-5", "1.5", "1,000" and
			// full-width digits fail at their first bad character. An empty string skips the loop
			// and is accepted. The message box is shown here, so callers only decide what to do
			// with the field.
			for(int i = 0 ; i < text.Length ; i++)
			{
				if((text[i] < '0') || (text[i] > '9'))
				{
					MessageBox.Show(message,caption);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Selectionプロパティがサポートされているかどうか調べる
		/// </summary>
		private bool check_Selection()
		{
			//取り扱い不可。テキストボックスをプログラムで書き換えることによって逃げる（普遍的な逃げ方だな…）

			string buf = this.txt_item_name.Text;
			// Writes a three-character test string into txt_item_name, selects all and compares
			// SelectionLength with 3; a result of 3 is taken to mean that selection works. The
			// original text is restored on both paths.
			this.txt_item_name.Text = "テスト";
			this.txt_item_name.SelectAll();

			if (this.txt_item_name.SelectionLength == 3)
			{
				this.txt_item_name.Text = buf;
				return true;
			}
			else
			{
				this.txt_item_name.Text = buf;
				return false;
			}
		}

		private void BtnGetBidderInfo_Click(object sender, System.EventArgs e)
		{	
			// When BidInfoCookie is set, bidderinfo.exe fetches the data itself; otherwise the URL
			// is passed to bidinfo_form through a temp file. Both paths then read
			// AuctionSupportBidderInfo.tmp from the temp directory, the same name passed to the
			// program with -sf.
			if (this.BidInfoCookie)
			{
				string option;
				if (this.YahooID.ToString()== "")
				{
					MessageBox.Show("YahooIDが未入力です。\r\n環境設定 => 落札案内メール設定 => 『Yahoo! Japan ID』欄にYahooIDを設定してください。","未入力エラー",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;	
				}
				// The URL, ID and password each go through QuoteArgument, so spaces or quotes in
				// them still arrive as one argument each; the other switches are fixed.
				option = "-a=" + QuoteArgument(this.TxtBidderURL.Text) + " -u=" + QuoteArgument(this.YahooID.ToString()) + " -p=" + QuoteArgument(this.YahooPassword.ToString()) + " -s= -n=80 -t=50000 -c=1 -sd=TempPath -sf=AuctionSupportBidderInfo.tmp";
				try
				{
					Process p = new Process();
					p.StartInfo.FileName = Application.StartupPath + @"\bidderinfo\bidderinfo.exe";
					p.StartInfo.Arguments = option;
					p.Start();
					// WaitForExit blocks the form until the program ends, so its result file is
					// complete before it is read below. If the program fails to start, only a
					// warning is shown, and the read below then reports failure when no result
					// file exists.
					p.WaitForExit();
				}
				catch
				{
					MessageBox.Show("落札者情報取得プログラムが起動できませんでした。\n","落札者情報取得 - AuctionSupport",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				}

			}

			else
			{			
				string bidder_url;
				// The URL is written with a trailing CRLF in code page 932, and this file is
				// written before the empty-ID check; bidinfo_form is opened only after it exists.
				bidder_url = this.TxtBidderURL.Text + "\r\n";
				//URL格納
				StreamWriter sw = new StreamWriter(System.IO.Path.GetTempPath()+"\\AuctionSupportBidderURL.tmp",false, System.Text.Encoding.GetEncoding(932));
				sw.Write(bidder_url);
				sw.Close();

				if (this.TxtBidderURL.Text == "")
				{
					MessageBox.Show("オークションIDが未入力です。","未入力エラー",MessageBoxButtons.OK,MessageBoxIcon.Information);
					return;	
				}
				//落札者情報取得書式設定画面オープン
				bidinfo_form bidinfo_form = new bidinfo_form();
				bidinfo_form.ShowDialog(this); 
			}
			
			//取得した落札情報をセットする
			try
			{
				// The result file is read as five lines in fixed order into TxtBidderURL,
				// txt_bidder_name, TxtBidderMailAddr, txt_bidder_price and txtBitNum, then
				// deleted. A missing file throws before any field changes, and the catch shows a
				// failure message.
				StreamReader sr = new StreamReader(System.IO.Path.GetTempPath()+"\\AuctionSupportBidderInfo.tmp",Encoding.GetEncoding(932));
			
				this.TxtBidderURL.Text = sr.ReadLine();
				this.txt_bidder_name.Text = sr.ReadLine();
				this.TxtBidderMailAddr.Text = sr.ReadLine();
				this.txt_bidder_price.Text = sr.ReadLine();
				this.txtBitNum.Text = sr.ReadLine();
				sr.Close();
				File.Delete(System.IO.Path.GetTempPath()+"\\AuctionSupportBidderInfo.tmp");
			}
			catch
			{
				MessageBox.Show("落札者情報取得に失敗しました。","落札者情報取得",MessageBoxButtons.OK,MessageBoxIcon.Information);
			}	
		}

		/// <summary>
		/// コマンドライン引数を1つの値として渡せるように引用符で囲む
		/// </summary>
		private static string QuoteArgument(string value)
		{
			// Builds one argument using Windows command-line quoting: backslashes are counted and
			// doubled only when they come before a quote or the closing quote. For example, a"b
			// becomes "a\"b", a\"b becomes "a\\\"b", C:\dir\ becomes "C:\dir\\", and null or empty
			// becomes "".
			if (value == null)
			{
				value = "";
			}
			StringBuilder sb = new StringBuilder();
			sb.Append('"');
			int backslashes = 0;
			foreach (char ch in value)
			{
				if (ch == '\\')
				{
					backslashes++;
					continue;
				}
				if (ch == '"')
				{
					// Backslashes before a literal quote are doubled, and one more backslash
					// escapes the quote itself.
					sb.Append('\\', backslashes * 2 + 1);
				}
				else
				{
					// Backslashes followed by an ordinary character are written unchanged.
					sb.Append('\\', backslashes);
				}
				backslashes = 0;
				sb.Append(ch);
			}
			// Trailing backslashes are doubled so that the closing quote is not escaped.
			sb.Append('\\', backslashes * 2);
			sb.Append('"');
			return sb.ToString();
		}

		/// <summary>
		/// オークションIDからオークションページのURLを作成
		/// </summary>
		private string GetYahooURL(string id)
		{
			// Any value starting with "http" is returned unchanged as a full URL; any other value,
			// such as an auction ID, is appended to the fixed auction page prefix. A null id
			// throws.
			if (id.StartsWith("http"))
			{
				return id;
			}
			return "https://page.auctions.yahoo.co.jp/jp/auction/" + id;
		}

		/// <summary>
		/// btn_MngTemplateFile(取り込み先テンプレートファイル名登録)クリックイベント
		/// </summary>
		private void btn_MngTemplateFile_Click(object sender, System.EventArgs e)
		{
			//ファイルダイアログ
			OpenFileDialog open = new OpenFileDialog();

			if(this.txt_MngTemplateFile.Text == "")
			{
				// If no file has been chosen yet, the dialog opens in manage_file under the
				// startup directory; otherwise the stored text, a file path, is used as the
				// starting location.
				open.InitialDirectory = Application.StartupPath + @"\manage_file";
			}
			else
			{
				open.InitialDirectory = this.txt_MngTemplateFile.Text;
			}

			//拡張子の指定
			open.Filter = "管理ファイル(*.asmn)|*.asmn|すべてのファイル(*.*)|*.*";

			if (open.ShowDialog() != DialogResult.OK)
			{
				// Cancelling keeps the current file name.
				return;
			}
			//保存ディレクトリ名の取得
			this.txt_MngTemplateFile.Text = open.FileName.ToString();			
		}

		/// <summary>
		/// btnDesignFile(デザインファイル参照)クリックイベント
		/// </summary>
		private void btnDesignFile_Click(object sender, System.EventArgs e)
		{
			//ファイルダイアログ
			OpenFileDialog open = new OpenFileDialog();
			open.InitialDirectory = Application.StartupPath + @"\design_file";

			//拡張子の指定
			open.Filter = "デザインファイル(*.asd)|*.asd|すべてのファイル(*.*)|*.*";

			if (open.ShowDialog() != DialogResult.OK)
			{
				// Cancelling keeps the current design file name.
				return;
			}
			this.txtDesignfile.Text = open.FileName.ToString();
		}

		/// <summary>
		/// btnCSV(CSV出力)クリックイベント
		/// 管理ファイルに現在の商品を1行追加する
		/// </summary>
		private void btnCSV_Click(object sender, System.EventArgs e)
		{
			// The target is the path in txt_MngTemplateFile; if that file does not exist, nothing
			// is written.
			if(!File.Exists(this.txt_MngTemplateFile.Text))
			{
				MessageBox.Show("管理ファイルが見つかりません。\n" + this.txt_MngTemplateFile.Text,"CSV出力 - AuctionSupport",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			//商品名は1行目のみ
			string item_name = this.txt_item_name.Text;
			if(item_name.IndexOf('\r') != -1)
			{
				// Only the text before the first '\r' is kept, so "Camera\r\nused" becomes
				// "Camera"; the first column is current_file_name.
				item_name = item_name.Substring(0,item_name.IndexOf('\r'));
			}

			//ファイル名,商品名,落札者名,落札金額,出品日,落札日,メール日,入金日,発送日,評価日
			string csv = current_file_name + "," + item_name + "," + this.txt_bidder_name.Text + "," + this.txt_bidder_price.Text
				+ "," + this.txtExhibit_date.Text + "," + this.txtBit_date.Text + "," + this.txtMail_date.Text
				+ "," + this.txtPay_date.Text + "," + this.txtSend_date.Text + "," + this.txtEvaluate_date.Text + "\r\n";

			// The file is opened in append mode with code page 932, matching the reader in
			// btnListView; each click adds one CRLF-terminated row, so clicking twice adds the
			// item twice.
			StreamWriter sw = new StreamWriter(this.txt_MngTemplateFile.Text,true,Encoding.GetEncoding(932));
			sw.Write(csv);
			sw.Close();
		}

		/// <summary>
		/// btnListView(一覧表示)クリックイベント
		/// 管理ファイルの内容を一覧で表示する
		/// </summary>
		private void btnListView_Click(object sender, System.EventArgs e)
		{
			string readbuf;

			if(!File.Exists(this.txt_MngTemplateFile.Text))
			{
				MessageBox.Show("管理ファイルが見つかりません。\n" + this.txt_MngTemplateFile.Text,"一覧表示 - AuctionSupport",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			ListView list = new ListView();
			list.View = View.Details;
			list.Dock = DockStyle.Fill;

			StreamReader sr = new StreamReader(this.txt_MngTemplateFile.Text,Encoding.GetEncoding(932));
			//1行目は項目名
			readbuf = sr.ReadLine();
			// The first line of the management file supplies the column headers, and the rows
			// appended by btnCSV follow it; an empty file gives a list with no columns.
			if(readbuf != null)
			{
				foreach(string column in readbuf.Split(','))
				{
					list.Columns.Add(column,100,HorizontalAlignment.Left);
				}
			}
			while((readbuf = sr.ReadLine()) != null)
			{
				// Blank lines are skipped; every other line becomes one row, with its
				// comma-separated parts filling the columns in order.
				if(readbuf != "")
				{
					list.Items.Add(new ListViewItem(readbuf.Split(',')));
				}
			}
			sr.Close();

			Form list_form = new Form();
			list_form.Text = "一覧表示 - AuctionSupport";
			list_form.Size = new System.Drawing.Size(800,400);
			list_form.Controls.Add(list);
			list_form.ShowDialog(this);
			// The list form is built in code and shown modally; Dispose after ShowDialog releases
			// it together with the ListView it holds.
			list_form.Dispose();
		}

		/// <summary>
		/// menuHtmlEdit(簡易HTMLエディット)クリックイベント
		/// </summary>
		private void menuHtmlEdit_Click(object sender, System.EventArgs e)
		{	
			string buf;
			TextBox Txt;
			// Sends the focused box's text to HtmlEdit through a temp file whose first line is the
			// check_Selection result and whose remaining lines are the text. The edited text is
			// read back from AuctionSupport_HtmlEditotFile.tmp, replaces the whole box, and that
			// file is then deleted.
			Txt = (TextBox)this.ActiveControl;
			
			//Selectionプロパティがサポートされているかどうか調べる
			buf = check_Selection().ToString() + "\r\n";
			// bool.ToString gives "True" or "False", so the first line is one of those two words.
			// Txt was taken before check_Selection rewrote txt_item_name, and that box's original
			// text has been restored by the time it is read here.
			buf += Txt.Text;
			//	１行目　Selectionのできるなし
			//	２行目以降　書式を変換したい文字列
			StreamWriter sw = new StreamWriter(System.IO.Path.GetTempPath()+"\\AuctionSupport_HtmlEditFile.tmp",false, System.Text.Encoding.GetEncoding(932));
			sw.Write(buf);
			sw.Close();
			HtmlEdit Hed = new HtmlEdit();
			// HtmlEdit runs modally, so its output exists before the read below.
			Hed.ShowDialog(this);

			//変換した文字列を貰い受ける
			buf= "";
			try
			{
				// If the result file cannot be opened or read, the empty catch leaves the box
				// unchanged.
				StreamReader sr = new StreamReader(System.IO.Path.GetTempPath()+"\\AuctionSupport_HtmlEditotFile.tmp",Encoding.GetEncoding(932));
				buf = sr.ReadToEnd();
				Txt.Text = buf;
				sr.Close();
				File.Delete(System.IO.Path.GetTempPath()+"\\AuctionSupport_HtmlEditotFile.tmp");
			}
			catch
			{
			}
		}

		/// <summary>
		/// cmenuHtmlEdit(簡易HTMLエディット)クリックイベント
		/// </summary>
		private void cmenuHtmlEdit_Click(object sender, System.EventArgs e)
		{
			// The right-click item runs the same hand-off as the main-menu item.
			menuHtmlEdit_Click(null,null);
		}
		/// <summary>
		/// ChkMultiLine(テキストボックスの改行を確認)メソッド
		/// </summary>
		private bool ChkMultiLine(string text)
		{
			// Returns true at the first '\n', so "a\r\nb" counts as multi-line while a lone '\r'
			// does not; empty text returns false.
			for(int i = 0 ; i < text.Length ; i++)
			{
				if(text[i] == '\n')
				{
					return true;
				}
			}
			return false;
		}
	}
}
