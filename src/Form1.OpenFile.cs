/*
 * Loads a saved auction record from a key=value text file into the controls of the main form.
 * OpenFile checks the file name's ending, resets the form through CleateFile(1), stores the path
 * in current_file_name and hands it to OpenACS. OpenACS reads the file line by line and writes
 * each recognised value straight into a control or field. After loading, OpenFile sets the window
 * title and clears file_edit and new_file. An exception from reading or parsing leaves OpenFile
 * before those last steps, with the form partly filled and current_file_name already changed.
 */
namespace auction_support {
public partial class Form1 : System.Windows.Forms.Form {
    /// <summary>
    /// Returns false only when the extension check fails, and true once loading finishes. An
    /// exception thrown while opening or parsing the file is not caught here and reaches the caller
    /// instead of producing false.
    /// </summary>
    private bool OpenFile(string file_name) {
        // 拡張子がacsでなければ開けない
        string extension = file_name.Substring(file_name.Length - 3, 3);
        // Only the exact spellings "acs" and "ACS" are accepted. A mixed-case name such as
        // "item.Acs" yields "Acs", matches neither, and is rejected with the warning below.
        if (extension != "acs" && extension != "ACS") {
            // The warning includes the rejected path so the user can see which file was refused.
            // At this point no form state has been changed.
            System.Windows.Forms.MessageBox.Show("開こうとしたファイルはAuctionSupportのファイル拡張子と異なります。\n" + file_name + "\n.acsファイルを指定してください。",
                "ファイルを開く - AuctionSupport", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            // Returning before CleateFile keeps the record that is already loaded, along with its
            // file name and its edit flags.
            return false;
        }

        // Resets the form first because OpenACS only assigns keys it finds in the file. Any key
        // missing from the file therefore leaves its control at the default, not at the value from
        // the previously open record.
        CleateFile(1);                          // デフォルト値セット
        // The path is stored before loading. If OpenACS throws, current_file_name already names
        // the new file while the form holds a mix of defaults and whatever lines were read before
        // the error.
        current_file_name = file_name;          // 現在のファイル名を保持
        // OpenACS returns no status, so a failed load shows up only as an exception escaping from
        // this call.
        OpenACS(current_file_name);             // 拡張子acsファイルを開く
        // The title is built from filename_check applied to the stored path. This line is reached
        // only if the whole file was read without an exception.
        this.Text = "AuctionSupport - " + filename_check(current_file_name);

        // Both flags are cleared after OpenACS has filled the controls, so they end up false
        // whatever the loading itself did. The freshly opened record counts as unmodified and as
        // an existing file rather than a new one.
        file_edit = false;
        new_file = false;
        // True tells the caller the file passed the extension check and was read to the end.
        return true;
    }

    /// <summary>
    /// Each line is matched against a fixed list of keys. A match writes the value into one control
    /// or field, and a key it does not know is skipped without error. Nothing here clears controls
    /// the file does not mention, so the caller must reset the form first, as OpenFile does.
    /// </summary>
    private void OpenACS(string FileName) {
        // Holds the current raw line; ReadLine returns it without the line terminator.
        string DataBuff;
        string DataField;           // データフィールド
        string DataData;            // データ部分
        int DataEqual;              // =の場所
        // Code page 932 is the Windows Japanese encoding (Shift_JIS), so text stored in another
        // encoding is misread. The reader is created outside the try, so a missing or locked file
        // throws here, before there is anything to close.
        System.IO.StreamReader sr = new System.IO.StreamReader(FileName, System.Text.Encoding.GetEncoding(932));

        try {
            // acsファイルを開いて設定をセットする
            while ((DataBuff = sr.ReadLine()) != null) {    // ファイルからテキストを取り出す
                // Zero doubles as "no '=' found". A line without '=' and a line whose first
                // character is '=' both keep 0 and are ignored, so an empty key never reaches the
                // comparisons below.
                DataEqual = 0;
                // =がどこにあるかを判断
                for (int i = 0; i < DataBuff.Length; i++) {
                    // Only the first '=' matters, so the value keeps any later '=' characters. For
                    // example, "txtGeneral_01=a=b" gives the key "txtGeneral_01" and the value
                    // "a=b".
                    if (DataBuff[i] == '=') {
                        DataEqual = i;
                        // Stopping at the first match is what lets the value part contain '='.
                        break;
                    }
                }
                // Lines that fail this test, including blank lines, are dropped silently;
                // malformed input raises no error.
                if (DataEqual != 0) {
                    // The key is everything before the '='. Nothing is trimmed, so a space on
                    // either side of a key stops it from matching any branch.
                    DataField = DataBuff.Substring(0, DataEqual);
                    // Example: "txt_l_size=30" has '=' at index 10, so the key is the 10
                    // characters before it and the value is the 13 - 10 - 1 = 2 characters after
                    // it, "30". A line ending in '=' gives an empty value, which still gets
                    // assigned.
                    DataData = DataBuff.Substring(DataEqual + 1, DataBuff.Length - DataEqual - 1);
                    // Keys are compared with ordinal, case-sensitive equality, and each match
                    // simply assigns again. If a key appears twice in a file, the later line wins.
                    // The key spellings here, including the mix of ".Checked" and ".checked", must
                    // match the file exactly.
                    if (DataField == "auctionsupport_version") {
                        // Int32.Parse throws FormatException for a non-numeric value and
                        // OverflowException for one outside the int range. The exception leaves
                        // the loop, the finally closes the reader, and no later line is applied.
                        // Every Int32.Parse below behaves the same way.
                        auctionsupport_version = System.Int32.Parse(DataData);    // バージョン情報（数値として返す）
                    } else if (DataField == "txt_l_size") {
                        // Size and path fields take the value exactly as read, with no conversion.
                        // Assigning Text, and likewise Checked, Enabled or SelectedIndex below,
                        // raises that control's usual change event. Any handlers on these controls
                        // therefore run during the load, in the order the lines appear in the
                        // file.
                        txt_l_size.Text = DataData;             // L
                    } else if (DataField == "txt_w_size") {
                        txt_w_size.Text = DataData;             // W
                    } else if (DataField == "txt_h_size") {
                        txt_h_size.Text = DataData;             // H
                    } else if (DataField == "txt_mini.txt") {
                        // Each shipping method has three kinds of key: a ".txt" key that fills its
                        // text box, an ".en" key further down that sets the same box's Enabled
                        // state, and a "Div" key that fills a separate box.
                        txt_mini.Text = DataData;               // ミニレター パス
                    } else if (DataField == "txt_teikei.txt") {
                        txt_teikei.Text = DataData;             // 規定内 パス
                    } else if (DataField == "txt_teikeigai.txt") {
                        txt_teikeigai.Text = DataData;          // 規定外 パス
                    } else if (DataField == "txt_book.txt") {
                        txt_book.Text = DataData;               // ゆうメール パス
                    } else if (DataField == "txt_postpack.txt") {
                        txt_postpack.Text = DataData;           // ポストパック パス
                    } else if (DataField == "txtYahooYupack.txt") {
                        txtYahooYupack.Text = DataData;         // YAHOO!ゆうパック パス
                    } else if (DataField == "txt_deliver_record.txt") {
                        txt_deliver_record.Text = DataData;     // レターパックライト パス
                    } else if (DataField == "txt_simple_register.txt") {
                        txt_simple_register.Text = DataData;    // 簡易書留 パス
                    } else if (DataField == "txt_general_register.txt") {
                        txt_general_register.Text = DataData;   // 書留 パス
                    } else if (DataField == "txtEXPack.txt") {
                        txtEXPack.Text = DataData;              // EXPack400 パス
                    } else if (DataField == "txt_yamato.txt") {
                        txt_yamato.Text = DataData;             // ヤマト運輸 パス
                    } else if (DataField == "txt_sagawa.txt") {
                        txt_sagawa.Text = DataData;             // 佐川急便 パス
                    } else if (DataField == "txt_nittsu.txt") {
                        txt_nittsu.Text = DataData;             // 日本通運 パス
                    } else if (DataField == "txtKuronekoMail.txt") {
                        txtKuronekoMail.Text = DataData;        // クロネコメール便 パス
                    } else if (DataField == "txtThirdClass.txt") {
                        txtThirdClass.Text = DataData;          // 三種郵便物 パス
                    } else if (DataField == "txtSeino.txt") {
                        txtSeino.Text = DataData;               // 西濃運輸 パス
                    } else if (DataField == "txtParcel1.txt") {
                        txtParcel1.Text = DataData;             // パーセル便1000 パス
                    } else if (DataField == "txtParcelPack400.txt") {
                        txtParcelPack400.Text = DataData;       // パーセルパック400 パス
                    } else if (DataField == "txtPospacket.txt") {
                        txtPospacket.Text = DataData;           // ゆうパケット パス
                    } else if (DataField == "txtOkurimasu.txt") {
                        txtOkurimasu.Text = DataData;           // おくりますか パス
                    } else if (DataField == "txtYousay.txt") {
                        txtYousay.Text = DataData;              // YsayPostPack パス
                    } else if (DataField == "txt_hikyaku_book.txt") {
                        txt_hikyaku_book.Text = DataData;       // 飛脚メール便 パス
                    } else if (DataField == "txt_mini.en") {
                        // Enabled flags come from str_to_bool rather than bool.Parse, so the
                        // accepted spellings are whatever that helper handles. Only Enabled
                        // changes here; the box's text comes from the ".txt" key.
                        txt_mini.Enabled = str_to_bool(DataData);        // ミニレター 有効・無効
                    } else if (DataField == "txt_teikei.en") {
                        txt_teikei.Enabled = str_to_bool(DataData);      // 規定内 有効・無効
                    } else if (DataField == "txt_teikeigai.en") {
                        txt_teikeigai.Enabled = str_to_bool(DataData);   // 規定外 有効・無効
                    } else if (DataField == "txt_book.en") {
                        txt_book.Enabled = str_to_bool(DataData);        // ゆうメール 有効・無効
                    } else if (DataField == "txt_postpack.en") {
                        txt_postpack.Enabled = str_to_bool(DataData);    // ポストパック 有効・無効
                    } else if (DataField == "txtYahooYupack.en") {
                        txtYahooYupack.Enabled = str_to_bool(DataData);  // YAHOO!ゆうパック 有効・無効
                    } else if (DataField == "txt_deliver_record.en") {
                        txt_deliver_record.Enabled = str_to_bool(DataData);   // レターパックライト 有効・無効
                    } else if (DataField == "txt_simple_register.en") {
                        txt_simple_register.Enabled = str_to_bool(DataData);  // 簡易書留 有効・無効
                    } else if (DataField == "txt_general_register.en") {
                        txt_general_register.Enabled = str_to_bool(DataData); // 書留 有効・無効
                    } else if (DataField == "txtEXPack.en") {
                        txtEXPack.Enabled = str_to_bool(DataData);       // EXPack400 有効・無効
                    } else if (DataField == "txt_yamato.en") {
                        txt_yamato.Enabled = str_to_bool(DataData);      // ヤマト運輸 有効・無効
                    } else if (DataField == "txt_sagawa.en") {
                        txt_sagawa.Enabled = str_to_bool(DataData);      // 佐川急便 有効・無効
                    } else if (DataField == "txt_nittsu.en") {
                        txt_nittsu.Enabled = str_to_bool(DataData);      // 日本通運 有効・無効
                    } else if (DataField == "txtKuronekoMail.en") {
                        txtKuronekoMail.Enabled = str_to_bool(DataData); // クロネコメール便 有効・無効
                    } else if (DataField == "txtThirdClass.en") {
                        txtThirdClass.Enabled = str_to_bool(DataData);   // 三種郵便物 有効・無効
                    } else if (DataField == "txtSeino.en") {
                        txtSeino.Enabled = str_to_bool(DataData);        // 西濃運輸 有効・無効
                    } else if (DataField == "txtParcel1.en") {
                        txtParcel1.Enabled = str_to_bool(DataData);      // パーセル便1000 有効・無効
                    } else if (DataField == "txtParcelPack400.en") {
                        txtParcelPack400.Enabled = str_to_bool(DataData); // パーセルパック400 有効・無効
                    } else if (DataField == "txtPospacket.en") {
                        txtPospacket.Enabled = str_to_bool(DataData);    // ゆうパケット 有効・無効
                    } else if (DataField == "txtOkurimasu.en") {
                        txtOkurimasu.Enabled = str_to_bool(DataData);    // おくりますか 有効・無効
                    } else if (DataField == "txtYousay.en") {
                        txtYousay.Enabled = str_to_bool(DataData);       // YsayPostPack 有効・無効
                    } else if (DataField == "txt_hikyaku_book.en") {
                        txt_hikyaku_book.Enabled = str_to_bool(DataData); // 飛脚メール便 有効・無効
                    } else if (DataField == "txtMiniDiv.txt") {
                        // The Div fields are assigned exactly as read, like the path fields above.
                        txtMiniDiv.Text = DataData;         // ミニレター ファイル分割名
                    } else if (DataField == "txtTeikeiDiv.txt") {
                        txtTeikeiDiv.Text = DataData;       // 規定内 ファイル分割名
                    } else if (DataField == "txtTeikeigaiDiv.txt") {
                        txtTeikeigaiDiv.Text = DataData;    // 規定外 ファイル分割名
                    } else if (DataField == "txtBookDiv.txt") {
                        txtBookDiv.Text = DataData;         // ゆうメール ファイル分割名
                    } else if (DataField == "txtPostpackDiv.txt") {
                        txtPostpackDiv.Text = DataData;     // ポストパック ファイル分割名
                    } else if (DataField == "txtYahooYupackDiv.txt") {
                        txtYahooYupackDiv.Text = DataData;  // YAHOO!ゆうパック ファイル分割名
                    } else if (DataField == "txtDeliverRecordDiv.txt") {
                        txtDeliverRecordDiv.Text = DataData;  // レターパックライト ファイル分割名
                    } else if (DataField == "txtSimpleRegisterDiv.txt") {
                        txtSimpleRegisterDiv.Text = DataData; // 簡易書留 ファイル分割名
                    } else if (DataField == "txtGeneralRegisterDiv.txt") {
                        txtGeneralRegisterDiv.Text = DataData; // 書留 ファイル分割名
                    } else if (DataField == "txtYamatoDiv.txt") {
                        txtYamatoDiv.Text = DataData;       // ヤマト運輸 ファイル分割名
                    } else if (DataField == "txtSagawaDiv.txt") {
                        txtSagawaDiv.Text = DataData;       // 佐川急便 ファイル分割名
                    } else if (DataField == "txtNittsuDiv.txt") {
                        txtNittsuDiv.Text = DataData;       // 日本通運 ファイル分割名
                    } else if (DataField == "txtKuronekoMailDiv.txt") {
                        txtKuronekoMailDiv.Text = DataData;  // クロネコメール便 ファイル分割名
                    } else if (DataField == "txtThirdClassDiv.txt") {
                        txtThirdClassDiv.Text = DataData;  // 三種郵便物 ファイル分割名
                    } else if (DataField == "txtSeinoDiv.txt") {
                        txtSeinoDiv.Text = DataData;       // 西濃運輸 ファイル分割名
                    } else if (DataField == "txtParcel1Div.txt") {
                        txtParcel1Div.Text = DataData;     // パーセル便1000 ファイル分割名
                    } else if (DataField == "txtParcelPack400Div.txt") {
                        txtParcelPack400Div.Text = DataData; // パーセルパック400 ファイル分割名
                    } else if (DataField == "txtEXPackDiv.txt") {
                        txtEXPackDiv.Text = DataData; // EXPack400 ファイル分割名
                    } else if (DataField == "txtPospacketDiv.txt") {
                        txtPospacketDiv.Text = DataData;   // ゆうパケット ファイル分割名
                    } else if (DataField == "txtOkurimasuDiv.txt") {
                        txtOkurimasuDiv.Text = DataData;   // おくりますか ファイル分割名
                    } else if (DataField == "txtYousayDiv.txt") {
                        txtYousayDiv.Text = DataData;      // YsayPostPack ファイル分割名
                    } else if (DataField == "txt_hikyaku_bookDiv.txt") {
                        txt_hikyaku_bookDiv.Text = DataData; // 飛脚メール便 ファイル分割名
                    } else if (DataField == "cmbbox_from_send.SelectedIndex") {
                        // SelectedIndex throws ArgumentOutOfRangeException for values below -1 or
                        // at or above the item count, and -1 clears the selection. An index saved
                        // for a longer item list stops the load here, after the reader is closed,
                        // and the remaining lines are not applied.
                        cmbbox_from_send.SelectedIndex = System.Int32.Parse(DataData);  // 発送地 折り返し
                    } else if (DataField == "cmbbox_to_send.SelectedIndex") {
                        cmbbox_to_send.SelectedIndex = System.Int32.Parse(DataData);    // 配送先 折り返し
                    } else if (DataField == "cmbboxWeight") {
                        // The weight is stored as text in an editable combo box, so any value,
                        // numeric or not, is accepted without parsing.
                        cmbboxWeight.Text = DataData;    // 重さ ラジオボタンから編集可能コンボボックスに変更
                    } else if (DataField == "rdo_weight_25.Checked") {   // 以下、過去のユーザー対応
                        // For these radio-button keys the value after '=' is never read; the key
                        // alone sets the weight. "rdo_weight_25.Checked=False" still sets "25". If
                        // a file holds several of these keys, whichever is read last decides the
                        // weight.
                        cmbboxWeight.Text = "25";
                    } else if (DataField == "rdo_weight_50.Checked") {
                        cmbboxWeight.Text = "50";
                    } else if (DataField == "rdo_weight_75.Checked") {
                        cmbboxWeight.Text = "75";
                    } else if (DataField == "rdo_weight_100.Checked") {
                        cmbboxWeight.Text = "100";
                    } else if (DataField == "rdo_weight_150.Checked") {
                        cmbboxWeight.Text = "150";
                    } else if (DataField == "rdo_weight_200.Checked") {
                        cmbboxWeight.Text = "200";
                    } else if (DataField == "rdo_weight_250.Checked") {
                        cmbboxWeight.Text = "250";
                    } else if (DataField == "rdo_weight_300.Checked") {
                        cmbboxWeight.Text = "300";
                    } else if (DataField == "rdo_weight_500.Checked") {
                        cmbboxWeight.Text = "500";
                    } else if (DataField == "rdo_weight_600.Checked") {
                        cmbboxWeight.Text = "600";
                    } else if (DataField == "rdo_weight_750.Checked") {
                        cmbboxWeight.Text = "750";
                    } else if (DataField == "rdo_weight_1000.Checked") {
                        cmbboxWeight.Text = "1000";
                    } else if (DataField == "rdo_weight_1500.Checked") {
                        cmbboxWeight.Text = "1500";
                    } else if (DataField == "rdo_weight_2000.Checked") {
                        cmbboxWeight.Text = "2000";
                    } else if (DataField == "rdo_weight_2500.Checked") {
                        cmbboxWeight.Text = "2500";
                    } else if (DataField == "rdo_weight_3000.Checked") {
                        cmbboxWeight.Text = "3000";
                    } else if (DataField == "rdo_weight_4000.Checked") {
                        cmbboxWeight.Text = "4000";
                    } else if (DataField == "rdo_weight_5000.Checked") {
                        cmbboxWeight.Text = "5000";
                    } else if (DataField == "rdo_weight_6000.Checked") {
                        cmbboxWeight.Text = "6000";
                    } else if (DataField == "rdo_weight_8000.Checked") {
                        cmbboxWeight.Text = "8000";
                    } else if (DataField == "rdo_weight_10000.Checked") {
                        cmbboxWeight.Text = "10000";
                    } else if (DataField == "rdo_weight_12000.Checked") {
                        cmbboxWeight.Text = "12000";
                    } else if (DataField == "rdo_weight_14000.Checked") {
                        cmbboxWeight.Text = "14000";
                    } else if (DataField == "rdo_weight_15000.Checked") {
                        cmbboxWeight.Text = "15000";
                    } else if (DataField == "rdo_weight_16000.Checked") {
                        cmbboxWeight.Text = "16000";
                    } else if (DataField == "rdo_weight_18000.Checked") {
                        cmbboxWeight.Text = "18000";
                    } else if (DataField == "rdo_weight_20000.Checked") {
                        cmbboxWeight.Text = "20000";
                    } else if (DataField == "rdo_weight_25000.Checked") {
                        cmbboxWeight.Text = "25000";
                    } else if (DataField == "rdo_weight_30000.Checked") {
                        cmbboxWeight.Text = "30000";
                    } else if (DataField == "rdo_weight_over.Checked") {
                        // The open-ended key maps to 30001, one more than the largest fixed weight
                        // of 30000, so it never equals any fixed choice.
                        cmbboxWeight.Text = "30001";
                    } else if (DataField == "rdoNone.Checked") {
                        // Like the weight keys, these radio keys ignore their value and only ever
                        // set Checked to true. A saved "False" still selects the button, and no
                        // key in this method unchecks one.
                        rdoNone.Checked = true;                         // ゆうメール追加に伴いチェック有無を追加
                    } else if (DataField == "rdoThirdClass.Checked") {
                        rdoThirdClass.Checked = true;                   // 三種郵便物追加に伴いチェック有無を追加
                    } else if (DataField == "rdoParcelPack400.Checked") {
                        rdoParcelPack400.Checked = true;                // パーセルパック400追加に伴いチェック有無を追加
                    } else if (DataField == "rdoPospacket.Checked") {
                        rdoPospacket.Checked = true;                    // ゆうパケット追加に伴いチェック有無を追加
                    } else if (DataField == "rdo_hikyaku_book.Checked") {
                        rdo_hikyaku_book.Checked = true;                // 飛脚メール便追加に伴いチェック有無を追加
                    } else if (DataField == "chkbox_data_copy_en.Checked") {
                        chkbox_data_copy_en.Checked = str_to_bool(DataData); // データコピーの有効・無効
                    } else if (DataField == "cmbbox_deliver_corp") {
                        cmbbox_deliver_corp.SelectedIndex = System.Int32.Parse(DataData); // 配送業者
                    } else if (DataField == "chkbox_carry.Checked") {
                        // This older key sets both the post-office and delivery carry boxes from
                        // one value. A later key naming one box separately can then override it,
                        // since lines apply in file order.
                        chkboxCarryYupack.Checked = str_to_bool(DataData); // 持ち込み 郵便局
                        chkboxCarryTakuhai.Checked = str_to_bool(DataData); // 持ち込み 宅配
                    } else if (DataField == "chkboxCarryYupack.Checked") {
                        chkboxCarryYupack.Checked = str_to_bool(DataData); // 持ち込み 郵便局
                    } else if (DataField == "chkboxCarryTakuhai.Checked") {
                        chkboxCarryTakuhai.Checked = str_to_bool(DataData); // 持ち込み 宅配
                    } else if (DataField == "cmbbox_yupack_deliver_corp") {
                        cmbbox_yupack_deliver_corp.SelectedIndex = System.Int32.Parse(DataData); // ゆうパック配送業者
                    } else if (DataField == "rdoTeikei.Checked") {
                        // rdoTeikei, rdoTeikeigai and rdoBook are likewise selected just because
                        // their key is present.
                        rdoTeikei.Checked = true;                  // 規定内郵便追加に伴い追加
                    } else if (DataField == "rdoTeikeigai.Checked") {
                        rdoTeikeigai.Checked = true;               // 規定外郵便追加に伴い追加
                    } else if (DataField == "rdoBook.Checked") {
                        rdoBook.Checked = true;                    // ゆうメール追加に伴い追加
                    } else if (DataField == "txtDesignFile") {
                        // The key "txtDesignFile" differs in case from the control txtDesignfile,
                        // and it is the key string that must match the file. The value passes
                        // through Class1.sltxt_to_mltxt before assignment, as do the item, payment
                        // text, date and general fields below.
                        txtDesignfile.Text = Class1.sltxt_to_mltxt(DataData);      // テンプレートファイル名
                    } else if (DataField == "chkbox_maker.checked") {
                        // The template checkbox keys end in lowercase ".checked", unlike the
                        // ".Checked" keys above. Because matching is case-sensitive, changing
                        // either spelling stops existing files from setting these boxes.
                        chkbox_maker.Checked = str_to_bool(DataData);              // メーカー
                    } else if (DataField == "chkbox_sale_price.checked") {
                        chkbox_sale_price.Checked = str_to_bool(DataData);         // 商品の価格
                    } else if (DataField == "chkbox_buy_time.checked") {
                        chkbox_buy_time.Checked = str_to_bool(DataData);           // 購入時期
                    } else if (DataField == "chkbox_buy_price.checked") {
                        chkbox_buy_price.Checked = str_to_bool(DataData);          // 購入価格
                    } else if (DataField == "chkbox_item_size.checked") {
                        chkbox_item_size.Checked = str_to_bool(DataData);          // 商品サイズ
                    } else if (DataField == "chkbox_item_introduction.checked") {
                        chkbox_item_introduction.Checked = str_to_bool(DataData);  // 付属品
                    } else if (DataField == "chkbox_item_condition.checked") {
                        chkbox_item_condition.Checked = str_to_bool(DataData);     // 商品の状態
                    } else if (DataField == "chkbox_attention.checked") {
                        chkbox_attention.Checked = str_to_bool(DataData);          // 入札者へ一言
                    } else if (DataField == "chkboxSaleDay.checked") {
                        chkboxSaleDay.Checked = str_to_bool(DataData);             // 発送日
                    } else if (DataField == "chkbox_mini.checked") {
                        chkbox_mini.Checked = str_to_bool(DataData);               // ミニレター
                    } else if (DataField == "chkbox_teikei.checked") {
                        chkbox_teikei.Checked = str_to_bool(DataData);             // 規定内郵便
                    } else if (DataField == "chkbox_teikeigai.checked") {
                        chkbox_teikeigai.Checked = str_to_bool(DataData);          // 規定外郵便
                    } else if (DataField == "chkbox_book.checked") {
                        chkbox_book.Checked = str_to_bool(DataData);               // ゆうメール
                    } else if (DataField == "chkbox_postpack.checked") {
                        chkbox_postpack.Checked = str_to_bool(DataData);           // ポストパック
                    } else if (DataField == "chkboxYahooYupack.checked") {
                        chkboxYahooYupack.Checked = str_to_bool(DataData);         // YAHOO!ゆうパック
                    } else if (DataField == "chkbox_etc.checked") {
                        chkbox_etc.Checked = str_to_bool(DataData);                // その他郵便
                    } else if (DataField == "chkbox_deliver_record.checked") {
                        chkbox_deliver_record.Checked = str_to_bool(DataData);     // レターパックライト
                    } else if (DataField == "chkbox_simple_register.checked") {
                        chkbox_simple_register.Checked = str_to_bool(DataData);    // 簡易書留
                    } else if (DataField == "chkbox_general_register.checked") {
                        chkbox_general_register.Checked = str_to_bool(DataData);   // 書留
                    } else if (DataField == "chkbox_deliver.checked") {
                        chkbox_deliver.Checked = str_to_bool(DataData);            // 宅急便・宅配便
                    } else if (DataField == "cmbbox_deliver_corp_copy") {
                        // Parsed and applied like the other combo boxes: a non-numeric value or an
                        // index outside the list stops the load.
                        cmbbox_deliver_corp_copy.SelectedIndex = System.Int32.Parse(DataData); // 宅急便
                    } else if (DataField == "chkbox_carry_copy.checked") {
                        // The same older pattern as the carry key above, for the copy-side boxes:
                        // one value fills both, and the separate keys that follow may override
                        // either.
                        chkboxCarryYupackCopy.Checked = str_to_bool(DataData); //持込み有無 郵便
                        chkboxCarryTakuhaiCopy.Checked = str_to_bool(DataData); //持込み有無 宅配
                    } else if (DataField == "chkboxCarryYupackCopy.checked") {
                        chkboxCarryYupackCopy.Checked = str_to_bool(DataData); //持込み有無 郵便
                    } else if (DataField == "chkboxCarryTakuhaiCopy.checked") {
                        chkboxCarryTakuhaiCopy.Checked = str_to_bool(DataData); //持込み有無 宅配
                    } else if (DataField == "chkboxMailBin.checked") {
                        chkboxMailBin.Checked = str_to_bool(DataData);               // 飛脚メール便
                    } else if (DataField == "chkboxMailBinFast.checked") {
                        chkboxMailBinFast.Checked = str_to_bool(DataData);               // 飛脚メール便JPF元払い
                    } else if (DataField == "chkboxEXPack.checked") {            // 過去との互換性のためこうしてるが、非常に分かりにくい
                        // The key "chkboxEXPack.checked" feeds a control named checkBoxEXPack.
                        // Changing the key string stops existing files from setting this box, even
                        // though the control name differs.
                        checkBoxEXPack.Checked = str_to_bool(DataData);               // EXPack400
                    } else if (DataField == "chkbox_yupack_deliver.checked") {
                        chkbox_yupack_deliver.Checked = str_to_bool(DataData);     // ゆうパック着払い
                    } else if (DataField == "cmbbox_yupack_deliver_corp_copy") {
                        // The copy-side combo boxes follow the same SelectedIndex rule as those
                        // above.
                        cmbbox_yupack_deliver_corp_copy.SelectedIndex = System.Int32.Parse(DataData); // 着払いゆうパック配送業者
                    } else if (DataField == "cmbbox_yupack_deliver_size_copy") {
                        cmbbox_yupack_deliver_size_copy.SelectedIndex = System.Int32.Parse(DataData); // 着払いゆうパック配送サイズ
                    } else if (DataField == "chkbox_bank_payment.checked") {
                        chkbox_bank_payment.Checked = str_to_bool(DataData);       // 銀行振込
                    } else if (DataField == "chkbox_postal_payment.checked") {
                        chkbox_postal_payment.Checked = str_to_bool(DataData);     // 郵便局振込
                    } else if (DataField == "chkbox_exchange_payment.checked") {
                        chkbox_exchange_payment.Checked = str_to_bool(DataData);   // 着払い
                    } else if (DataField == "chkbox_etc_payment.checked") {
                        chkbox_etc_payment.Checked = str_to_bool(DataData);        // その他決済
                    } else if (DataField == "txt_item_name") {
                        // Item text fields go through Class1.sltxt_to_mltxt. The copy-side mail
                        // fields from txt_mini_copy onward are assigned as read, so whether a
                        // field is converted is fixed per key in this chain.
                        txt_item_name.Text = Class1.sltxt_to_mltxt(DataData);            // 商品名
                    } else if (DataField == "txt_maker") {
                        txt_maker.Text = Class1.sltxt_to_mltxt(DataData);                // メーカー
                    } else if (DataField == "txt_sale_price") {
                        txt_sale_price.Text = Class1.sltxt_to_mltxt(DataData);           // 商品の価格
                    } else if (DataField == "txt_buy_time") {
                        txt_buy_time.Text = Class1.sltxt_to_mltxt(DataData);             // 購入時期
                    } else if (DataField == "txt_buy_price") {
                        txt_buy_price.Text = Class1.sltxt_to_mltxt(DataData);            // 購入価格
                    } else if (DataField == "txt_item_size") {
                        txt_item_size.Text = Class1.sltxt_to_mltxt(DataData);            // 商品サイズ
                    } else if (DataField == "txt_item_condition") {
                        txt_item_condition.Text = Class1.sltxt_to_mltxt(DataData);       // 商品の状態
                    } else if (DataField == "txtSaleDay") {
                        txtSaleDay.Text = Class1.sltxt_to_mltxt(DataData);               // 発送日
                    } else if (DataField == "txt_mini_copy") {
                        // The copy-side mail text is assigned exactly as read, without
                        // Class1.sltxt_to_mltxt.
                        txt_mini_copy.Text = DataData;                 // ミニレター
                    } else if (DataField == "txt_teikei_copy") {
                        txt_teikei_copy.Text = DataData;               // 規定内郵便
                    } else if (DataField == "txt_teikeigai_copy") {
                        txt_teikeigai_copy.Text = DataData;            // 規定外郵便
                    } else if (DataField == "txt_book_copy") {
                        txt_book_copy.Text = DataData;                 // ゆうメール
                    } else if (DataField == "txtMailBin_Copy") {
                        txtMailBin_Copy.Text = DataData;               // 飛脚メール便
                    } else if (DataField == "cmbbox_from_send_copy") {
                        // A non-numeric value throws FormatException and an index outside the list
                        // throws ArgumentOutOfRangeException. Either way the remaining lines of
                        // the file are skipped.
                        cmbbox_from_send_copy.SelectedIndex = System.Int32.Parse(DataData);    // 発送元
                    } else if (DataField == "cmbbox_to_send_copy") {
                        cmbbox_to_send_copy.SelectedIndex = System.Int32.Parse(DataData);      // 配送先
                    } else if (DataField == "cmbbox_yupack_size_copy") {
                        cmbbox_yupack_size_copy.SelectedIndex = System.Int32.Parse(DataData); // ゆうパックサイズ
                    } else if (DataField == "cmbboxYahooYupackSizeCopy") {
                        cmbboxYahooYupackSizeCopy.SelectedIndex = System.Int32.Parse(DataData); // ゆうパック着払いサイズ
                    } else if (DataField == "cmbbox_deliver_size_copy") {
                        cmbbox_deliver_size_copy.SelectedIndex = System.Int32.Parse(DataData); // 宅急便サイズ
                    } else if (DataField == "cmbbox_deliver_weight_copy") {
                        cmbbox_deliver_weight_copy.SelectedIndex = System.Int32.Parse(DataData); // 宅配便サイズ
                    } else if (DataField == "txt_etc_item") {
                        // The free-form shipping item text is stored exactly as read.
                        txt_etc_item.Text = DataData;                  // その他商品・サイズ
                    } else if (DataField == "txt_etc") {
                        txt_etc.Text = DataData;                       // その他郵便
                    } else if (DataField == "txt_deliver_record_copy") {
                        txt_deliver_record_copy.Text = DataData;       // レターパックライト
                    } else if (DataField == "txt_simple_register_copy") {
                        txt_simple_register_copy.Text = DataData;      // 簡易書留
                    } else if (DataField == "txt_general_register_copy") {
                        txt_general_register_copy.Text = DataData;     // 書留
                    } else if (DataField == "txtEXPack_copy") {
                        txtEXPack_copy.Text = DataData;                // EXPack 400
                    } else if (DataField == "txt_postal_payment") {
                        // Converted with Class1.sltxt_to_mltxt, like the other payment text
                        // fields.
                        txt_postal_payment.Text = Class1.sltxt_to_mltxt(DataData); // 不使用、部分的に使用
                    } else if (DataField == "txt_exchange_payment") {
                        txt_exchange_payment.Text = Class1.sltxt_to_mltxt(DataData); // 不使用、部分的に使用
                    } else if (DataField == "txt_item_introduction") {
                        txt_item_introduction.Text = Class1.sltxt_to_mltxt(DataData);     // 付属品
                    } else if (DataField == "txt_attention") {
                        txt_attention.Text = Class1.sltxt_to_mltxt(DataData);             // 入札者へ一言
                    } else if (DataField == "txt_bank_payment") {
                        txt_bank_payment.Text = Class1.sltxt_to_mltxt(DataData);          // 銀行振込
                    } else if (DataField == "txt_etc_payment") {
                        txt_etc_payment.Text = Class1.sltxt_to_mltxt(DataData);           // その他決済
                    } else if (DataField == "txt_bidder_name") {
                        // Bidder details are stored exactly as read; nothing checks the price,
                        // address or URL format.
                        txt_bidder_name.Text = DataData;               // 落札者の名前
                    } else if (DataField == "txt_bidder_price") {
                        txt_bidder_price.Text = DataData;                // 落札金額
                    } else if (DataField == "TxtBidderMailAddr") {
                        TxtBidderMailAddr.Text = DataData;             // 落札者のメールアドレス
                    } else if (DataField == "TxtBidderURL") {
                        TxtBidderURL.Text = DataData;                  // 落札者のURL
                    } else if (DataField == "txtBitNum") {
                        txtBitNum.Text = DataData;                     // 入札数
                    } else if (DataField == "chkbox_bank_tran_en0") {
                        // The four bank slots are numbered 0 to 3, and each column of each slot
                        // has its own key. There is no loop, so another slot would need its own
                        // branches here.
                        chkbox_bank_tran_en0.Checked = str_to_bool(DataData);     // 銀行名,支店名,口座種別,口座番号,口座名義
                    } else if (DataField == "chkbox_bank_tran_en1") {
                        chkbox_bank_tran_en1.Checked = str_to_bool(DataData);     // 銀行名,支店名,口座種別,口座番号,口座名義
                    } else if (DataField == "chkbox_bank_tran_en2") {
                        chkbox_bank_tran_en2.Checked = str_to_bool(DataData);     // 銀行名,支店名,口座種別,口座番号,口座名義
                    } else if (DataField == "chkbox_bank_tran_en3") {
                        chkbox_bank_tran_en3.Checked = str_to_bool(DataData);     // 銀行名,支店名,口座種別,口座番号,口座名義
                    } else if (DataField == "txt_bank_name0") {
                        txt_bank_name0.Text = DataData;      // 銀行名
                    } else if (DataField == "txt_bank_name1") {
                        txt_bank_name1.Text = DataData;      // 銀行名
                    } else if (DataField == "txt_bank_name2") {
                        txt_bank_name2.Text = DataData;      // 銀行名
                    } else if (DataField == "txt_bank_name3") {
                        txt_bank_name3.Text = DataData;      // 銀行名
                    } else if (DataField == "txt_bank_branch0") {
                        txt_bank_branch0.Text = DataData;   // 銀行支店
                    } else if (DataField == "txt_bank_branch1") {
                        txt_bank_branch1.Text = DataData;   // 銀行支店
                    } else if (DataField == "txt_bank_branch2") {
                        txt_bank_branch2.Text = DataData;   // 銀行支店
                    } else if (DataField == "txt_bank_branch3") {
                        txt_bank_branch3.Text = DataData;   // 銀行支店
                    } else if (DataField == "cmbbox_bank_kind0") {
                        // Each slot's account-type index is parsed and applied like the other
                        // combo boxes, so a bad value here also stops the load.
                        cmbbox_bank_kind0.SelectedIndex = System.Int32.Parse(DataData);    // 預金種別
                    } else if (DataField == "cmbbox_bank_kind1") {
                        cmbbox_bank_kind1.SelectedIndex = System.Int32.Parse(DataData);    // 預金種別
                    } else if (DataField == "cmbbox_bank_kind2") {
                        cmbbox_bank_kind2.SelectedIndex = System.Int32.Parse(DataData);    // 預金種別
                    } else if (DataField == "cmbbox_bank_kind3") {
                        cmbbox_bank_kind3.SelectedIndex = System.Int32.Parse(DataData);    // 預金種別
                    } else if (DataField == "txt_bank_account_num0") {
                        txt_bank_account_num0.Text = DataData;   // 口座番号
                    } else if (DataField == "txt_bank_account_num1") {
                        txt_bank_account_num1.Text = DataData;   // 口座番号
                    } else if (DataField == "txt_bank_account_num2") {
                        txt_bank_account_num2.Text = DataData;   // 口座番号
                    } else if (DataField == "txt_bank_account_num3") {
                        txt_bank_account_num3.Text = DataData;   // 口座番号
                    } else if (DataField == "txt_bank_account_name0") {
                        txt_bank_account_name0.Text = DataData; // 口座名義
                    } else if (DataField == "txt_bank_account_name1") {
                        txt_bank_account_name1.Text = DataData; // 口座名義
                    } else if (DataField == "txt_bank_account_name2") {
                        txt_bank_account_name2.Text = DataData; // 口座名義
                    } else if (DataField == "txt_bank_account_name3") {
                        txt_bank_account_name3.Text = DataData; // 口座名義
                    } else if (DataField == "chkbox_postal_payment_copy") {
                        // The postal transfer details come in two independent sets: keys without a
                        // suffix and keys ending in "1".
                        chkbox_postal_payment_copy.Checked = str_to_bool(DataData);      // 払込人と口座名義が同一かどうか
                    } else if (DataField == "chkbox_postal_payment_copy1") {
                        chkbox_postal_payment_copy1.Checked = str_to_bool(DataData);     // 払込人と口座名義が同一かどうか
                    } else if (DataField == "cmbbox_postal_kind") {
                        // An index outside the list's range aborts the load, as with the other
                        // combo boxes.
                        cmbbox_postal_kind.SelectedIndex = System.Int32.Parse(DataData);      // 記号番号の通帳・払込票別
                    } else if (DataField == "cmbbox_postal_kind1") {
                        cmbbox_postal_kind1.SelectedIndex = System.Int32.Parse(DataData);      // 記号番号の通帳・払込票別
                    } else if (DataField == "txt_postal_mark_num") {
                        txt_postal_mark_num.Text = DataData;           // 記号番号
                    } else if (DataField == "txt_postal_mark_num1") {
                        txt_postal_mark_num1.Text = DataData;           // 記号番号
                    } else if (DataField == "txt_postal_account_number") {
                        txt_postal_account_number.Text = DataData;     // 払込人の氏名(口座番号)
                    } else if (DataField == "txt_postal_account_number1") {
                        txt_postal_account_number1.Text = DataData;     // 払込人の氏名(口座番号)
                    } else if (DataField == "txt_postal_account_name") {
                        txt_postal_account_name.Text = DataData;       // 払込人の氏名(口座名義)
                    } else if (DataField == "txt_postal_account_name1") {
                        txt_postal_account_name1.Text = DataData;       // 払込人の氏名(口座名義)
                    } else if (DataField == "chkbox_exchange_payment_copy") {
                        chkbox_exchange_payment_copy.Checked = str_to_bool(DataData);      // 着払い
                    } else if (DataField == "txt_exchange_payment_price") {
                        // The amount is kept as text; it is not parsed as a number here.
                        txt_exchange_payment_price.Text = DataData;    // 着払い代金
                    } else if (DataField == "chkbox_exhibitor_en") {
                        // Checkbox and text fields for the recipient are set independently; a text
                        // value is loaded even when this box is false.
                        chkbox_exhibitor_en.Checked = str_to_bool(DataData);     // 受取人情報
                    } else if (DataField == "txt_exhibitor_postal_num") {
                        txt_exhibitor_postal_num.Text = DataData;             // 郵便番号
                    } else if (DataField == "txt_exhibitor_name") {
                        txt_exhibitor_name.Text = DataData;                  // 出品者の名前
                    } else if (DataField == "txt_exhibitor_telephone") {
                        txt_exhibitor_telephone.Text = DataData;              // 出品者の電話番号
                    } else if (DataField == "txt_exhibitor_nickname") {
                        txt_exhibitor_nickname.Text = DataData;               // 出品者のニックネーム
                    } else if (DataField == "chkbox_etc_payment_copy") {
                        chkbox_etc_payment_copy.Checked = str_to_bool(DataData);       // 230507 その他決済
                    } else if (DataField == "txt_etc_payment_copy") {
                        // Converted with Class1.sltxt_to_mltxt, matching the other payment text
                        // field txt_etc_payment.
                        txt_etc_payment_copy.Text = Class1.sltxt_to_mltxt(DataData);       // 230507 その他決済
                    } else if (DataField == "txt_exhibitor_address") {
                        // The address passes through Class1.sltxt_to_mltxt, unlike the other
                        // exhibitor fields above, which are stored exactly as read.
                        txt_exhibitor_address.Text = Class1.sltxt_to_mltxt(DataData);      // 住所
                    } else if (DataField == "chkboxExhibit_finish") {
                        // The progress checkboxes and their date fields are independent, so a date
                        // loads even when its checkbox is false.
                        chkboxExhibit_finish.Checked = str_to_bool(DataData);        // 出品
                    } else if (DataField == "chkboxBit_finish") {
                        chkboxBit_finish.Checked = str_to_bool(DataData);            // 入札
                    } else if (DataField == "chkboxMail_finish") {
                        chkboxMail_finish.Checked = str_to_bool(DataData);           // メール
                    } else if (DataField == "chkboxPay_finish") {
                        chkboxPay_finish.Checked = str_to_bool(DataData);            // 支払い
                    } else if (DataField == "chkboxSend_finish") {
                        chkboxSend_finish.Checked = str_to_bool(DataData);           // 送品
                    } else if (DataField == "chkboxEvaluate_finish") {
                        chkboxEvaluate_finish.Checked = str_to_bool(DataData);       // 評価
                    } else if (DataField == "txtExhibit_date") {
                        // Dates are kept as text after Class1.sltxt_to_mltxt; nothing parses or
                        // validates them.
                        txtExhibit_date.Text = Class1.sltxt_to_mltxt(DataData);            // 出品日
                    } else if (DataField == "txtBit_date") {
                        txtBit_date.Text = Class1.sltxt_to_mltxt(DataData);                // 入札日
                    } else if (DataField == "txtMail_date") {
                        txtMail_date.Text = Class1.sltxt_to_mltxt(DataData);               // メール日
                    } else if (DataField == "txtPay_date") {
                        txtPay_date.Text = Class1.sltxt_to_mltxt(DataData);                // 支払日
                    } else if (DataField == "txtSend_date") {
                        txtSend_date.Text = Class1.sltxt_to_mltxt(DataData);               // 送品日
                    } else if (DataField == "txtEvaluate_date") {
                        txtEvaluate_date.Text = Class1.sltxt_to_mltxt(DataData);           // 評価日
                    } else if (DataField == "txtGeneral_01") {
                        // Ten general items, 01 to 10, each with its own text key and checkbox
                        // key.
                        txtGeneral_01.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_02") {
                        txtGeneral_02.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_03") {
                        txtGeneral_03.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_04") {
                        txtGeneral_04.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_05") {
                        txtGeneral_05.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_06") {
                        txtGeneral_06.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_07") {
                        txtGeneral_07.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_08") {
                        txtGeneral_08.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_09") {
                        txtGeneral_09.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "txtGeneral_10") {
                        txtGeneral_10.Text = Class1.sltxt_to_mltxt(DataData);              // その他項目
                    } else if (DataField == "chkboxGeneral_01") {
                        chkboxGeneral_01.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_02") {
                        chkboxGeneral_02.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_03") {
                        chkboxGeneral_03.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_04") {
                        chkboxGeneral_04.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_05") {
                        chkboxGeneral_05.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_06") {
                        chkboxGeneral_06.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_07") {
                        chkboxGeneral_07.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_08") {
                        chkboxGeneral_08.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_09") {
                        chkboxGeneral_09.Checked = str_to_bool(DataData);        // その他項目
                    } else if (DataField == "chkboxGeneral_10") {
                        // This is the last branch. A key that matches none of the branches falls
                        // through and is ignored.
                        chkboxGeneral_10.Checked = str_to_bool(DataData);        // その他項目
                    }
                }
            }
        } finally {
            // Runs on both normal completion and exceptions, so the file handle is released even
            // when a parse or index error aborts the load. The exception still propagates to
            // OpenFile afterwards.
            sr.Close();
        }
    }
}
}
