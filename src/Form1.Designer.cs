namespace auction_support
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			this.cmbbox_from_send = new System.Windows.Forms.ComboBox();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItemUndo = new System.Windows.Forms.MenuItem();
			this.menuItem23 = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem22 = new System.Windows.Forms.MenuItem();
			this.cmenuHtmlEdit = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.cmenu_bold = new System.Windows.Forms.MenuItem();
			this.cmenu_italic = new System.Windows.Forms.MenuItem();
			this.cmenu_font = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.cmenu_center = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.cmenu_link = new System.Windows.Forms.MenuItem();
			this.cmenu_img = new System.Windows.Forms.MenuItem();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmbboxWeight = new System.Windows.Forms.ComboBox();
			this.label61 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_h_size = new System.Windows.Forms.TextBox();
			this.txt_w_size = new System.Windows.Forms.TextBox();
			this.txt_l_size = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.txt_total_size = new System.Windows.Forms.TextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label103 = new System.Windows.Forms.Label();
			this.label104 = new System.Windows.Forms.Label();
			this.txtHako = new System.Windows.Forms.TextBox();
			this.txtHakoDiv = new System.Windows.Forms.TextBox();
			this.txtLTPack500Div = new System.Windows.Forms.TextBox();
			this.txtLTPack500 = new System.Windows.Forms.TextBox();
			this.label101 = new System.Windows.Forms.Label();
			this.label102 = new System.Windows.Forms.Label();
			this.txtLTPack350Div = new System.Windows.Forms.TextBox();
			this.txtLTPack350 = new System.Windows.Forms.TextBox();
			this.label99 = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.label97 = new System.Windows.Forms.Label();
			this.txtYousayDiv = new System.Windows.Forms.TextBox();
			this.label95 = new System.Windows.Forms.Label();
			this.txtYousay = new System.Windows.Forms.TextBox();
			this.label94 = new System.Windows.Forms.Label();
			this.label92 = new System.Windows.Forms.Label();
			this.txtOkurimasu = new System.Windows.Forms.TextBox();
			this.label93 = new System.Windows.Forms.Label();
			this.txtOkurimasuDiv = new System.Windows.Forms.TextBox();
			this.txtEXPackDiv = new System.Windows.Forms.TextBox();
			this.txtParcel1Div = new System.Windows.Forms.TextBox();
			this.label85 = new System.Windows.Forms.Label();
			this.txtParcel1 = new System.Windows.Forms.TextBox();
			this.label84 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.txtSeino = new System.Windows.Forms.TextBox();
			this.label83 = new System.Windows.Forms.Label();
			this.txtSeinoDiv = new System.Windows.Forms.TextBox();
			this.txtBookDiv = new System.Windows.Forms.TextBox();
			this.txtEXPack = new System.Windows.Forms.TextBox();
			this.label70 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.lbl002 = new System.Windows.Forms.Label();
			this.txtKuronekoMail = new System.Windows.Forms.TextBox();
			this.lbl001 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.txt_nittsu = new System.Windows.Forms.TextBox();
			this.label57 = new System.Windows.Forms.Label();
			this.txt_yamato = new System.Windows.Forms.TextBox();
			this.label56 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.txt_deliver_record = new System.Windows.Forms.TextBox();
			this.txt_general_register = new System.Windows.Forms.TextBox();
			this.txt_simple_register = new System.Windows.Forms.TextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txt_book = new System.Windows.Forms.TextBox();
			this.txt_postpack = new System.Windows.Forms.TextBox();
			this.label49 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.txt_sagawa = new System.Windows.Forms.TextBox();
			this.label79 = new System.Windows.Forms.Label();
			this.txtDeliverRecordDiv = new System.Windows.Forms.TextBox();
			this.txtSimpleRegisterDiv = new System.Windows.Forms.TextBox();
			this.txtGeneralRegisterDiv = new System.Windows.Forms.TextBox();
			this.txtKuronekoMailDiv = new System.Windows.Forms.TextBox();
			this.txtPostpackDiv = new System.Windows.Forms.TextBox();
			this.txtYamatoDiv = new System.Windows.Forms.TextBox();
			this.txtNittsuDiv = new System.Windows.Forms.TextBox();
			this.txtSagawaDiv = new System.Windows.Forms.TextBox();
			this.label75 = new System.Windows.Forms.Label();
			this.txtThirdClass = new System.Windows.Forms.TextBox();
			this.label76 = new System.Windows.Forms.Label();
			this.txtThirdClassDiv = new System.Windows.Forms.TextBox();
			this.label64 = new System.Windows.Forms.Label();
			this.txtYahooYupackDiv = new System.Windows.Forms.TextBox();
			this.txtYahooYupack = new System.Windows.Forms.TextBox();
			this.label80 = new System.Windows.Forms.Label();
			this.txtParcelPack400Div = new System.Windows.Forms.TextBox();
			this.label87 = new System.Windows.Forms.Label();
			this.txtParcelPack400 = new System.Windows.Forms.TextBox();
			this.label86 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.txtPospacket = new System.Windows.Forms.TextBox();
			this.label91 = new System.Windows.Forms.Label();
			this.txtPospacketDiv = new System.Windows.Forms.TextBox();
			this.txt_hikyaku_book = new System.Windows.Forms.TextBox();
			this.txt_hikyaku_bookDiv = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.txt_teikeigai = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtTeikeigaiDiv = new System.Windows.Forms.TextBox();
			this.txtTeikeiDiv = new System.Windows.Forms.TextBox();
			this.txtMiniDiv = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txt_teikei = new System.Windows.Forms.TextBox();
			this.txt_mini = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.txt_etc_item = new System.Windows.Forms.TextBox();
			this.chkbox_etc = new System.Windows.Forms.CheckBox();
			this.txt_etc = new System.Windows.Forms.TextBox();
			this.chkbox_postpack = new System.Windows.Forms.CheckBox();
			this.chkbox_book = new System.Windows.Forms.CheckBox();
			this.chkbox_teikeigai = new System.Windows.Forms.CheckBox();
			this.chkbox_teikei = new System.Windows.Forms.CheckBox();
			this.chkbox_mini = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cmbbox_to_send = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menu_file = new System.Windows.Forms.MenuItem();
			this.menu_file_cleate = new System.Windows.Forms.MenuItem();
			this.menu_file_open = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menu_file_save = new System.Windows.Forms.MenuItem();
			this.menu_file_save_as = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menu_file_end = new System.Windows.Forms.MenuItem();
			this.menu_edit = new System.Windows.Forms.MenuItem();
			this.menu_Undo = new System.Windows.Forms.MenuItem();
			this.menuItem24 = new System.Windows.Forms.MenuItem();
			this.menu_select_all = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menu_copy = new System.Windows.Forms.MenuItem();
			this.menu_cut = new System.Windows.Forms.MenuItem();
			this.menu_past = new System.Windows.Forms.MenuItem();
			this.menuItem21 = new System.Windows.Forms.MenuItem();
			this.menuHtmlEdit = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.menu_bold = new System.Windows.Forms.MenuItem();
			this.menu_italic = new System.Windows.Forms.MenuItem();
			this.menu_font = new System.Windows.Forms.MenuItem();
			this.menuItem27 = new System.Windows.Forms.MenuItem();
			this.menu_center = new System.Windows.Forms.MenuItem();
			this.menuItem28 = new System.Windows.Forms.MenuItem();
			this.menu_link = new System.Windows.Forms.MenuItem();
			this.menu_img = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.btn_calculation = new System.Windows.Forms.Button();
			this.btn_exhibit = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.gbEtcCopySel = new System.Windows.Forms.GroupBox();
			this.rdoLTPack350 = new System.Windows.Forms.RadioButton();
			this.rdoLTPack500 = new System.Windows.Forms.RadioButton();
			this.rdo_hikyaku_book = new System.Windows.Forms.RadioButton();
			this.rdoPospacket = new System.Windows.Forms.RadioButton();
			this.rdoParcelPack400 = new System.Windows.Forms.RadioButton();
			this.rdoThirdClass = new System.Windows.Forms.RadioButton();
			this.rdoNone = new System.Windows.Forms.RadioButton();
			this.groupBoxKakitome = new System.Windows.Forms.GroupBox();
			this.rdoBook = new System.Windows.Forms.RadioButton();
			this.rdoTeikeigai = new System.Windows.Forms.RadioButton();
			this.rdoTeikei = new System.Windows.Forms.RadioButton();
			this.label77 = new System.Windows.Forms.Label();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.cmbbox_yupack_deliver_corp = new System.Windows.Forms.ComboBox();
			this.label96 = new System.Windows.Forms.Label();
			this.chkboxCarryTakuhai = new System.Windows.Forms.CheckBox();
			this.cmbbox_deliver_corp = new System.Windows.Forms.ComboBox();
			this.chkboxCarryYupack = new System.Windows.Forms.CheckBox();
			this.label62 = new System.Windows.Forms.Label();
			this.chkbox_data_copy_en = new System.Windows.Forms.CheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnDesignFile = new System.Windows.Forms.Button();
			this.txtDesignfile = new System.Windows.Forms.TextBox();
			this.lblDesignFile = new System.Windows.Forms.Label();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.chkboxCarryTakuhaiCopy = new System.Windows.Forms.CheckBox();
			this.chkboxCarryYupackCopy = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.lblEtcPayment = new System.Windows.Forms.Label();
			this.lblExchangePayment = new System.Windows.Forms.Label();
			this.lblPostalPayment = new System.Windows.Forms.Label();
			this.txt_bank_payment = new System.Windows.Forms.TextBox();
			this.txt_postal_payment = new System.Windows.Forms.TextBox();
			this.txt_exchange_payment = new System.Windows.Forms.TextBox();
			this.txt_etc_payment = new System.Windows.Forms.TextBox();
			this.chkbox_exchange_payment = new System.Windows.Forms.CheckBox();
			this.chkbox_bank_payment = new System.Windows.Forms.CheckBox();
			this.chkbox_etc_payment = new System.Windows.Forms.CheckBox();
			this.chkbox_postal_payment = new System.Windows.Forms.CheckBox();
			this.lblBankPayment = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.chkboxMailBinFast = new System.Windows.Forms.CheckBox();
			this.cmbbox_yupack_deliver_size_copy = new System.Windows.Forms.ComboBox();
			this.label89 = new System.Windows.Forms.Label();
			this.cmbbox_yupack_deliver_corp_copy = new System.Windows.Forms.ComboBox();
			this.chkbox_yupack_deliver = new System.Windows.Forms.CheckBox();
			this.cmbbox_to_send_copy = new System.Windows.Forms.ComboBox();
			this.label88 = new System.Windows.Forms.Label();
			this.cmbboxYahooYupackSizeCopy = new System.Windows.Forms.ComboBox();
			this.chkboxYahooYupack = new System.Windows.Forms.CheckBox();
			this.label81 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.txtEXPack_copy = new System.Windows.Forms.TextBox();
			this.checkBoxEXPack = new System.Windows.Forms.CheckBox();
			this.txtMailBin_Copy = new System.Windows.Forms.TextBox();
			this.lbl003 = new System.Windows.Forms.Label();
			this.chkboxMailBin = new System.Windows.Forms.CheckBox();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.cmbbox_deliver_corp_copy = new System.Windows.Forms.ComboBox();
			this.cmbbox_from_send_copy = new System.Windows.Forms.ComboBox();
			this.cmbbox_deliver_weight_copy = new System.Windows.Forms.ComboBox();
			this.cmbbox_deliver_size_copy = new System.Windows.Forms.ComboBox();
			this.cmbbox_yupack_size_copy = new System.Windows.Forms.ComboBox();
			this.label53 = new System.Windows.Forms.Label();
			this.txt_general_register_copy = new System.Windows.Forms.TextBox();
			this.txt_simple_register_copy = new System.Windows.Forms.TextBox();
			this.txt_deliver_record_copy = new System.Windows.Forms.TextBox();
			this.chkbox_general_register = new System.Windows.Forms.CheckBox();
			this.chkbox_simple_register = new System.Windows.Forms.CheckBox();
			this.chkbox_deliver_record = new System.Windows.Forms.CheckBox();
			this.txt_teikeigai_copy = new System.Windows.Forms.TextBox();
			this.txt_mini_copy = new System.Windows.Forms.TextBox();
			this.txt_book_copy = new System.Windows.Forms.TextBox();
			this.txt_teikei_copy = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.chkbox_deliver = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.txt_buy_price = new System.Windows.Forms.TextBox();
			this.txtSaleDay = new System.Windows.Forms.TextBox();
			this.chkboxSaleDay = new System.Windows.Forms.CheckBox();
			this.txtTitleNum = new System.Windows.Forms.TextBox();
			this.LblAttention = new System.Windows.Forms.Label();
			this.LblItemCondition = new System.Windows.Forms.Label();
			this.LblItemIntroduction = new System.Windows.Forms.Label();
			this.LblItemSize = new System.Windows.Forms.Label();
			this.LblBuyPrice = new System.Windows.Forms.Label();
			this.LblBuyTime = new System.Windows.Forms.Label();
			this.LblMaker = new System.Windows.Forms.Label();
			this.LblItemName = new System.Windows.Forms.Label();
			this.chkbox_item_condition = new System.Windows.Forms.CheckBox();
			this.txt_item_condition = new System.Windows.Forms.TextBox();
			this.chkbox_item_size = new System.Windows.Forms.CheckBox();
			this.txt_item_size = new System.Windows.Forms.TextBox();
			this.chkbox_buy_price = new System.Windows.Forms.CheckBox();
			this.txt_maker = new System.Windows.Forms.TextBox();
			this.chkbox_buy_time = new System.Windows.Forms.CheckBox();
			this.txt_buy_time = new System.Windows.Forms.TextBox();
			this.txt_item_introduction = new System.Windows.Forms.TextBox();
			this.chkbox_maker = new System.Windows.Forms.CheckBox();
			this.chkbox_item_introduction = new System.Windows.Forms.CheckBox();
			this.txt_item_name = new System.Windows.Forms.TextBox();
			this.txt_attention = new System.Windows.Forms.TextBox();
			this.chkbox_attention = new System.Windows.Forms.CheckBox();
			this.txt_sale_price = new System.Windows.Forms.TextBox();
			this.chkbox_sale_price = new System.Windows.Forms.CheckBox();
			this.label43 = new System.Windows.Forms.Label();
			this.LblSalePrice = new System.Windows.Forms.Label();
			this.btn_inifile_open_form = new System.Windows.Forms.Button();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.label65 = new System.Windows.Forms.Label();
			this.cmbbox_mail_template = new System.Windows.Forms.ComboBox();
			this.btn_inifile_open = new System.Windows.Forms.Button();
			this.btn_guide_mail_create = new System.Windows.Forms.Button();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.cmbbox_bank_kind0 = new System.Windows.Forms.ComboBox();
			this.chkbox_bank_tran_en0 = new System.Windows.Forms.CheckBox();
			this.txt_bank_name0 = new System.Windows.Forms.TextBox();
			this.txt_bank_branch0 = new System.Windows.Forms.TextBox();
			this.txt_bank_account_num0 = new System.Windows.Forms.TextBox();
			this.txt_bank_account_name0 = new System.Windows.Forms.TextBox();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.cmbbox_bank_kind1 = new System.Windows.Forms.ComboBox();
			this.chkbox_bank_tran_en1 = new System.Windows.Forms.CheckBox();
			this.txt_bank_name1 = new System.Windows.Forms.TextBox();
			this.txt_bank_branch1 = new System.Windows.Forms.TextBox();
			this.txt_bank_account_name1 = new System.Windows.Forms.TextBox();
			this.txt_bank_account_num1 = new System.Windows.Forms.TextBox();
			this.cmbbox_bank_kind2 = new System.Windows.Forms.ComboBox();
			this.chkbox_bank_tran_en2 = new System.Windows.Forms.CheckBox();
			this.txt_bank_name2 = new System.Windows.Forms.TextBox();
			this.txt_bank_branch2 = new System.Windows.Forms.TextBox();
			this.txt_bank_account_name2 = new System.Windows.Forms.TextBox();
			this.txt_bank_account_num2 = new System.Windows.Forms.TextBox();
			this.txt_bank_name3 = new System.Windows.Forms.TextBox();
			this.txt_bank_account_name3 = new System.Windows.Forms.TextBox();
			this.txt_bank_branch3 = new System.Windows.Forms.TextBox();
			this.chkbox_bank_tran_en3 = new System.Windows.Forms.CheckBox();
			this.txt_bank_account_num3 = new System.Windows.Forms.TextBox();
			this.cmbbox_bank_kind3 = new System.Windows.Forms.ComboBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.cmbbox_postal_kind1 = new System.Windows.Forms.ComboBox();
			this.chkbox_postal_payment_copy1 = new System.Windows.Forms.CheckBox();
			this.txt_postal_mark_num1 = new System.Windows.Forms.TextBox();
			this.txt_postal_account_number1 = new System.Windows.Forms.TextBox();
			this.txt_postal_account_name1 = new System.Windows.Forms.TextBox();
			this.cmbbox_postal_kind = new System.Windows.Forms.ComboBox();
			this.label46 = new System.Windows.Forms.Label();
			this.chkbox_postal_payment_copy = new System.Windows.Forms.CheckBox();
			this.txt_postal_mark_num = new System.Windows.Forms.TextBox();
			this.txt_postal_account_number = new System.Windows.Forms.TextBox();
			this.txt_postal_account_name = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.chkbox_exhibitor_en = new System.Windows.Forms.CheckBox();
			this.txt_exhibitor_postal_num = new System.Windows.Forms.TextBox();
			this.txt_exhibitor_address = new System.Windows.Forms.TextBox();
			this.txt_exhibitor_name = new System.Windows.Forms.TextBox();
			this.label31 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.txt_exhibitor_telephone = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.txt_exhibitor_nickname = new System.Windows.Forms.TextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.txtBitNum = new System.Windows.Forms.TextBox();
			this.lbl004 = new System.Windows.Forms.Label();
			this.BtnGetBidderInfo = new System.Windows.Forms.Button();
			this.TxtBidderMailAddr = new System.Windows.Forms.TextBox();
			this.txt_bidder_price = new System.Windows.Forms.TextBox();
			this.txt_bidder_name = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.TxtBidderURL = new System.Windows.Forms.TextBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.chkbox_etc_payment_copy = new System.Windows.Forms.CheckBox();
			this.chkbox_exchange_payment_copy = new System.Windows.Forms.CheckBox();
			this.txt_exchange_payment_price = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_etc_payment_copy = new System.Windows.Forms.TextBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.lblGen06 = new System.Windows.Forms.Label();
			this.chkboxGeneral_06 = new System.Windows.Forms.CheckBox();
			this.txtGeneral_06 = new System.Windows.Forms.TextBox();
			this.txtGeneral_07 = new System.Windows.Forms.TextBox();
			this.txtGeneral_08 = new System.Windows.Forms.TextBox();
			this.txtGeneral_09 = new System.Windows.Forms.TextBox();
			this.txtGeneral_10 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_07 = new System.Windows.Forms.CheckBox();
			this.chkboxGeneral_08 = new System.Windows.Forms.CheckBox();
			this.chkboxGeneral_09 = new System.Windows.Forms.CheckBox();
			this.chkboxGeneral_10 = new System.Windows.Forms.CheckBox();
			this.lblGen07 = new System.Windows.Forms.Label();
			this.lblGen08 = new System.Windows.Forms.Label();
			this.lblGen09 = new System.Windows.Forms.Label();
			this.lblGen10 = new System.Windows.Forms.Label();
			this.btn_inifile_open_general = new System.Windows.Forms.Button();
			this.btnCSV = new System.Windows.Forms.Button();
			this.lblGen01 = new System.Windows.Forms.Label();
			this.btn_MngTemplateFile = new System.Windows.Forms.Button();
			this.chkboxGeneral_01 = new System.Windows.Forms.CheckBox();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.txtGeneral_01 = new System.Windows.Forms.TextBox();
			this.txtExhibit_date = new System.Windows.Forms.TextBox();
			this.btnListView = new System.Windows.Forms.Button();
			this.chkboxExhibit_finish = new System.Windows.Forms.CheckBox();
			this.chkboxMail_finish = new System.Windows.Forms.CheckBox();
			this.chkboxPay_finish = new System.Windows.Forms.CheckBox();
			this.chkboxSend_finish = new System.Windows.Forms.CheckBox();
			this.chkboxEvaluate_finish = new System.Windows.Forms.CheckBox();
			this.txtMail_date = new System.Windows.Forms.TextBox();
			this.txtPay_date = new System.Windows.Forms.TextBox();
			this.txtSend_date = new System.Windows.Forms.TextBox();
			this.txtEvaluate_date = new System.Windows.Forms.TextBox();
			this.label72 = new System.Windows.Forms.Label();
			this.chkboxBit_finish = new System.Windows.Forms.CheckBox();
			this.txtBit_date = new System.Windows.Forms.TextBox();
			this.txtGeneral_02 = new System.Windows.Forms.TextBox();
			this.txtGeneral_03 = new System.Windows.Forms.TextBox();
			this.txtGeneral_04 = new System.Windows.Forms.TextBox();
			this.txtGeneral_05 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_02 = new System.Windows.Forms.CheckBox();
			this.chkboxGeneral_03 = new System.Windows.Forms.CheckBox();
			this.chkboxGeneral_04 = new System.Windows.Forms.CheckBox();
			this.chkboxGeneral_05 = new System.Windows.Forms.CheckBox();
			this.txt_MngTemplateFile = new System.Windows.Forms.TextBox();
			this.label68 = new System.Windows.Forms.Label();
			this.lblGen02 = new System.Windows.Forms.Label();
			this.lblGen03 = new System.Windows.Forms.Label();
			this.lblGen04 = new System.Windows.Forms.Label();
			this.lblGen05 = new System.Windows.Forms.Label();
			this.groupBox13_menu_div = new System.Windows.Forms.GroupBox();
			this.toolBar1 = new System.Windows.Forms.ToolBar();
			this.tb_create = new System.Windows.Forms.ToolBarButton();
			this.tb_open = new System.Windows.Forms.ToolBarButton();
			this.tb_save = new System.Windows.Forms.ToolBarButton();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.groupBox14_menu_div = new System.Windows.Forms.GroupBox();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gbEtcCopySel.SuspendLayout();
			this.groupBoxKakitome.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox14.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			//
			// cmbbox_from_send
			//
			this.cmbbox_from_send.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_from_send.Items.AddRange(new object[] {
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
			this.cmbbox_from_send.Location = new System.Drawing.Point(80, 24);
			this.cmbbox_from_send.MaxDropDownItems = 12;
			this.cmbbox_from_send.Name = "cmbbox_from_send";
			this.cmbbox_from_send.Size = new System.Drawing.Size(80, 20);
			this.cmbbox_from_send.TabIndex = 0;
			this.cmbbox_from_send.SelectedIndexChanged += new System.EventHandler(this.file_edit_TextChanged);
			//
			// contextMenu1
			//
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemUndo,
            this.menuItem23,
            this.menuItem18,
            this.menuItem17,
            this.menuItem13,
            this.menuItem14,
            this.menuItem15,
            this.menuItem22,
            this.cmenuHtmlEdit,
            this.menuItem16,
            this.cmenu_bold,
            this.cmenu_italic,
            this.cmenu_font,
            this.menuItem12,
            this.cmenu_center,
            this.menuItem11,
            this.cmenu_link,
            this.cmenu_img});
			this.contextMenu1.Popup += new System.EventHandler(this.contextMenu1_Popup);
			//
			// menuItemUndo
			//
			this.menuItemUndo.Index = 0;
			this.menuItemUndo.Text = "元に戻す";
			this.menuItemUndo.Click += new System.EventHandler(this.menuItemUndo_Click);
			//
			// menuItem23
			//
			this.menuItem23.Index = 1;
			this.menuItem23.Text = "-";
			//
			// menuItem18
			//
			this.menuItem18.Index = 2;
			this.menuItem18.Text = "全て選択";
			this.menuItem18.Click += new System.EventHandler(this.menuItem18_Click);
			//
			// menuItem17
			//
			this.menuItem17.Index = 3;
			this.menuItem17.Text = "-";
			//
			// menuItem13
			//
			this.menuItem13.Index = 4;
			this.menuItem13.Text = "コピー";
			this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
			//
			// menuItem14
			//
			this.menuItem14.Index = 5;
			this.menuItem14.Text = "切り取り";
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
			//
			// menuItem15
			//
			this.menuItem15.Index = 6;
			this.menuItem15.Text = "貼り付け";
			this.menuItem15.Click += new System.EventHandler(this.menuItem15_Click);
			//
			// menuItem22
			//
			this.menuItem22.Index = 7;
			this.menuItem22.Text = "-";
			//
			// cmenuHtmlEdit
			//
			this.cmenuHtmlEdit.Index = 8;
			this.cmenuHtmlEdit.Text = "拡大編集";
			this.cmenuHtmlEdit.Click += new System.EventHandler(this.cmenuHtmlEdit_Click);
			//
			// menuItem16
			//
			this.menuItem16.Index = 9;
			this.menuItem16.Text = "-";
			//
			// cmenu_bold
			//
			this.cmenu_bold.Index = 10;
			this.cmenu_bold.Text = "太字 / Bタグ";
			this.cmenu_bold.Click += new System.EventHandler(this.cmenu_bold_Click);
			//
			// cmenu_italic
			//
			this.cmenu_italic.Index = 11;
			this.cmenu_italic.Text = "斜体 / Iタグ";
			this.cmenu_italic.Click += new System.EventHandler(this.cmenu_italic_Click);
			//
			// cmenu_font
			//
			this.cmenu_font.Index = 12;
			this.cmenu_font.Text = "フォント / FONTタグ";
			this.cmenu_font.Click += new System.EventHandler(this.cmenu_font_Click);
			//
			// menuItem12
			//
			this.menuItem12.Index = 13;
			this.menuItem12.Text = "-";
			//
			// cmenu_center
			//
			this.cmenu_center.Index = 14;
			this.cmenu_center.Text = "中央揃え / CENTERタグ";
			this.cmenu_center.Click += new System.EventHandler(this.cmenu_center_Click);
			//
			// menuItem11
			//
			this.menuItem11.Index = 15;
			this.menuItem11.Text = "-";
			//
			// cmenu_link
			//
			this.cmenu_link.Index = 16;
			this.cmenu_link.Text = "URLリンク / Aタグ";
			this.cmenu_link.Click += new System.EventHandler(this.cmenu_link_Click);
			//
			// cmenu_img
			//
			this.cmenu_img.Index = 17;
			this.cmenu_img.Text = "画像リンク / IMGタグ";
			this.cmenu_img.Click += new System.EventHandler(this.menuItem11_Click);
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.cmbboxWeight);
			this.groupBox2.Controls.Add(this.label61);
			this.groupBox2.Controls.Add(this.label60);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.txt_h_size);
			this.groupBox2.Controls.Add(this.txt_w_size);
			this.groupBox2.Controls.Add(this.txt_l_size);
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.txt_total_size);
			this.groupBox2.Controls.Add(this.label73);
			this.groupBox2.Controls.Add(this.label74);
			this.groupBox2.Location = new System.Drawing.Point(16, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(208, 160);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "梱包サイズ";
			//
			// cmbboxWeight
			//
			this.cmbboxWeight.Items.AddRange(new object[] {
            "0",
            "25",
            "50",
            "100",
            "150",
            "250",
            "300",
            "500",
            "600",
            "1k",
            "2k",
            "3k",
            "4k",
            "5k",
            "6k",
            "8k",
            "10k",
            "11k",
            "12k",
            "14k",
            "15k",
            "16k",
            "18k",
            "20k",
            "21k",
            "25k",
            "30k",
            "40k",
            "50k"});
			this.cmbboxWeight.Location = new System.Drawing.Point(80, 120);
			this.cmbboxWeight.Name = "cmbboxWeight";
			this.cmbboxWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cmbboxWeight.Size = new System.Drawing.Size(72, 20);
			this.cmbboxWeight.TabIndex = 3;
			this.cmbboxWeight.Text = "0";
			this.cmbboxWeight.TextChanged += new System.EventHandler(this.cmbboxWeight_TextChanged);
			//
			// label61
			//
			this.label61.BackColor = System.Drawing.SystemColors.Control;
			this.label61.Location = new System.Drawing.Point(40, 96);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(32, 19);
			this.label61.TabIndex = 31;
			this.label61.Text = "合計";
			this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label60
			//
			this.label60.Location = new System.Drawing.Point(160, 96);
			this.label60.Name = "label60";
			this.label60.Size = new System.Drawing.Size(32, 19);
			this.label60.TabIndex = 30;
			this.label60.Text = "cm";
			this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label11
			//
			this.label11.Location = new System.Drawing.Point(160, 72);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(32, 19);
			this.label11.TabIndex = 10;
			this.label11.Text = "cm";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label10
			//
			this.label10.Location = new System.Drawing.Point(160, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(32, 19);
			this.label10.TabIndex = 9;
			this.label10.Text = "cm";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label4
			//
			this.label4.BackColor = System.Drawing.SystemColors.Control;
			this.label4.Location = new System.Drawing.Point(40, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(32, 19);
			this.label4.TabIndex = 5;
			this.label4.Text = "厚さ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(40, 48);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 19);
			this.label3.TabIndex = 4;
			this.label3.Text = "幅";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(40, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 19);
			this.label2.TabIndex = 3;
			this.label2.Text = "長さ";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_h_size
			//
			this.txt_h_size.ContextMenu = this.contextMenu1;
			this.txt_h_size.Location = new System.Drawing.Point(80, 72);
			this.txt_h_size.Name = "txt_h_size";
			this.txt_h_size.Size = new System.Drawing.Size(72, 19);
			this.txt_h_size.TabIndex = 2;
			this.txt_h_size.Text = "0";
			this.txt_h_size.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_h_size.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
			this.txt_h_size.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			//
			// txt_w_size
			//
			this.txt_w_size.ContextMenu = this.contextMenu1;
			this.txt_w_size.Location = new System.Drawing.Point(80, 48);
			this.txt_w_size.Name = "txt_w_size";
			this.txt_w_size.Size = new System.Drawing.Size(72, 19);
			this.txt_w_size.TabIndex = 1;
			this.txt_w_size.Text = "0";
			this.txt_w_size.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_w_size.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
			this.txt_w_size.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			//
			// txt_l_size
			//
			this.txt_l_size.ContextMenu = this.contextMenu1;
			this.txt_l_size.Location = new System.Drawing.Point(80, 24);
			this.txt_l_size.Name = "txt_l_size";
			this.txt_l_size.Size = new System.Drawing.Size(72, 19);
			this.txt_l_size.TabIndex = 0;
			this.txt_l_size.Text = "0";
			this.txt_l_size.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txt_l_size.TextChanged += new System.EventHandler(this.IntCheck_TextChanged);
			this.txt_l_size.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ctrl_a_KeyDown);
			//
			// label12
			//
			this.label12.Location = new System.Drawing.Point(160, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(32, 19);
			this.label12.TabIndex = 3;
			this.label12.Text = "cm";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_total_size
			//
			this.txt_total_size.ContextMenu = this.contextMenu1;
			this.txt_total_size.Location = new System.Drawing.Point(80, 96);
			this.txt_total_size.Name = "txt_total_size";
			this.txt_total_size.ReadOnly = true;
			this.txt_total_size.Size = new System.Drawing.Size(72, 19);
			this.txt_total_size.TabIndex = 29;
			this.txt_total_size.TabStop = false;
			this.txt_total_size.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label73
			//
			this.label73.BackColor = System.Drawing.SystemColors.Control;
			this.label73.Location = new System.Drawing.Point(40, 120);
			this.label73.Name = "label73";
			this.label73.Size = new System.Drawing.Size(32, 19);
			this.label73.TabIndex = 31;
			this.label73.Text = "重さ";
			this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label74
			//
			this.label74.Location = new System.Drawing.Point(160, 120);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(32, 19);
			this.label74.TabIndex = 30;
			this.label74.Text = "g";
			this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.label103);
			this.groupBox3.Controls.Add(this.label104);
			this.groupBox3.Controls.Add(this.txtHako);
			this.groupBox3.Controls.Add(this.txtHakoDiv);
			this.groupBox3.Controls.Add(this.txtLTPack500Div);
			this.groupBox3.Controls.Add(this.txtLTPack500);
			this.groupBox3.Controls.Add(this.label101);
			this.groupBox3.Controls.Add(this.label102);
			this.groupBox3.Controls.Add(this.txtLTPack350Div);
			this.groupBox3.Controls.Add(this.txtLTPack350);
			this.groupBox3.Controls.Add(this.label99);
			this.groupBox3.Controls.Add(this.label100);
			this.groupBox3.Controls.Add(this.label98);
			this.groupBox3.Controls.Add(this.label97);
			this.groupBox3.Controls.Add(this.txtYousayDiv);
			this.groupBox3.Controls.Add(this.label95);
			this.groupBox3.Controls.Add(this.txtYousay);
			this.groupBox3.Controls.Add(this.label94);
			this.groupBox3.Controls.Add(this.label92);
			this.groupBox3.Controls.Add(this.txtOkurimasu);
			this.groupBox3.Controls.Add(this.label93);
			this.groupBox3.Controls.Add(this.txtOkurimasuDiv);
			this.groupBox3.Controls.Add(this.txtEXPackDiv);
			this.groupBox3.Controls.Add(this.txtParcel1Div);
			this.groupBox3.Controls.Add(this.label85);
			this.groupBox3.Controls.Add(this.txtParcel1);
			this.groupBox3.Controls.Add(this.label84);
			this.groupBox3.Controls.Add(this.label82);
			this.groupBox3.Controls.Add(this.txtSeino);
			this.groupBox3.Controls.Add(this.label83);
			this.groupBox3.Controls.Add(this.txtSeinoDiv);
			this.groupBox3.Controls.Add(this.txtBookDiv);
			this.groupBox3.Controls.Add(this.txtEXPack);
			this.groupBox3.Controls.Add(this.label70);
			this.groupBox3.Controls.Add(this.label71);
			this.groupBox3.Controls.Add(this.lbl002);
			this.groupBox3.Controls.Add(this.txtKuronekoMail);
			this.groupBox3.Controls.Add(this.lbl001);
			this.groupBox3.Controls.Add(this.label63);
			this.groupBox3.Controls.Add(this.label39);
			this.groupBox3.Controls.Add(this.txt_nittsu);
			this.groupBox3.Controls.Add(this.label57);
			this.groupBox3.Controls.Add(this.txt_yamato);
			this.groupBox3.Controls.Add(this.label56);
			this.groupBox3.Controls.Add(this.label50);
			this.groupBox3.Controls.Add(this.txt_deliver_record);
			this.groupBox3.Controls.Add(this.txt_general_register);
			this.groupBox3.Controls.Add(this.txt_simple_register);
			this.groupBox3.Controls.Add(this.label48);
			this.groupBox3.Controls.Add(this.label47);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.txt_book);
			this.groupBox3.Controls.Add(this.txt_postpack);
			this.groupBox3.Controls.Add(this.label49);
			this.groupBox3.Controls.Add(this.label51);
			this.groupBox3.Controls.Add(this.label52);
			this.groupBox3.Controls.Add(this.label78);
			this.groupBox3.Controls.Add(this.txt_sagawa);
			this.groupBox3.Controls.Add(this.label79);
			this.groupBox3.Controls.Add(this.txtDeliverRecordDiv);
			this.groupBox3.Controls.Add(this.txtSimpleRegisterDiv);
			this.groupBox3.Controls.Add(this.txtGeneralRegisterDiv);
			this.groupBox3.Controls.Add(this.txtKuronekoMailDiv);
			this.groupBox3.Controls.Add(this.txtPostpackDiv);
			this.groupBox3.Controls.Add(this.txtYamatoDiv);
			this.groupBox3.Controls.Add(this.txtNittsuDiv);
			this.groupBox3.Controls.Add(this.txtSagawaDiv);
			this.groupBox3.Controls.Add(this.label75);
			this.groupBox3.Controls.Add(this.txtThirdClass);
			this.groupBox3.Controls.Add(this.label76);
			this.groupBox3.Controls.Add(this.txtThirdClassDiv);
			this.groupBox3.Controls.Add(this.label64);
			this.groupBox3.Controls.Add(this.txtYahooYupackDiv);
			this.groupBox3.Controls.Add(this.txtYahooYupack);
			this.groupBox3.Controls.Add(this.label80);
			this.groupBox3.Controls.Add(this.txtParcelPack400Div);
			this.groupBox3.Controls.Add(this.label87);
			this.groupBox3.Controls.Add(this.txtParcelPack400);
			this.groupBox3.Controls.Add(this.label86);
			this.groupBox3.Controls.Add(this.label90);
			this.groupBox3.Controls.Add(this.txtPospacket);
			this.groupBox3.Controls.Add(this.label91);
			this.groupBox3.Controls.Add(this.txtPospacketDiv);
			this.groupBox3.Controls.Add(this.txt_hikyaku_book);
			this.groupBox3.Controls.Add(this.txt_hikyaku_bookDiv);
			this.groupBox3.Location = new System.Drawing.Point(480, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(376, 424);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "送料";
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			//
			// label103
			//
			this.label103.Location = new System.Drawing.Point(8, 380);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(72, 19);
			this.label103.TabIndex = 78;
			this.label103.Text = "はこBOON";
			this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label104
			//
			this.label104.Location = new System.Drawing.Point(168, 380);
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size(24, 19);
			this.label104.TabIndex = 77;
			this.label104.Text = "円";
			this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtHako
			//
			this.txtHako.ContextMenu = this.contextMenu1;
			this.txtHako.Location = new System.Drawing.Point(112, 380);
			this.txtHako.Name = "txtHako";
			this.txtHako.ReadOnly = true;
			this.txtHako.Size = new System.Drawing.Size(56, 19);
			this.txtHako.TabIndex = 76;
			this.txtHako.TabStop = false;
			this.txtHako.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// txtHakoDiv
			//
			this.txtHakoDiv.ContextMenu = this.contextMenu1;
			this.txtHakoDiv.Location = new System.Drawing.Point(192, 380);
			this.txtHakoDiv.Name = "txtHakoDiv";
			this.txtHakoDiv.ReadOnly = true;
			this.txtHakoDiv.Size = new System.Drawing.Size(168, 19);
			this.txtHakoDiv.TabIndex = 79;
			this.txtHakoDiv.TabStop = false;
			//
			// txtLTPack500Div
			//
			this.txtLTPack500Div.ContextMenu = this.contextMenu1;
			this.txtLTPack500Div.Location = new System.Drawing.Point(192, 176);
			this.txtLTPack500Div.Name = "txtLTPack500Div";
			this.txtLTPack500Div.ReadOnly = true;
			this.txtLTPack500Div.Size = new System.Drawing.Size(168, 19);
			this.txtLTPack500Div.TabIndex = 75;
			this.txtLTPack500Div.TabStop = false;
			//
			// txtLTPack500
			//
			this.txtLTPack500.ContextMenu = this.contextMenu1;
			this.txtLTPack500.Location = new System.Drawing.Point(112, 176);
			this.txtLTPack500.Name = "txtLTPack500";
			this.txtLTPack500.ReadOnly = true;
			this.txtLTPack500.Size = new System.Drawing.Size(56, 19);
			this.txtLTPack500.TabIndex = 73;
			this.txtLTPack500.TabStop = false;
			this.txtLTPack500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label101
			//
			this.label101.Location = new System.Drawing.Point(8, 176);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(96, 19);
			this.label101.TabIndex = 72;
			this.label101.Text = "レターパックプラス";
			this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label102
			//
			this.label102.Location = new System.Drawing.Point(168, 176);
			this.label102.Name = "label102";
			this.label102.Size = new System.Drawing.Size(24, 19);
			this.label102.TabIndex = 74;
			this.label102.Text = "円";
			this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtLTPack350Div
			//
			this.txtLTPack350Div.ContextMenu = this.contextMenu1;
			this.txtLTPack350Div.Location = new System.Drawing.Point(192, 196);
			this.txtLTPack350Div.Name = "txtLTPack350Div";
			this.txtLTPack350Div.ReadOnly = true;
			this.txtLTPack350Div.Size = new System.Drawing.Size(168, 19);
			this.txtLTPack350Div.TabIndex = 71;
			this.txtLTPack350Div.TabStop = false;
			this.txtLTPack350Div.TextChanged += new System.EventHandler(this.txtLTPack350Div_TextChanged);
			//
			// txtLTPack350
			//
			this.txtLTPack350.ContextMenu = this.contextMenu1;
			this.txtLTPack350.Location = new System.Drawing.Point(112, 196);
			this.txtLTPack350.Name = "txtLTPack350";
			this.txtLTPack350.ReadOnly = true;
			this.txtLTPack350.Size = new System.Drawing.Size(56, 19);
			this.txtLTPack350.TabIndex = 69;
			this.txtLTPack350.TabStop = false;
			this.txtLTPack350.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label99
			//
			this.label99.Location = new System.Drawing.Point(8, 196);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(98, 19);
			this.label99.TabIndex = 68;
			this.label99.Text = "レターパックライト";
			this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label100
			//
			this.label100.Location = new System.Drawing.Point(168, 196);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(24, 19);
			this.label100.TabIndex = 70;
			this.label100.Text = "円";
			this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label98
			//
			this.label98.Location = new System.Drawing.Point(8, 236);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(80, 19);
			this.label98.TabIndex = 67;
			this.label98.Text = "飛脚ゆうメール";
			this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label97
			//
			this.label97.Location = new System.Drawing.Point(168, 236);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(24, 19);
			this.label97.TabIndex = 66;
			this.label97.Text = "円";
			this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtYousayDiv
			//
			this.txtYousayDiv.ContextMenu = this.contextMenu1;
			this.txtYousayDiv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txtYousayDiv.Location = new System.Drawing.Point(192, 444);
			this.txtYousayDiv.Name = "txtYousayDiv";
			this.txtYousayDiv.ReadOnly = true;
			this.txtYousayDiv.Size = new System.Drawing.Size(168, 19);
			this.txtYousayDiv.TabIndex = 65;
			this.txtYousayDiv.TabStop = false;
			//
			// label95
			//
			this.label95.Location = new System.Drawing.Point(168, 444);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(24, 19);
			this.label95.TabIndex = 64;
			this.label95.Text = "円";
			this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtYousay
			//
			this.txtYousay.ContextMenu = this.contextMenu1;
			this.txtYousay.Location = new System.Drawing.Point(112, 444);
			this.txtYousay.Name = "txtYousay";
			this.txtYousay.ReadOnly = true;
			this.txtYousay.Size = new System.Drawing.Size(56, 19);
			this.txtYousay.TabIndex = 63;
			this.txtYousay.TabStop = false;
			this.txtYousay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label94
			//
			this.label94.Location = new System.Drawing.Point(8, 444);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(80, 19);
			this.label94.TabIndex = 62;
			this.label94.Text = "You say!";
			this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label92
			//
			this.label92.Location = new System.Drawing.Point(8, 438);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(80, 19);
			this.label92.TabIndex = 58;
			this.label92.Text = "送ります.com";
			this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtOkurimasu
			//
			this.txtOkurimasu.ContextMenu = this.contextMenu1;
			this.txtOkurimasu.Location = new System.Drawing.Point(112, 438);
			this.txtOkurimasu.Name = "txtOkurimasu";
			this.txtOkurimasu.ReadOnly = true;
			this.txtOkurimasu.Size = new System.Drawing.Size(56, 19);
			this.txtOkurimasu.TabIndex = 59;
			this.txtOkurimasu.TabStop = false;
			this.txtOkurimasu.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label93
			//
			this.label93.Location = new System.Drawing.Point(168, 438);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(24, 19);
			this.label93.TabIndex = 60;
			this.label93.Text = "円";
			this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtOkurimasuDiv
			//
			this.txtOkurimasuDiv.ContextMenu = this.contextMenu1;
			this.txtOkurimasuDiv.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.txtOkurimasuDiv.Location = new System.Drawing.Point(192, 438);
			this.txtOkurimasuDiv.Name = "txtOkurimasuDiv";
			this.txtOkurimasuDiv.ReadOnly = true;
			this.txtOkurimasuDiv.Size = new System.Drawing.Size(168, 19);
			this.txtOkurimasuDiv.TabIndex = 61;
			this.txtOkurimasuDiv.TabStop = false;
			//
			// txtEXPackDiv
			//
			this.txtEXPackDiv.ContextMenu = this.contextMenu1;
			this.txtEXPackDiv.Location = new System.Drawing.Point(192, 156);
			this.txtEXPackDiv.Name = "txtEXPackDiv";
			this.txtEXPackDiv.ReadOnly = true;
			this.txtEXPackDiv.Size = new System.Drawing.Size(168, 19);
			this.txtEXPackDiv.TabIndex = 53;
			this.txtEXPackDiv.TabStop = false;
			//
			// txtParcel1Div
			//
			this.txtParcel1Div.ContextMenu = this.contextMenu1;
			this.txtParcel1Div.Location = new System.Drawing.Point(192, 340);
			this.txtParcel1Div.Name = "txtParcel1Div";
			this.txtParcel1Div.ReadOnly = true;
			this.txtParcel1Div.Size = new System.Drawing.Size(168, 19);
			this.txtParcel1Div.TabIndex = 48;
			this.txtParcel1Div.TabStop = false;
			//
			// label85
			//
			this.label85.Location = new System.Drawing.Point(168, 340);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(24, 16);
			this.label85.TabIndex = 47;
			this.label85.Text = "円";
			this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtParcel1
			//
			this.txtParcel1.ContextMenu = this.contextMenu1;
			this.txtParcel1.Location = new System.Drawing.Point(112, 340);
			this.txtParcel1.Name = "txtParcel1";
			this.txtParcel1.ReadOnly = true;
			this.txtParcel1.Size = new System.Drawing.Size(56, 19);
			this.txtParcel1.TabIndex = 46;
			this.txtParcel1.TabStop = false;
			this.txtParcel1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label84
			//
			this.label84.Location = new System.Drawing.Point(8, 340);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(80, 19);
			this.label84.TabIndex = 45;
			this.label84.Text = "福通PARCEL1";
			this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label82
			//
			this.label82.Location = new System.Drawing.Point(168, 320);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(24, 16);
			this.label82.TabIndex = 42;
			this.label82.Text = "円";
			this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtSeino
			//
			this.txtSeino.ContextMenu = this.contextMenu1;
			this.txtSeino.Location = new System.Drawing.Point(112, 320);
			this.txtSeino.Name = "txtSeino";
			this.txtSeino.ReadOnly = true;
			this.txtSeino.Size = new System.Drawing.Size(56, 19);
			this.txtSeino.TabIndex = 41;
			this.txtSeino.TabStop = false;
			this.txtSeino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label83
			//
			this.label83.Location = new System.Drawing.Point(8, 320);
			this.label83.Name = "label83";
			this.label83.Size = new System.Drawing.Size(80, 19);
			this.label83.TabIndex = 43;
			this.label83.Text = "西濃運輸";
			this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtSeinoDiv
			//
			this.txtSeinoDiv.ContextMenu = this.contextMenu1;
			this.txtSeinoDiv.Location = new System.Drawing.Point(192, 320);
			this.txtSeinoDiv.Name = "txtSeinoDiv";
			this.txtSeinoDiv.ReadOnly = true;
			this.txtSeinoDiv.Size = new System.Drawing.Size(168, 19);
			this.txtSeinoDiv.TabIndex = 44;
			this.txtSeinoDiv.TabStop = false;
			//
			// txtBookDiv
			//
			this.txtBookDiv.ContextMenu = this.contextMenu1;
			this.txtBookDiv.Location = new System.Drawing.Point(192, 16);
			this.txtBookDiv.Name = "txtBookDiv";
			this.txtBookDiv.ReadOnly = true;
			this.txtBookDiv.Size = new System.Drawing.Size(168, 19);
			this.txtBookDiv.TabIndex = 40;
			this.txtBookDiv.TabStop = false;
			//
			// txtEXPack
			//
			this.txtEXPack.ContextMenu = this.contextMenu1;
			this.txtEXPack.Location = new System.Drawing.Point(112, 156);
			this.txtEXPack.Name = "txtEXPack";
			this.txtEXPack.ReadOnly = true;
			this.txtEXPack.Size = new System.Drawing.Size(56, 19);
			this.txtEXPack.TabIndex = 36;
			this.txtEXPack.TabStop = false;
			this.txtEXPack.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label70
			//
			this.label70.Location = new System.Drawing.Point(8, 156);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(80, 19);
			this.label70.TabIndex = 35;
			this.label70.Text = "EXPACK500";
			this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label71
			//
			this.label71.Location = new System.Drawing.Point(168, 156);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(24, 19);
			this.label71.TabIndex = 37;
			this.label71.Text = "円";
			this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// lbl002
			//
			this.lbl002.Location = new System.Drawing.Point(168, 96);
			this.lbl002.Name = "lbl002";
			this.lbl002.Size = new System.Drawing.Size(24, 16);
			this.lbl002.TabIndex = 34;
			this.lbl002.Text = "円";
			this.lbl002.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtKuronekoMail
			//
			this.txtKuronekoMail.ContextMenu = this.contextMenu1;
			this.txtKuronekoMail.Location = new System.Drawing.Point(112, 96);
			this.txtKuronekoMail.Name = "txtKuronekoMail";
			this.txtKuronekoMail.ReadOnly = true;
			this.txtKuronekoMail.Size = new System.Drawing.Size(56, 19);
			this.txtKuronekoMail.TabIndex = 33;
			this.txtKuronekoMail.TabStop = false;
			this.txtKuronekoMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// lbl001
			//
			this.lbl001.Location = new System.Drawing.Point(8, 96);
			this.lbl001.Name = "lbl001";
			this.lbl001.Size = new System.Drawing.Size(88, 19);
			this.lbl001.TabIndex = 32;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
