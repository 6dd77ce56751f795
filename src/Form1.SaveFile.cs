/*
 * Turns the form's whole state into a text file of key=value lines, and guards every action that
 * would drop unsaved edits. SaveFile reads the controls one by one into a single string, then
 * writes that string to current_file_name in one pass. The menu and toolbar handlers call SaveFile
 * and, on success, clear the shared flags file_edit and new_file and put the bare file name in the
 * title bar. new_file decides whether a plain save must first ask for a path. file_edit decides
 * whether file_save_check asks the user before a new file, an open, a drop or a close goes ahead,
 * and opening hands the chosen path to OpenFile.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Web;
namespace auction_support
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Returns false only when the save-as dialog is dismissed; every other path writes the
		/// file and returns true. With saveas false no dialog appears and current_file_name is used
		/// as it stands, so it must already hold a path. Callers pass new_file here so that the
		/// first save of an unnamed document acts like save-as. Clearing file_edit and retitling
		/// the window is left to the caller.
		/// </summary>
		private bool SaveFile(bool saveas)
		{
			// content starts empty and gains one "key=value\r\n" entry per control, in the fixed
			// order below. The key is a literal string, not read from the control, so the file
			// records the key even where it differs from the control's name.
			string content = "";
			StreamWriter objStreamWriter;
			// Only save-as asks for a path. A plain save overwrites whatever file
			// current_file_name names.
			if (saveas == true) {
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.Filter = "Auction Support Format(*.acs)|*.acs|すべてのファイル(*.*)|*.*";
				// The starting folder is set only when inifile_dir has text; with null or an empty
				// string the dialog chooses its own default.
				if (inifile_dir != null && inifile_dir != "") {
					sfd.InitialDirectory = inifile_dir;
				}
				// Cancelling returns before anything is built or written and leaves
				// current_file_name as it was. Callers read that false as "not saved", so
				// file_edit stays set.
				if (sfd.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
					return false;
				}
				// The new path replaces current_file_name before writing, so later plain saves and
				// the title bar use it.
				current_file_name = sfd.FileName;
			}
			// A fixed version entry always comes first, ahead of every control value.
			content += "auctionsupport_version=" + "096" + "\r\n";
			// The size fields are written as their raw Text, with no number check. For example, a
			// length box holding 30 gives the line "txt_l_size=30".
			content = content + "txt_l_size=" + txt_l_size.Text + "\r\n";
			content = content + "txt_w_size=" + txt_w_size.Text + "\r\n";
			content = content + "txt_h_size=" + txt_h_size.Text + "\r\n";
			content = content + "txt_mini.txt=" + txt_mini.Text + "\r\n";
			content = content + "txt_teikei.txt=" + txt_teikei.Text + "\r\n";
			content = content + "txt_teikeigai.txt=" + txt_teikeigai.Text + "\r\n";
			content = content + "txt_book.txt=" + txt_book.Text + "\r\n";
			content = content + "txt_postpack.txt=" + txt_postpack.Text + "\r\n";
			content = content + "txtYahooYupack.txt=" + txtYahooYupack.Text + "\r\n";
			content = content + "txt_deliver_record.txt=" + txt_deliver_record.Text + "\r\n";
			content = content + "txt_simple_register.txt=" + txt_simple_register.Text + "\r\n";
			content = content + "txt_general_register.txt=" + txt_general_register.Text + "\r\n";
			content = content + "txtEXPack.txt=" + txtEXPack.Text + "\r\n";
			content = content + "txt_yamato.txt=" + txt_yamato.Text + "\r\n";
			content = content + "txt_sagawa.txt=" + txt_sagawa.Text + "\r\n";
			content = content + "txt_nittsu.txt=" + txt_nittsu.Text + "\r\n";
			content = content + "txtKuronekoMail.txt=" + txtKuronekoMail.Text + "\r\n";
			content = content + "txtThirdClass.txt=" + txtThirdClass.Text + "\r\n";
			content = content + "txtSeino.txt=" + txtSeino.Text + "\r\n";
			content = content + "txtParcel1.txt=" + txtParcel1.Text + "\r\n";
			content = content + "txtParcelPack400.txt=" + txtParcelPack400.Text + "\r\n";
			content = content + "txtPospacket.txt=" + txtPospacket.Text + "\r\n";
			content = content + "txtOkurimasu.txt=" + txtOkurimasu.Text + "\r\n";
			content = content + "txtYousay.txt=" + txtYousay.Text + "\r\n";
			content = content + "txt_hikyaku_book.txt=" + txt_hikyaku_book.Text + "\r\n";

			// This block records whether each shipping field is enabled, separately from its text.
			// Concatenating a bool yields "True" or "False", so a disabled txt_mini gives
			// "txt_mini.en=False".
			content = content + "txt_mini.en=" + txt_mini.Enabled + "\r\n";
			content = content + "txt_teikei.en=" + txt_teikei.Enabled + "\r\n";
			content = content + "txt_teikeigai.en=" + txt_teikeigai.Enabled + "\r\n";
			content = content + "txt_book.en=" + txt_book.Enabled + "\r\n";
			content = content + "txt_postpack.en=" + txt_postpack.Enabled + "\r\n";
			content = content + "txtYahooYupack.en=" + txtYahooYupack.Enabled + "\r\n";
			content = content + "txt_deliver_record.en=" + txt_deliver_record.Enabled + "\r\n";
			content = content + "txt_simple_register.en=" + txt_simple_register.Enabled + "\r\n";
			content = content + "txt_general_register.en=" + txt_general_register.Enabled + "\r\n";
			content = content + "txtEXPack.en=" + txtEXPack.Enabled + "\r\n";
			content = content + "txt_yamato.en=" + txt_yamato.Enabled + "\r\n";
			content = content + "txt_sagawa.en=" + txt_sagawa.Enabled + "\r\n";
			content = content + "txt_nittsu.en=" + txt_nittsu.Enabled + "\r\n";
			content = content + "txtKuronekoMail.en=" + txtKuronekoMail.Enabled + "\r\n";
			content = content + "txtThirdClass.en=" + txtThirdClass.Enabled + "\r\n";
			content = content + "txtSeino.en=" + txtSeino.Enabled + "\r\n";
			content = content + "txtParcel1.en=" + txtParcel1.Enabled + "\r\n";
			content = content + "txtParcelPack400.en=" + txtParcelPack400.Enabled + "\r\n";
			content = content + "txtPospacket.en=" + txtPospacket.Enabled + "\r\n";
			content = content + "txtOkurimasu.en=" + txtOkurimasu.Enabled + "\r\n";
			content = content + "txtYousay.en=" + txtYousay.Enabled + "\r\n";
			content = content + "txt_hikyaku_book.en=" + txt_hikyaku_book.Enabled + "\r\n";

			// The Div fields are saved as raw Text, in an order that differs from the blocks above
			// (txtEXPackDiv comes near the end). Order does not matter for a key=value line.
			content = content + "txtMiniDiv.txt=" + txtMiniDiv.Text + "\r\n";
			content = content + "txtTeikeiDiv.txt=" + txtTeikeiDiv.Text + "\r\n";
			content = content + "txtTeikeigaiDiv.txt=" + txtTeikeigaiDiv.Text + "\r\n";
			content = content + "txtBookDiv.txt=" + txtBookDiv.Text + "\r\n";
			content = content + "txtPostpackDiv.txt=" + txtPostpackDiv.Text + "\r\n";
			content = content + "txtYahooYupackDiv.txt=" + txtYahooYupackDiv.Text + "\r\n";
			content = content + "txtDeliverRecordDiv.txt=" + txtDeliverRecordDiv.Text + "\r\n";
			content = content + "txtSimpleRegisterDiv.txt=" + txtSimpleRegisterDiv.Text + "\r\n";
			content = content + "txtGeneralRegisterDiv.txt=" + txtGeneralRegisterDiv.Text + "\r\n";
			content = content + "txtYamatoDiv.txt=" + txtYamatoDiv.Text + "\r\n";
			content = content + "txtSagawaDiv.txt=" + txtSagawaDiv.Text + "\r\n";
			content = content + "txtNittsuDiv.txt=" + txtNittsuDiv.Text + "\r\n";
			content = content + "txtKuronekoMailDiv.txt=" + txtKuronekoMailDiv.Text + "\r\n";
			content = content + "txtThirdClassDiv.txt=" + txtThirdClassDiv.Text + "\r\n";
			content = content + "txtSeinoDiv.txt=" + txtSeinoDiv.Text + "\r\n";
			content = content + "txtParcel1Div.txt=" + txtParcel1Div.Text + "\r\n";
			content = content + "txtParcelPack400Div.txt=" + txtParcelPack400Div.Text + "\r\n";
			content = content + "txtEXPackDiv.txt=" + txtEXPackDiv.Text + "\r\n";
			content = content + "txtPospacketDiv.txt=" + txtPospacketDiv.Text + "\r\n";
			content = content + "txtOkurimasuDiv.txt=" + txtOkurimasuDiv.Text + "\r\n";
			content = content + "txtYousayDiv.txt=" + txtYousayDiv.Text + "\r\n";
			content = content + "txt_hikyaku_bookDiv.txt=" + txt_hikyaku_bookDiv.Text + "\r\n";

			// SelectedIndex is written as an integer and is -1 when nothing is selected, giving
			// for example "cmbbox_from_send.SelectedIndex=-1". cmbboxWeight is saved by its
			// displayed Text instead of an index.
			content = content + "cmbbox_from_send.SelectedIndex=" + cmbbox_from_send.SelectedIndex + "\r\n";
			content = content + "cmbbox_to_send.SelectedIndex=" + cmbbox_to_send.SelectedIndex + "\r\n";
			content = content + "cmbboxWeight=" + cmbboxWeight.Text + "\r\n";
			// Among these five buttons, only a checked one writes a line, and always with "=True";
			// unchecked ones write nothing. With rdoThirdClass checked, the only line from this
			// group is "rdoThirdClass.Checked=True". If none is checked, no line appears at all.
			if (rdoNone.Checked == true) {
				content = content + "rdoNone.Checked=True" + "\r\n";
			}
			if (rdoThirdClass.Checked == true) {
				content = content + "rdoThirdClass.Checked=True" + "\r\n";
			}
			if (rdoParcelPack400.Checked == true) {
				content = content + "rdoParcelPack400.Checked=True" + "\r\n";
			}
			if (rdoPospacket.Checked == true) {
				content = content + "rdoPospacket.Checked=True" + "\r\n";
			}
			if (rdo_hikyaku_book.Checked == true) {
				content = content + "rdo_hikyaku_book.Checked=True" + "\r\n";
			}
			// Check boxes write both states, unlike the radio buttons, so every one of these keys
			// is always present with True or False.
			content = content + "chkbox_data_copy_en.Checked=" + chkbox_data_copy_en.Checked + "\r\n";
			content = content + "cmbbox_deliver_corp=" + cmbbox_deliver_corp.SelectedIndex + "\r\n";
			content = content + "cmbbox_yupack_deliver_corp=" + cmbbox_yupack_deliver_corp.SelectedIndex + "\r\n";
			content = content + "chkboxCarryYupack.Checked=" + chkboxCarryYupack.Checked + "\r\n";
			content = content + "chkboxCarryTakuhai.Checked=" + chkboxCarryTakuhai.Checked + "\r\n";
			// The same rule applies to these three buttons: only the checked one is written, and
			// if none is checked the file has no line for them.
			if (rdoTeikei.Checked == true) {
				content = content + "rdoTeikei.Checked=True" + "\r\n";
			}
			if (rdoTeikeigai.Checked == true) {
				content = content + "rdoTeikeigai.Checked=True" + "\r\n";
			}
			if (rdoBook.Checked == true) {
				content = content + "rdoBook.Checked=True" + "\r\n";
			}
			// The design file path, and the free-text fields further down, pass through
			// Class1.mltxt_to_sltxt before writing. Fields such as txt_bidder_name go out as raw
			// Text.
			content = content + "txtDesignFile=" + Class1.mltxt_to_sltxt(txtDesignfile.Text) + "\r\n";
			content = content + "chkbox_maker.checked=" + chkbox_maker.Checked + "\r\n";
			content = content + "chkbox_sale_price.checked=" + chkbox_sale_price.Checked + "\r\n";
			content = content + "chkbox_buy_time.checked=" + chkbox_buy_time.Checked + "\r\n";
			content = content + "chkbox_buy_price.checked=" + chkbox_buy_price.Checked + "\r\n";
			content = content + "chkbox_item_size.checked=" + chkbox_item_size.Checked + "\r\n";
			content = content + "chkbox_item_introduction.checked=" + chkbox_item_introduction.Checked + "\r\n";
			content = content + "chkbox_item_condition.checked=" + chkbox_item_condition.Checked + "\r\n";
			content = content + "chkbox_attention.checked=" + chkbox_attention.Checked + "\r\n";
			content = content + "chkbox_mini.checked=" + chkbox_mini.Checked + "\r\n";
			content = content + "chkbox_teikei.checked=" + chkbox_teikei.Checked + "\r\n";
			content = content + "chkbox_teikeigai.checked=" + chkbox_teikeigai.Checked + "\r\n";
			content = content + "chkbox_book.checked=" + chkbox_book.Checked + "\r\n";
			content = content + "chkbox_postpack.checked=" + chkbox_postpack.Checked + "\r\n";
			content = content + "chkboxYahooYupack.checked=" + chkboxYahooYupack.Checked + "\r\n";
			content = content + "chkbox_etc.checked=" + chkbox_etc.Checked + "\r\n";
			content = content + "chkbox_deliver_record.checked=" + chkbox_deliver_record.Checked + "\r\n";
			content = content + "chkbox_simple_register.checked=" + chkbox_simple_register.Checked + "\r\n";
			content = content + "chkbox_general_register.checked=" + chkbox_general_register.Checked + "\r\n";
			content = content + "cmbbox_deliver_corp_copy=" + cmbbox_deliver_corp_copy.SelectedIndex + "\r\n";
			content = content + "chkbox_deliver.checked=" + chkbox_deliver.Checked + "\r\n";
			content = content + "chkboxCarryYupackCopy.checked=" + chkboxCarryYupackCopy.Checked + "\r\n";
			content = content + "chkboxCarryTakuhaiCopy.checked=" + chkboxCarryTakuhaiCopy.Checked + "\r\n";
			content = content + "chkbox_bank_payment.checked=" + chkbox_bank_payment.Checked + "\r\n";
			content = content + "chkbox_postal_payment.checked=" + chkbox_postal_payment.Checked + "\r\n";
			content = content + "chkbox_exchange_payment.checked=" + chkbox_exchange_payment.Checked + "\r\n";
			content = content + "chkbox_etc_payment.checked=" + chkbox_etc_payment.Checked + "\r\n";
			content = content + "chkboxMailBin.checked=" + chkboxMailBin.Checked + "\r\n";
			content = content + "chkboxMailBinFast.checked=" + chkboxMailBinFast.Checked + "\r\n";
			content = content + "chkboxSaleDay.checked=" + chkboxSaleDay.Checked + "\r\n";
			// The key says chkboxEXPack but the value comes from the control checkBoxEXPack. The
			// key string, not the control name, is what lands in the file.
			content = content + "chkboxEXPack.checked=" + checkBoxEXPack.Checked + "\r\n";
			content = content + "chkbox_yupack_deliver.checked=" + chkbox_yupack_deliver.Checked + "\r\n";
			// Item details and payment notes all go through Class1.mltxt_to_sltxt, one entry each,
			// in the order listed.
			content = content + "txt_item_name=" + Class1.mltxt_to_sltxt(txt_item_name.Text) + "\r\n";
			content = content + "txt_maker=" + Class1.mltxt_to_sltxt(txt_maker.Text) + "\r\n";
			content = content + "txt_sale_price=" + Class1.mltxt_to_sltxt(txt_sale_price.Text) + "\r\n";
			content = content + "txt_buy_time=" + Class1.mltxt_to_sltxt(txt_buy_time.Text) + "\r\n";
			content = content + "txt_buy_price=" + Class1.mltxt_to_sltxt(txt_buy_price.Text) + "\r\n";
			content = content + "txt_item_size=" + Class1.mltxt_to_sltxt(txt_item_size.Text) + "\r\n";
			content = content + "txt_item_condition=" + Class1.mltxt_to_sltxt(txt_item_condition.Text) + "\r\n";
			content = content + "txt_item_introduction=" + Class1.mltxt_to_sltxt(txt_item_introduction.Text) + "\r\n";
			content = content + "txt_attention=" + Class1.mltxt_to_sltxt(txt_attention.Text) + "\r\n";
			content = content + "txt_bank_payment=" + Class1.mltxt_to_sltxt(txt_bank_payment.Text) + "\r\n";
			content = content + "txt_etc_payment=" + Class1.mltxt_to_sltxt(txt_etc_payment.Text) + "\r\n";
			content = content + "txt_postal_payment=" + Class1.mltxt_to_sltxt(txt_postal_payment.Text) + "\r\n";
			content = content + "txt_exchange_payment=" + Class1.mltxt_to_sltxt(txt_exchange_payment.Text) + "\r\n";
			content = content + "txtSaleDay=" + Class1.mltxt_to_sltxt(txtSaleDay.Text) + "\r\n";
			//応用編
			content = content + "txt_mini_copy=" + txt_mini_copy.Text + "\r\n";
			content = content + "txt_teikei_copy=" + txt_teikei_copy.Text + "\r\n";
			content = content + "txt_teikeigai_copy=" + txt_teikeigai_copy.Text + "\r\n";
			content = content + "txt_book_copy=" + txt_book_copy.Text + "\r\n";
			content = content + "txtMailBin_Copy=" + txtMailBin_Copy.Text + "\r\n";
			content = content + "cmbbox_from_send_copy=" + cmbbox_from_send_copy.SelectedIndex + "\r\n";
			content = content + "cmbbox_to_send_copy=" + cmbbox_to_send_copy.SelectedIndex + "\r\n";
			content = content + "cmbbox_yupack_size_copy=" + cmbbox_yupack_size_copy.SelectedIndex + "\r\n";
			content = content + "cmbboxYahooYupackSizeCopy=" + cmbboxYahooYupackSizeCopy.SelectedIndex + "\r\n";
			content = content + "cmbbox_deliver_size_copy=" + cmbbox_deliver_size_copy.SelectedIndex + "\r\n";
			content = content + "cmbbox_deliver_weight_copy=" + cmbbox_deliver_weight_copy.SelectedIndex + "\r\n";
			
			// These two fields are written as raw Text with no conversion, like the copy fields
			// above them.
			content = content + "txt_etc_item=" + txt_etc_item.Text + "\r\n";
			content = content + "txt_etc=" + txt_etc.Text + "\r\n";
			
			content = content + "txt_deliver_record_copy=" + txt_deliver_record_copy.Text + "\r\n";
			content = content + "txt_simple_register_copy=" + txt_simple_register_copy.Text + "\r\n";
			content = content + "txt_general_register_copy=" + txt_general_register_copy.Text + "\r\n";
			content = content + "txtEXPack_copy=" + txtEXPack_copy.Text + "\r\n";
			content = content + "cmbbox_yupack_deliver_corp_copy=" + cmbbox_yupack_deliver_corp_copy.SelectedIndex + "\r\n";
			content = content + "cmbbox_yupack_deliver_size_copy=" + cmbbox_yupack_deliver_size_copy.SelectedIndex + "\r\n";
			// Bidder details are saved as raw Text.
			content = content + "txt_bidder_name=" + txt_bidder_name.Text + "\r\n";
			content = content + "txt_bidder_price=" + txt_bidder_price.Text + "\r\n";
			content = content + "TxtBidderMailAddr=" + TxtBidderMailAddr.Text + "\r\n";
			content = content + "TxtBidderURL=" + TxtBidderURL.Text + "\r\n";
			content = content + "txtBitNum=" + txtBitNum.Text + "\r\n";
			// There are four bank slots, numbered 0 to 3. They are written field by field across
			// all slots (all enable flags, then all names, and so on), not slot by slot. The
			// account kind is kept as a SelectedIndex, so -1 means no choice.
			content = content + "chkbox_bank_tran_en0=" + chkbox_bank_tran_en0.Checked + "\r\n";
			content = content + "chkbox_bank_tran_en1=" + chkbox_bank_tran_en1.Checked + "\r\n";
			content = content + "chkbox_bank_tran_en2=" + chkbox_bank_tran_en2.Checked + "\r\n";
			content = content + "chkbox_bank_tran_en3=" + chkbox_bank_tran_en3.Checked + "\r\n";
			content = content + "txt_bank_name0=" + txt_bank_name0.Text + "\r\n";
			content = content + "txt_bank_name1=" + txt_bank_name1.Text + "\r\n";
			content = content + "txt_bank_name2=" + txt_bank_name2.Text + "\r\n";
			content = content + "txt_bank_name3=" + txt_bank_name3.Text + "\r\n";
			content = content + "txt_bank_branch0=" + txt_bank_branch0.Text + "\r\n";
			content = content + "txt_bank_branch1=" + txt_bank_branch1.Text + "\r\n";
			content = content + "txt_bank_branch2=" + txt_bank_branch2.Text + "\r\n";
			content = content + "txt_bank_branch3=" + txt_bank_branch3.Text + "\r\n";
			content = content + "cmbbox_bank_kind0=" + cmbbox_bank_kind0.SelectedIndex + "\r\n";
			content = content + "cmbbox_bank_kind1=" + cmbbox_bank_kind1.SelectedIndex + "\r\n";
			content = content + "cmbbox_bank_kind2=" + cmbbox_bank_kind2.SelectedIndex + "\r\n";
			content = content + "cmbbox_bank_kind3=" + cmbbox_bank_kind3.SelectedIndex + "\r\n";
			content = content + "txt_bank_account_num0=" + txt_bank_account_num0.Text + "\r\n";
			content = content + "txt_bank_account_num1=" + txt_bank_account_num1.Text + "\r\n";
			content = content + "txt_bank_account_num2=" + txt_bank_account_num2.Text + "\r\n";
			content = content + "txt_bank_account_num3=" + txt_bank_account_num3.Text + "\r\n";
			content = content + "txt_bank_account_name0=" + txt_bank_account_name0.Text + "\r\n";
			content = content + "txt_bank_account_name1=" + txt_bank_account_name1.Text + "\r\n";
			content = content + "txt_bank_account_name2=" + txt_bank_account_name2.Text + "\r\n";
			content = content + "txt_bank_account_name3=" + txt_bank_account_name3.Text + "\r\n";
			// There are two postal slots, one without a suffix and one with "1". Each field is
			// written for both slots before moving on.
			content = content + "chkbox_postal_payment_copy=" + chkbox_postal_payment_copy.Checked + "\r\n";
			content = content + "chkbox_postal_payment_copy1=" + chkbox_postal_payment_copy1.Checked + "\r\n";
			content = content + "cmbbox_postal_kind=" + cmbbox_postal_kind.SelectedIndex + "\r\n";
			content = content + "cmbbox_postal_kind1=" + cmbbox_postal_kind1.SelectedIndex + "\r\n";
			content = content + "txt_postal_mark_num=" + txt_postal_mark_num.Text + "\r\n";
			content = content + "txt_postal_mark_num1=" + txt_postal_mark_num1.Text + "\r\n";
			content = content + "txt_postal_account_number=" + txt_postal_account_number.Text + "\r\n";
			content = content + "txt_postal_account_number1=" + txt_postal_account_number1.Text + "\r\n";
			content = content + "txt_postal_account_name=" + txt_postal_account_name.Text + "\r\n";
			content = content + "txt_postal_account_name1=" + txt_postal_account_name1.Text + "\r\n";
			content = content + "chkbox_exchange_payment_copy=" + chkbox_exchange_payment_copy.Checked + "\r\n";
			content = content + "txt_exchange_payment_price=" + txt_exchange_payment_price.Text + "\r\n";
			// Exhibitor details are raw Text, except the address, which is converted below like
			// the other multi-line fields.
			content = content + "chkbox_exhibitor_en=" + chkbox_exhibitor_en.Checked + "\r\n";
			content = content + "txt_exhibitor_postal_num=" + txt_exhibitor_postal_num.Text + "\r\n";
			content = content + "txt_exhibitor_name=" + txt_exhibitor_name.Text + "\r\n";
			content = content + "txt_exhibitor_telephone=" + txt_exhibitor_telephone.Text + "\r\n";
			content = content + "txt_exhibitor_nickname=" + txt_exhibitor_nickname.Text + "\r\n";
			content = content + "chkbox_etc_payment_copy=" + chkbox_etc_payment_copy.Checked + "\r\n";
			content = content + "txt_etc_payment_copy=" + Class1.mltxt_to_sltxt(txt_etc_payment_copy.Text) + "\r\n";
			content = content + "txt_exhibitor_address=" + Class1.mltxt_to_sltxt(txt_exhibitor_address.Text) + "\r\n";
			// Six progress flags are each written as True or False. The matching date texts after
			// them go through the same conversion as the item text.
			content = content + "chkboxExhibit_finish=" + chkboxExhibit_finish.Checked + "\r\n";
			content = content + "chkboxBit_finish=" + chkboxBit_finish.Checked + "\r\n";
			content = content + "chkboxMail_finish=" + chkboxMail_finish.Checked + "\r\n";
			content = content + "chkboxPay_finish=" + chkboxPay_finish.Checked + "\r\n";
			content = content + "chkboxSend_finish=" + chkboxSend_finish.Checked + "\r\n";
			content = content + "chkboxEvaluate_finish=" + chkboxEvaluate_finish.Checked + "\r\n";
			content = content + "txtExhibit_date=" + Class1.mltxt_to_sltxt(txtExhibit_date.Text) + "\r\n";
			content = content + "txtBit_date=" + Class1.mltxt_to_sltxt(txtBit_date.Text) + "\r\n";
			content = content + "txtMail_date=" + Class1.mltxt_to_sltxt(txtMail_date.Text) + "\r\n";
			content = content + "txtPay_date=" + Class1.mltxt_to_sltxt(txtPay_date.Text) + "\r\n";
			content = content + "txtSend_date=" + Class1.mltxt_to_sltxt(txtSend_date.Text) + "\r\n";
			content = content + "txtEvaluate_date=" + Class1.mltxt_to_sltxt(txtEvaluate_date.Text) + "\r\n";
			// Ten numbered general fields are written with their text first and all ten check
			// boxes afterwards, suffixes 01 to 10.
			content = content + "txtGeneral_01=" + Class1.mltxt_to_sltxt(txtGeneral_01.Text) + "\r\n";
			content = content + "txtGeneral_02=" + Class1.mltxt_to_sltxt(txtGeneral_02.Text) + "\r\n";
			content = content + "txtGeneral_03=" + Class1.mltxt_to_sltxt(txtGeneral_03.Text) + "\r\n";
			content = content + "txtGeneral_04=" + Class1.mltxt_to_sltxt(txtGeneral_04.Text) + "\r\n";
			content = content + "txtGeneral_05=" + Class1.mltxt_to_sltxt(txtGeneral_05.Text) + "\r\n";
			content = content + "txtGeneral_06=" + Class1.mltxt_to_sltxt(txtGeneral_06.Text) + "\r\n";
			content = content + "txtGeneral_07=" + Class1.mltxt_to_sltxt(txtGeneral_07.Text) + "\r\n";
			content = content + "txtGeneral_08=" + Class1.mltxt_to_sltxt(txtGeneral_08.Text) + "\r\n";
			content = content + "txtGeneral_09=" + Class1.mltxt_to_sltxt(txtGeneral_09.Text) + "\r\n";
			content = content + "txtGeneral_10=" + Class1.mltxt_to_sltxt(txtGeneral_10.Text) + "\r\n";
			content = content + "chkboxGeneral_01=" + chkboxGeneral_01.Checked + "\r\n";
			content = content + "chkboxGeneral_02=" + chkboxGeneral_02.Checked + "\r\n";
			content = content + "chkboxGeneral_03=" + chkboxGeneral_03.Checked + "\r\n";
			content = content + "chkboxGeneral_04=" + chkboxGeneral_04.Checked + "\r\n";
			content = content + "chkboxGeneral_05=" + chkboxGeneral_05.Checked + "\r\n";
			content = content + "chkboxGeneral_06=" + chkboxGeneral_06.Checked + "\r\n";
			content = content + "chkboxGeneral_07=" + chkboxGeneral_07.Checked + "\r\n";
			content = content + "chkboxGeneral_08=" + chkboxGeneral_08.Checked + "\r\n";
			content = content + "chkboxGeneral_09=" + chkboxGeneral_09.Checked + "\r\n";
			content = content + "chkboxGeneral_10=" + chkboxGeneral_10.Checked + "\r\n";
			// Passing false truncates or creates the file, so the old contents are replaced, not
			// appended. Code page 932 is used for the encoding. The string built above is written
			// in one Write call and then closed.
			objStreamWriter = new StreamWriter(current_file_name, false, System.Text.Encoding.GetEncoding(932));
			objStreamWriter.Write(content);
			objStreamWriter.Close();
			// Reaching this line means a path was chosen or already held and the write finished.
			return true;
		}

		// タイトルバーに出すファイル名（フォルダ名を除く）
		private string filename_check(string file_name)
		{
			// Takes whichever separator comes last, backslash or slash. With neither,
			// LastIndexOfAny gives -1, so Substring(0) keeps the whole name. For example,
			// "C:\data\a.acs" gives "[a.acs]" and "a.acs" gives "[a.acs]".
			int idx = file_name.LastIndexOfAny(new char[] {'\\', '/'});
			return "[" + file_name.Substring(idx + 1) + "]";
		}

		// 編集中のファイルを保存するか確認する
		// 戻り値 false : 処理を中止する
		private bool file_save_check()
		{
			// Without unsaved edits it returns true at once and shows no prompt. Choosing No also
			// falls through to true, so the caller goes on and the edits are dropped.
			if (file_edit == true) {
				DialogResult result = MessageBox.Show("ファイルが変更されています。\n変更を保存しますか？",
					"ファイルの保存 - AuctionSupport", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
				if (result == DialogResult.Yes) {
					// Saves through the menu handler, so an unnamed document gets the save-as
					// dialog. That handler clears file_edit only when SaveFile succeeds.
					menu_file_save_Click(null, null);
					// file_edit still being true means the save dialog was cancelled. The caller
					// is then told to stop instead of losing the edits.
					if (file_edit == true) {
						return false;
					}
				} else if (result == DialogResult.Cancel) {
					return false;
				}
			}
			return true;
		}

		// ファイル - 新規作成
		private void menu_file_cleate_Click(object sender, System.EventArgs e)
		{
			// A cancel or a failed save at the prompt leaves the current document untouched.
			if (file_save_check() == false) {
				return;
			}
			// After the reset, the flags mark the form as unchanged and unnamed. The next plain
			// save therefore asks for a path.
			CleateFile(0);
			file_edit = false;
			// new_file true makes menu_file_save_Click pass saveas true to SaveFile.
			new_file = true;
		}

		// ファイル - 開く
		private void menu_file_open_Click(object sender, System.EventArgs e)
		{
			// The unsaved-edits check runs before the dialog, so cancelling the prompt never shows
			// the open dialog.
			if (file_save_check() == false) {
				return;
			}
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "Auction Support Format(*.acs)|*.acs|すべてのファイル(*.*)|*.*";
			// This uses the same starting-folder rule as the save-as dialog.
			if (inifile_dir != null && inifile_dir != "") {
				ofd.InitialDirectory = inifile_dir;
			}
			// Dismissing the dialog returns without calling OpenFile or touching any state.
			if (ofd.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
				return;
			}
			OpenFile(ofd.FileName);
		}

		// ファイル - 上書き保存
		private void menu_file_save_Click(object sender, System.EventArgs e)
		{
			// new_file picks the mode: true shows the save-as dialog, false overwrites
			// current_file_name. The flags and title change only when the save went through.
			if (SaveFile(new_file) == true) {
				file_edit = false;
				new_file = false;
				// The title shows only the bracketed file name from filename_check, not the full
				// path.
				this.Text = "AuctionSupport - " + filename_check(current_file_name);
			}
		}

		// ファイル - 名前を付けて保存
		private void menu_file_save_as_Click(object sender, System.EventArgs e)
		{
			// This always asks for a path, even for a document that already has one. On success
			// the chosen name becomes the current file and the flags reset as in a plain save.
			if (SaveFile(true) == true) {
				file_edit = false;
				new_file = false;
				this.Text = "AuctionSupport - " + filename_check(current_file_name);
			}
		}

		// ファイル - 終了
		private void menu_file_end_Click(object sender, System.EventArgs e)
		{
			// Close raises the form's closing sequence. Any question about unsaved edits is asked
			// by the closing handler, not here.
			this.Close();
		}

		// ツールバー
		private void toolBar1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			// The clicked button is matched against each known button by reference, and the
			// matching menu handler is called with null arguments, which those handlers do not
			// read. A button matching none of the three does nothing.
			if (e.Button == tb_create) {
				menu_file_cleate_Click(null, null);
			} else if (e.Button == tb_open) {
				menu_file_open_Click(null, null);
			} else if (e.Button == tb_save) {
				menu_file_save_Click(null, null);
			}
		}

		// 終了時
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling the event keeps the form open when the user picks Cancel or when the save
			// started from the prompt did not complete.
			if (file_save_check() == false) {
				e.Cancel = true;
			}
		}

		// ファイルのドラッグ＆ドロップ
		private void Form1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only dragged files are accepted. Any other data, such as plain text, gets None and
			// cannot be dropped.
			if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
				e.Effect = DragDropEffects.Copy;
			} else {
				e.Effect = DragDropEffects.None;
			}
		}

		private void Form1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The dropped paths are read before the prompt. Only the first path is opened and the
			// rest are ignored.
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			if (file_save_check() == false) {
				return;
			}
			// The path goes straight to OpenFile with no check on its extension, unlike the open
			// dialog, which offers an .acs filter.
			OpenFile(files[0]);
		}
	}
}
