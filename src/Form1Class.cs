/*
 * Resets, checks and starts up the main auction-listing form. At launch Form1_Load seeds the combo
 * boxes and labels and records the Windows family in OSVer. It then moves any pending Contribution
 * file into place through delete_code_check and loads the postage and mail-template data, exiting
 * the application if either load fails. It writes a default auction_support.ini when that file
 * cannot be opened, applies it through inifile_open(0), and then opens a file named on the command
 * line or the inifile template. CleateFile returns the form's input controls to blank defaults but
 * keeps payment, bank, postal and exhibitor entries while the priority_check_form or
 * priority_check flags are set, and it ends by reapplying the ini defaults.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;



namespace auction_support
{
    //----- Form1論理クラス ------------------------------------
    // 作成日: 05/03/05-、更新 13:20 05/03/10
    //----------------------------------------------------------

    /// <summary>
    /// Form1 の概要の説明です。
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {




        //---------------------------------------------------------------------------
        // 名前: CleateFile(int mode)
        // 機能: 新規ファイル作成
        //---------------------------------------------------------------------------
        bool CleateFile(int mode)
        {
            // Only mode 0 retitles the window and drops current_file_name, marking the form as an
            // unsaved new document. Any other mode still blanks every control below but leaves the
            // title and current_file_name as they were, so the window keeps showing the existing
            // file.
            if (mode == 0)
            {
                this.Text = "AuctionSupport - [新規ファイル]";
                current_file_name = null;
            }


            // The three package dimension boxes reset to the text "0" rather than to empty, unlike
            // the shipping entries cleared after them.
            txt_l_size.Text = "0";
            txt_w_size.Text = "0";
            txt_h_size.Text = "0";

            // 発送サイズの概要
            txt_mini.Text = "";
            txt_teikei.Text = "";
            txt_teikeigai.Text = "";
            txt_book.Text = "";
            txt_postpack.Text = "";
            txtYahooYupack.Text = "";
            txt_deliver_record.Text = "";
            txt_simple_register.Text = "";
            txt_general_register.Text = "";
            txtEXPack.Text = "";
            txt_yamato.Text = "";          // ヤマト
            txt_sagawa.Text = "";          // サガワ
            txt_nittsu.Text = "";          // 日通
            txtKuronekoMail.Text = "";     // クロネコメール便
            txtThirdClass.Text = "";       // 第三種郵便物
            txtSeino.Text = "";            // 西濃
            txtParcel1.Text = "";
            txtParcelPack400.Text = "";
            txtPospacket.Text = "";        // ポスパケット
            txtOkurimasu.Text = "";        // おくりま１
            txtYousay.Text = "";           // YOU'SAY CARGO
            txt_hikyaku_book.Text = "";


            // コピー＆バックアップを
            // オールクリアする。

            txt_mini.Enabled = true;
            // Each shipping-method box is re-enabled after being cleared, so none stays disabled
            // from earlier use of the form.
            txt_teikei.Enabled = true;
            txt_teikeigai.Enabled = true;
            txt_book.Enabled = true;
            txt_postpack.Enabled = true;
            txtYahooYupack.Enabled = true;
            txt_deliver_record.Enabled = true;
            txt_simple_register.Enabled = true;
            txt_general_register.Enabled = true;
            txtEXPack.Enabled = true;
            txt_yamato.Enabled = true;
            txt_sagawa.Enabled = true;
            txt_nittsu.Enabled = true;
            txtKuronekoMail.Enabled = true;
            txtThirdClass.Enabled = true;
            txtSeino.Enabled = true;
            txtParcel1.Enabled = true;
            txtParcelPack400.Enabled = true;
            txtPospacket.Enabled = true;
            txtOkurimasu.Enabled = true;
            txtYousay.Enabled = true;
            txt_hikyaku_book.Enabled = true;


            // 発送サイズの概要(出品案内一部内容)
            txtMiniDiv.Text = "";
            // The Div counterparts, and the LT pack and Hako boxes, are only cleared; unlike the
            // boxes above, none of them is re-enabled here.
            txtTeikeiDiv.Text = "";
            txtTeikeigaiDiv.Text = "";
            txtBookDiv.Text = "";
            txtPostpackDiv.Text = "";
            txtYahooYupackDiv.Text = "";
            txtDeliverRecordDiv.Text = "";
            txtSimpleRegisterDiv.Text = "";
            txtGeneralRegisterDiv.Text = "";
            txtYamatoDiv.Text = "";          // ヤマト
            txtSagawaDiv.Text = "";          // サガワ
            txtNittsuDiv.Text = "";          // 日通
            txtKuronekoMailDiv.Text = "";    // クロネコメール便
            txtThirdClassDiv.Text = "";      // 第三種郵便物
            txtSeinoDiv.Text = "";           // 西濃
            txtParcel1Div.Text = "";
            txtParcelPack400Div.Text = "";
            txtEXPackDiv.Text = "";
            txtPospacketDiv.Text = "";
            txtOkurimasuDiv.Text = "";       // おくりま１
            txtYousayDiv.Text = "";          // YOU'SAY CARGO
            txt_hikyaku_bookDiv.Text = "";
            txtLTPack350.Text = "";          // LTパック350
            txtLTPack500.Text = "";          // LTパック500
            txtHako.Text = "";
            txtLTPack350Div.Text = "";       // LTパック350
            txtLTPack500Div.Text = "";       // LTパック500
            txtHakoDiv.Text = "";

            // 送料計算データ表1
            cmbbox_from_send.SelectedIndex = 13; // 発送元
            // The origin and destination pickers both return to index 13, the same start-up
            // default Form1_Load gives them.
            cmbbox_to_send.SelectedIndex = 13;   // 発送先

            // 送料計算データ表2
            cmbboxWeight.Text = "0";
            chkbox_data_copy_en.Checked = true;
            chkboxCarryYupack.Checked = false;
            chkboxCarryTakuhai.Checked = false;


            // ゆうパック・ゆうメール・宅急便
            cmbbox_deliver_corp.SelectedIndex = 0;
            cmbbox_yupack_deliver_corp.SelectedIndex = 0;


            // 宅急便説明文箇所
            rdoTeikeigai.Checked = true;
            rdoNone.Checked = true;
            txtDesignfile.Text = "";  // デザインファイル
            chkboxSaleDay.Checked = false;

            // '''''''''''''''''''''''''''''''''''''''''''''''''''''
            // オークション出品ページ案内

            // 出品者情報
            chkbox_maker.Checked = false;
            chkbox_sale_price.Checked = false;

            // 取引者情報
            chkbox_buy_time.Checked = false;
            chkbox_buy_price.Checked = false;
            chkbox_item_size.Checked = false;
            chkbox_item_introduction.Checked = false;
            chkbox_item_condition.Checked = false;
            chkbox_attention.Checked = false;

            // 発送サイズの概要
            chkbox_mini.Checked = false;
            // These shipping-size checkboxes for the listing are unchecked here, and the matching
            // _copy text boxes are cleared further down.
            chkbox_teikei.Checked = false;
            chkbox_teikeigai.Checked = false;
            chkbox_book.Checked = false;
            chkboxMailBin.Checked = false;
            chkboxMailBinFast.Checked = false;
            checkBoxEXPack.Checked = false;
            chkbox_postpack.Checked = false;
            chkboxYahooYupack.Checked = false;


            chkbox_deliver.Checked = false;
            chkboxCarryYupackCopy.Checked = false;
            chkboxCarryTakuhaiCopy.Checked = false;
            chkbox_deliver_record.Checked = false;
            cmbbox_deliver_corp_copy.SelectedIndex = 0;
            cmbbox_yupack_deliver_corp_copy.SelectedIndex = 0;
            cmbbox_yupack_deliver_size_copy.SelectedIndex = 0;


            chkbox_yupack_deliver.Checked = false;
            chkbox_simple_register.Checked = false;
            chkbox_general_register.Checked = false;
            chkbox_etc.Checked = false;

            // 決済プロバイダ
            if (priority_check_form == false)
                chkbox_bank_payment.Checked = false;

            // This payment-provider checkbox, and each one above and below it, is cleared only
            // while priority_check_form is false. When that flag is true, the previous payment
            // choices and texts carry over into the new file.
            if (priority_check_form == false)
                chkbox_postal_payment.Checked = false;

            if (priority_check_form == false)
                chkbox_exchange_payment.Checked = false;

            if (priority_check_form == false)
                chkbox_etc_payment.Checked = false;


            // 出品者情報
            txtSaleDay.Text = "";
            txt_item_name.Text = "";
            txt_maker.Text = "";
            txt_sale_price.Text = "";
            txt_buy_time.Text = "";
            txt_buy_price.Text = "";
            txt_item_size.Text = "";
            txt_item_condition.Text = "";


            // 発送サイズの概要
            txt_mini_copy.Text = "";
            // These _copy boxes are the listing-side counterparts of the shipping boxes cleared at
            // the top of the method.
            txt_teikei_copy.Text = "";
            txt_teikeigai_copy.Text = "";
            txt_book_copy.Text = "";
            txt_deliver_record_copy.Text = "";
            txt_simple_register_copy.Text = "";
            txt_general_register_copy.Text = "";
            txtMailBin_Copy.Text = "";
            txtEXPack_copy.Text = "";

            // 独自項目説明
            txt_etc_item.Text = "";
            txt_etc.Text = "";

            // 20071227
            // 決済プロバイダ
            if (priority_check_form == false)
                txt_bank_payment.Text = "";

            if (priority_check_form == false)
                txt_postal_payment.Text = "";

            if (priority_check_form == false)
                txt_exchange_payment.Text = "";

            // The item introduction and attention texts sit between the payment guards but are
            // cleared whatever the flags hold.
            txt_item_introduction.Text = "";
            txt_attention.Text = "";

            // 決済プロバイダ
            if (priority_check_form == false)
                txt_etc_payment.Text = "";

            // 出品者情報 - キャリア データ
            cmbbox_from_send_copy.SelectedIndex = 13; // 発送元
            // The copy-side origin and destination pickers also go back to 13, so they match the
            // calculation pickers set earlier.
            cmbbox_to_send_copy.SelectedIndex = 13;   // 発送先

            // 送料計算データ表2
            cmbbox_yupack_size_copy.SelectedIndex = 0;
            cmbboxYahooYupackSizeCopy.SelectedIndex = 0;
            cmbbox_deliver_size_copy.SelectedIndex = 0;
            cmbbox_deliver_weight_copy.SelectedIndex = 0;
            cmbbox_yupack_deliver_size_copy.SelectedIndex = 0;


            //------------------------------------------------------
            //  取引条件
            //------------------------------------------------------
            // 落札者情報
            txt_bidder_name.Text = "";
            txt_bidder_price.Text = "";
            TxtBidderMailAddr.Text = "";
            TxtBidderURL.Text = "";

            // txtBitNum restarts at "1" rather than being emptied.
            txtBitNum.Text = "1";

            // 振込み銀行 -----
            if (priority_check == false)
                chkbox_bank_tran_en0.Checked = false;

            // This checkbox and every bank-transfer, postal-transfer and exhibitor control after
            // it are guarded by priority_check, a flag separate from priority_check_form. While it
            // is true, all four bank accounts, both postal accounts and the exhibitor details stay
            // filled in.
            if (priority_check == false)
                chkbox_bank_tran_en1.Checked = false;

            if (priority_check == false)
                chkbox_bank_tran_en2.Checked = false;

            if (priority_check == false)
                chkbox_bank_tran_en3.Checked = false;


            if (priority_check == false)
                txt_bank_name0.Text = "";

            if (priority_check == false)
                txt_bank_name1.Text = "";

            if (priority_check == false)
                txt_bank_name2.Text = "";

            if (priority_check == false)
                txt_bank_name3.Text = "";


            if (priority_check == false)
                txt_bank_branch0.Text = "";

            if (priority_check == false)
                txt_bank_branch1.Text = "";

            if (priority_check == false)
                txt_bank_branch2.Text = "";

            if (priority_check == false)
                txt_bank_branch3.Text = "";


            if (priority_check == false)
                cmbbox_bank_kind0.SelectedIndex = 0;

            if (priority_check == false)
                cmbbox_bank_kind1.SelectedIndex = 0;

            if (priority_check == false)
                cmbbox_bank_kind2.SelectedIndex = 0;

            if (priority_check == false)
                cmbbox_bank_kind3.SelectedIndex = 0;


            if (priority_check == false)
                txt_bank_account_num0.Text = "";

            if (priority_check == false)
                txt_bank_account_num1.Text = "";

            if (priority_check == false)
                txt_bank_account_num2.Text = "";

            if (priority_check == false)
                txt_bank_account_num3.Text = "";


            if (priority_check == false)
                txt_bank_account_name0.Text = "";

            if (priority_check == false)
                txt_bank_account_name1.Text = "";

            if (priority_check == false)
                txt_bank_account_name2.Text = "";

            if (priority_check == false)
                txt_bank_account_name3.Text = "";


            // 郵便機振込み
            if (priority_check == false)
                chkbox_postal_payment_copy.Checked = false;

            if (priority_check == false)
                chkbox_postal_payment_copy1.Checked = false;


            if (priority_check == false)
                txt_postal_mark_num.Text = "";

            if (priority_check == false)
                txt_postal_mark_num1.Text = "";


            if (priority_check == false)
                txt_postal_account_number.Text = "";

            if (priority_check == false)
                txt_postal_account_number1.Text = "";


            if (priority_check == false)
                txt_postal_account_name.Text = "";

            if (priority_check == false)
                txt_postal_account_name1.Text = "";


            if (priority_check == false)
                cmbbox_postal_kind.SelectedIndex = 0;

            if (priority_check == false)
                cmbbox_postal_kind1.SelectedIndex = 0;


            // 為替切手
            chkbox_exchange_payment_copy.Checked = false;
            // Together with the checkbox above it, the money-order price is cleared with no flag
            // check, unlike the bank and postal entries around it.
            txt_exchange_payment_price.Text = "";



            // 出品者情報
            if (priority_check == false)
                chkbox_exhibitor_en.Checked = false;

            if (priority_check == false)
                txt_exhibitor_postal_num.Text = "";

            if (priority_check == false)
                txt_exhibitor_name.Text = "";

            if (priority_check == false)
                txt_exhibitor_telephone.Text = "";

            if (priority_check == false)
                txt_exhibitor_nickname.Text = "";

            if (priority_check == false)
                txt_exhibitor_address.Text = "";





            // 20071227
            // その他プロバイダ
            chkbox_etc_payment_copy.Checked = false;
            // The other-provider copy entries are likewise reset regardless of either priority
            // flag.
            txt_etc_payment_copy.Text = "";




            // 一般的独自ライン20071120

            if (priority_check_general == false)
            {
                chkboxGeneral_01.Checked = false;
                chkboxGeneral_02.Checked = false;
                chkboxGeneral_03.Checked = false;
                chkboxGeneral_04.Checked = false;
                chkboxGeneral_05.Checked = false;

                chkboxGeneral_06.Checked = false;
                chkboxGeneral_07.Checked = false;
                chkboxGeneral_08.Checked = false;
                chkboxGeneral_09.Checked = false;
                chkboxGeneral_10.Checked = false;

                // 以下、入力項目クリア

                txtGeneral_01.Text = "";
                txtGeneral_02.Text = "";
                txtGeneral_03.Text = "";
                txtGeneral_04.Text = "";
                txtGeneral_05.Text = "";

                txtGeneral_06.Text = "";
                txtGeneral_07.Text = "";
                txtGeneral_08.Text = "";
                txtGeneral_09.Text = "";
                txtGeneral_10.Text = "";
            }


            // ---------------------------
            // 確認チャート

            // 取引進行状況

            // 完了チェック
            chkboxExhibit_finish.Checked = false;
            // The completion checks and the dates for the six stages of a deal are cleared, so the
            // confirmation chart starts empty.
            chkboxBit_finish.Checked = false;
            chkboxMail_finish.Checked = false;

            chkboxPay_finish.Checked = false;
            chkboxSend_finish.Checked = false;
            chkboxEvaluate_finish.Checked = false;

            // 日付
            txtExhibit_date.Text = "";
            txtBit_date.Text = "";
            txtMail_date.Text = "";

            txtPay_date.Text = "";
            txtSend_date.Text = "";
            txtEvaluate_date.Text = "";

            // 備考
            txtGeneral_01.Text = "";
            txtGeneral_02.Text = "";
            txtGeneral_03.Text = "";
            txtGeneral_04.Text = "";
            txtGeneral_05.Text = "";

            txtGeneral_06.Text = "";
            txtGeneral_07.Text = "";
            txtGeneral_08.Text = "";
            txtGeneral_09.Text = "";
            txtGeneral_10.Text = "";


            // 備考チェック
            chkboxGeneral_01.Checked = false;
            chkboxGeneral_02.Checked = false;
            chkboxGeneral_03.Checked = false;
            chkboxGeneral_04.Checked = false;
            chkboxGeneral_05.Checked = false;

            chkboxGeneral_06.Checked = false;
            chkboxGeneral_07.Checked = false;
            chkboxGeneral_08.Checked = false;
            chkboxGeneral_09.Checked = false;
            chkboxGeneral_10.Checked = false;


            // The ini defaults are applied last, after every control has been blanked, so any
            // value inifile_open(0) sets replaces the blanks above. The argument 0 is the same one
            // Form1_Load passes for its start-up load.
            inifile_open(0);


            // The method always returns true, so a caller never gets a failure signal from it.
            return (true);
        }






        //
        // str_to_bool
        //
        bool str_to_bool(string str_tmp)
        {
            // Only the exact, case-sensitive text "True" gives true, and that is the text
            // bool.ToString() writes. Any other text, such as "true", "False", an empty string or
            // null, gives false without an exception.
            bool rs;
            if (str_tmp == "True")
            {
                rs = true;
            }
            else
            {
                rs = false;
            }
            return rs;
        }




        //---------------------------------------------------------------------------
        //delete_code_check

        void delete_code_check()
        {

            // ファイルをリ・ネイムする
            if (File.Exists(Path.GetTempPath() + "\\auction_support_code_file.tmp") == true)
            {
                // A code file found in the user's temp folder is moved into the start-up folder
                // under the name Contribution. File.Move raises IOException when that destination
                // already exists, and this method does not catch it.
                File.Move(Path.GetTempPath() + "\\auction_support_code_file.tmp",
                    Application.StartupPath + "\\Contribution");

            }

            // ファイルをリ・ネイムする
            if (File.Exists(Application.StartupPath + "\\Contribution.tmp") == true)
            {
                // A Contribution.tmp beside the executable is renamed to Contribution in the same
                // way. The two moves are tested independently, in this order.
                File.Move(Application.StartupPath + "\\Contribution.tmp",
                    Application.StartupPath + "\\Contribution");
            }


            // pr_delete_code records only whether Contribution exists after both moves; the file's
            // content is not read here.
            if (File.Exists(Application.StartupPath + "\\Contribution") == true)
            {
                pr_delete_code = true;
            }
            else
            {
                pr_delete_code = false;
            }

        }






        //---------------------------------------------------------------------------
        //
        //
        //---------------------------------------------------------------------------
        // Form1 起動時初期設定
        private void Form1_Load(object sender, System.EventArgs e)
        {

            // 発送元選択リストボックス
            cmbbox_from_send.SelectedIndex = 13;   // 発送元

            // 発送先選択リストボックス
            cmbbox_to_send.SelectedIndex = 13;   // 発送先

            // コピーバックアップ処理
            // 発送元選択リストボックス
            cmbbox_from_send_copy.SelectedIndex = 13; // 発送元

            // 発送先選択リストボックス
            cmbbox_to_send_copy.SelectedIndex = 13;   // 発送先

            // 配送方法項目選択リストボックス
            cmbbox_yupack_size_copy.SelectedIndex = 0;

            // 送料計算データ表2
            cmbboxYahooYupackSizeCopy.SelectedIndex = 0;
            // These start-up selections match the ones CleateFile gives the same combo boxes: 13
            // for the origin and destination pickers and 0 for the others.
            cmbbox_deliver_size_copy.SelectedIndex = 0;
            cmbbox_deliver_weight_copy.SelectedIndex = 0;


            // 振込み銀行
            cmbbox_bank_kind0.SelectedIndex = 0;
            cmbbox_bank_kind1.SelectedIndex = 0;
            cmbbox_bank_kind2.SelectedIndex = 0;
            cmbbox_bank_kind3.SelectedIndex = 0;

            // 郵便機振込み
            cmbbox_postal_kind.SelectedIndex = 0;
            cmbbox_postal_kind1.SelectedIndex = 0;


            // ゆうパック・ゆうメール・宅急便
            cmbbox_deliver_corp_copy.SelectedIndex = 0;
            cmbbox_yupack_deliver_corp_copy.SelectedIndex = 0;

            cmbbox_deliver_corp.SelectedIndex = 0;
            cmbbox_yupack_deliver_corp.SelectedIndex = 0;
            cmbbox_yupack_deliver_size_copy.SelectedIndex = 0;


            // コントロールラベル値セット
            // 出品者情報
            // 出品者入力
            LblItemName.Text = "";    // 取引条件：出品者入力：商品名
            // The labels start empty here, and CleateFile does not touch any of them.
            LblSalePrice.Text = "";    // 取引条件：出品者入力：即決価格
            LblMaker.Text = "";    // 取引条件：出品者入力：メーカー
            LblBuyTime.Text = "";    // 取引条件：出品者入力：取引可能時間
            LblBuyPrice.Text = "";    // 取引条件：出品者入力：受け付け可能金額
            LblItemSize.Text = "";    // 取引条件：出品者入力：商品サイズ
            LblItemIntroduction.Text = "";    // 取引条件：出品者入力：商品説明
            LblItemCondition.Text = "";    // 取引条件：出品者入力：商品の状態
            LblAttention.Text = "";    // 取引条件：出品者入力：注意事項

            // 取引条件：出品者入力：振込み銀行-----
            lblBankPayment.Text = "";
            // 取引条件：出品者入力：郵便振替-----
            lblPostalPayment.Text = "";
            // 取引条件：出品者入力：為替-----
            lblExchangePayment.Text = "";
            // 取引条件：出品者入力：その他-----
            lblEtcPayment.Text = "";


            // 確認チャートラベル値
            lblGen01.Text = "";
            lblGen02.Text = "";
            lblGen03.Text = "";
            lblGen04.Text = "";
            lblGen05.Text = "";

            lblGen06.Text = "";
            lblGen07.Text = "";
            lblGen08.Text = "";
            lblGen09.Text = "";
            lblGen10.Text = "";


            // OSバージョン取得
            StreamReader sr;


            // OSVer is set from the platform and version numbers. On Win32Windows, minor 0, 10 and
            // 90 give WIN95, WIN98 and WINME. On Win32NT, major 3 and 4 give WINNT3 and WINNT4,
            // and major 5 or above gives WIN2000 for minor 0 and WINXP otherwise. Unix also gives
            // WINXP. Any other platform, or an unmatched Win32Windows minor, leaves OSVer
            // unchanged.
            OperatingSystem os = Environment.OSVersion;

            if (os.Platform == PlatformID.Win32Windows)
            {
                if (os.Version.Minor == 0) OSVer = WIN95;
                else if (os.Version.Minor == 10)
                {
                    if (os.Version.Revision.ToString() == "2222A") OSVer = WIN98SE;
                    else OSVer = WIN98;
                }
                else if (os.Version.Minor == 90) OSVer = WINME;
            }
            else if (os.Platform == PlatformID.Win32NT)
            {
                if (os.Version.Major == 3) OSVer = WINNT3;
                else if (os.Version.Major == 4) OSVer = WINNT4;
                else if (os.Version.Major >= 5)
                {
                    // For example, an NT version of 6.1 has minor 1 and is stored as WINXP, while
                    // 10.0 has minor 0 and is stored as WIN2000.
                    if (os.Version.Minor == 0) OSVer = WIN2000;
                    else OSVer = WINXP;
                }
            }
            else if (os.Platform == PlatformID.Unix) OSVer = WINXP;


            // help.CHM削除
            if (System.IO.File.Exists(Application.StartupPath + "\\help.CHM") == true)
            {
                // Any help.CHM in the start-up folder is deleted on every launch.
                System.IO.File.Delete(Application.StartupPath + "\\help.CHM");
            }

            // 0.9.22のチェック
            delete_code_check();


            // Both data loads must succeed before set-up continues. On failure, file_edit is
            // cleared before Application.Exit. Application.Exit does not end this handler by
            // itself, so the return is what keeps the rest of the set-up from running.
            if (PostageCalc.CvsToInt() == false)
            {
                // 致命的エラー (読込中の変更は保存を尋ねない)
                file_edit = false;
                Application.Exit();
                return;
            }
            // The mail template check runs only after the postage data has loaded, and a failure
            // here ends the handler the same way.
            if (mail_template_check() == false)
            {
                // 致命的エラー (読込中の変更は保存を尋ねない)
                file_edit = false;
                Application.Exit();
                return;
            }


            // auction_support.ini ファイルチェック
            try
            {
                // The reader is opened only to test that auction_support.ini can be opened with
                // code page 932 (Shift_JIS), and it is closed straight away.
                sr = new StreamReader(Application.StartupPath + "\\auction_support.ini",
                    Encoding.GetEncoding(932));
                sr.Close();
            }
            catch
            {
                // Any exception from that open lands here, not only a missing file. A default ini
                // is then written to the same path in the same encoding, holding a header line and
                // four keys: auction_site, bgcolor, title_bgcolor and title_color.
                string str_buf;
                str_buf = "";
                str_buf += "[自動生成ファイル]\r\n";
                str_buf += "auction_site=dena\r\n";
                str_buf += "bgcolor=#FFFFFF\r\n";
                str_buf += "title_bgcolor=#600000\r\n";
                str_buf += "title_color=#FFFFFF\r\n";

                StreamWriter sw = new StreamWriter(Application.StartupPath + "\\auction_support.ini",
                    false, Encoding.GetEncoding(932));
                sw.Write(str_buf);
                sw.Close();
            }

            // -1-
            // 起動時にauction_support.ini ファイル読み込む(デフォルト読み込み) 
            // ブラウザ起動なし
            inifile_open(0);


            // ---2--
            // タイトルバー名
            this.Text = "AuctionSupport - [新規ファイル]";
            // file_edit false and new_file true mark the window as an unmodified new document
            // before any file is opened.
            file_edit = false;
            new_file = true;

            // コマンド ライン引数
            string[] args = System.Environment.GetCommandLineArgs();
            // args[0] is the program's own path, so a length above 1 means a file was named. Only
            // args[1] is opened, and any further arguments are ignored.
            if (args.Length > 1)
            {
                OpenFile(args[1]);
            }
            // 引数「inifile」で開く
            if (inifile != "" && new_file == true)
            {
                // The inifile template is used only when its name is non-empty, the file exists,
                // and new_file is still true after the command-line step. If OpenFile clears
                // new_file, the file named on the command line takes precedence.
                if (File.Exists(inifile) == true)
                {
                    OpenACS(inifile);
                    // タイトルバー名
                    this.Text = "AuctionSupport - [新規ファイル]";
                    // After OpenACS loads the template, the title, current_file_name and file_edit
                    // are reset, so the window still presents an unnamed, unmodified new file
                    // rather than the template itself.
                    current_file_name = null;
                    file_edit = false;

                }
            }

        }





    }
}
