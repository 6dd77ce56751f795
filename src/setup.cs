/*
 * Builds a fixed-size modal settings dialog: a five-page tab control (basic settings, listing-form
 * defaults, payee and exhibitor details, listing management, notification mail) sits above four
 * buttons. The constructor calls InitializeComponent, which creates every control, nests it in its
 * page or group box, sets its position and size, and subscribes the Click, TextChanged,
 * SelectedIndexChanged and Load handlers. Layout is suspended on every container before the
 * controls are added and resumed at the end, so positions are applied in one pass. A main menu and
 * a context menu are built but are not attached to the form here. Dispose releases the designer
 * container, and the string fields at the end start with fixed values.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace auction_support
{
	/// <summary>
	/// setup の概要の説明です。
	/// </summary>
	public partial class setup : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds five pages added in the order tabPage1 to tabPage5. SelectedIndex 0 makes the
		/// dialog open on the basic-settings page.
		/// </summary>
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Button btn_title_bgcolor;
		/// <summary>
		/// These three colour boxes are public, so code outside the form can read or set their Text
		/// directly; every other control is private. label1 tells the user to enter colours as
		/// #RRGGBB hex.
		/// </summary>
		public System.Windows.Forms.TextBox txt_title_bgcolor;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Like txt_title_bgcolor, this box has a TextChanged subscription. txt_bgcolor has no such
		/// subscription, so typing in the page background box raises no handler.
		/// </summary>
		public System.Windows.Forms.TextBox txt_title_color;
		private System.Windows.Forms.Button btn_title_color;
		private System.Windows.Forms.Button btn_bgcolor;
		public System.Windows.Forms.TextBox txt_bgcolor;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label26;
		/// <summary>
		/// The bank rows are indexed 0 to 3. Each row is an enable checkbox, bank name, branch,
		/// account kind, account number and holder name, and the rows are placed 24 pixels apart:
		/// 40, 64, 88, 112. Each kind combo is a DropDownList with the same three fixed items, so
		/// only those values can be picked.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbbox_bank_kind0;
		private System.Windows.Forms.CheckBox chkbox_bank_tran_en0;
		private System.Windows.Forms.TextBox txt_bank_name0;
		private System.Windows.Forms.TextBox txt_bank_branch0;
		private System.Windows.Forms.TextBox txt_bank_account_num0;
		private System.Windows.Forms.TextBox txt_bank_account_name0;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ComboBox cmbbox_bank_kind1;
		private System.Windows.Forms.CheckBox chkbox_bank_tran_en1;
		private System.Windows.Forms.TextBox txt_bank_name1;
		private System.Windows.Forms.TextBox txt_bank_branch1;
		private System.Windows.Forms.TextBox txt_bank_account_name1;
		private System.Windows.Forms.TextBox txt_bank_account_num1;
		private System.Windows.Forms.ComboBox cmbbox_bank_kind2;
		private System.Windows.Forms.CheckBox chkbox_bank_tran_en2;
		private System.Windows.Forms.TextBox txt_bank_name2;
		private System.Windows.Forms.TextBox txt_bank_branch2;
		private System.Windows.Forms.TextBox txt_bank_account_name2;
		private System.Windows.Forms.TextBox txt_bank_account_num2;
		private System.Windows.Forms.TextBox txt_bank_name3;
		private System.Windows.Forms.TextBox txt_bank_account_name3;
		private System.Windows.Forms.TextBox txt_bank_branch3;
		private System.Windows.Forms.CheckBox chkbox_bank_tran_en3;
		private System.Windows.Forms.TextBox txt_bank_account_num3;
		private System.Windows.Forms.ComboBox cmbbox_bank_kind3;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.CheckBox chkbox_exhibitor_en;
		private System.Windows.Forms.TextBox txt_exhibitor_postal_num;
		private System.Windows.Forms.TextBox txt_exhibitor_address;
		private System.Windows.Forms.TextBox txt_exhibitor_name;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.TextBox txt_exhibitor_telephone;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.TextBox txt_exhibitor_nickname;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btn_save_file;
		/// <summary>
		/// The second postal row (suffix 1) mirrors the first row with no suffix at y 64 instead of
		/// 40. The middle item of its kind list has different text from the first row's list, so
		/// the two rows do not share item strings at index 1.
		/// </summary>
		private System.Windows.Forms.CheckBox chkbox_postal_payment_copy1;
		private System.Windows.Forms.TextBox txt_postal_mark_num1;
		private System.Windows.Forms.TextBox txt_postal_account_number1;
		private System.Windows.Forms.TextBox txt_postal_account_name1;
		private System.Windows.Forms.ComboBox cmbbox_postal_kind1;
		private System.Windows.Forms.Button btn_close;
		/// <summary>
		/// Each page's "apply at startup" checkbox, this one, chkbox_priority_form,
		/// chkbox_priority_from_data, chkbox_priority_introduction and chkbox_priority_general,
		/// starts unchecked.
		/// </summary>
		private System.Windows.Forms.CheckBox chkbox_priority;
		private System.Windows.Forms.ComboBox cmbbox_postal_kind;
		private System.Windows.Forms.CheckBox chkbox_postal_payment_copy;
		private System.Windows.Forms.TextBox txt_postal_mark_num;
		private System.Windows.Forms.TextBox txt_postal_account_number;
		private System.Windows.Forms.TextBox txt_postal_account_name;
		private System.Windows.Forms.Button btn_set_ini_data;
		private System.Windows.Forms.Button btn_file_open;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Both radio buttons sit in groupBox1, so checking one clears the other. Neither is
		/// checked by default, so no site is selected until a value is set.
		/// </summary>
		private System.Windows.Forms.RadioButton rdo_yahoo;
		private System.Windows.Forms.RadioButton rdo_dena;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox txt_bank_payment;
		private System.Windows.Forms.TextBox txt_postal_payment;
		private System.Windows.Forms.TextBox txt_exchange_payment;
		private System.Windows.Forms.TextBox txt_etc_payment;
		private System.Windows.Forms.CheckBox chkbox_exchange_payment;
		private System.Windows.Forms.CheckBox chkbox_bank_payment;
		private System.Windows.Forms.CheckBox chkbox_etc_payment;
		private System.Windows.Forms.CheckBox chkbox_postal_payment;
		private System.Windows.Forms.CheckBox chkbox_priority_form;
		private System.Windows.Forms.Button btn_data_clear_form;
		private System.Windows.Forms.Button btn_data_clear;
		/// <summary>
		/// DropDownList with three entries and no SelectedIndex, so it stays at -1 (no selection)
		/// until code picks an item.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbbox_design_list;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		/// <summary>
		/// Lists 47 prefectures. MaxDropDownItems 12 limits the open list to twelve visible rows
		/// with scrolling for the rest.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbbox_from_send_copy;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txt_attention;
		private System.Windows.Forms.CheckBox chkbox_attention;
		private System.Windows.Forms.CheckBox chkbox_priority_introduction;
		private System.Windows.Forms.CheckBox chkbox_priority_from_data;
		private System.Windows.Forms.TabPage tabPage3;
		/// <summary>
		/// The only control initialised as checked; every other checkbox starts unchecked.
		/// </summary>
		private System.Windows.Forms.CheckBox chkbox_toolbar;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TextBox txt_design_file_name;
		private System.Windows.Forms.Button btn_design_file_name;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem cmenu_bold;
		private System.Windows.Forms.MenuItem cmenu_italic;
		private System.Windows.Forms.MenuItem cmenu_font;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem cmenu_center;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem cmenu_link;
		private System.Windows.Forms.MenuItem cmenu_img;
		/// <summary>
		/// mainMenu1 is constructed with the components container, so components.Dispose in Dispose
		/// releases it. contextMenu1 is created without a container.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menu_file;
		private System.Windows.Forms.MenuItem menu_file_open;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menu_file_save;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menu_edit;
		private System.Windows.Forms.MenuItem menu_select_all;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.MenuItem menu_copy;
		private System.Windows.Forms.MenuItem menu_cut;
		private System.Windows.Forms.MenuItem menu_past;
		private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.MenuItem menu_bold;
		private System.Windows.Forms.MenuItem menu_italic;
		private System.Windows.Forms.MenuItem menu_font;
		private System.Windows.Forms.MenuItem menuItem27;
		private System.Windows.Forms.MenuItem menu_center;
		private System.Windows.Forms.MenuItem menuItem28;
		private System.Windows.Forms.MenuItem menu_link;
		private System.Windows.Forms.MenuItem menu_img;
		private System.Windows.Forms.MenuItem menu_file_close;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.CheckBox chkbox_yahoo_yupack;
		private System.Windows.Forms.Button btn_IniFileDir;
		private System.Windows.Forms.TextBox txt_IniFileDir;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txt_MngFileDir;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Button btn_MngFileDir;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox txt_MngTemplateFile;
		private System.Windows.Forms.Button btn_MngTemplateFile;
		private System.Windows.Forms.GroupBox groupBox16;
		/// <summary>
		/// The ten general-text rows each have an enable checkbox whose caption is the two-digit
		/// row number, a title box and a multiline body. Rows are spaced 36 pixels apart from y 16,
		/// so row n sits at 16 + 36·(n−1); row 10 sits at 340.
		/// </summary>
		private System.Windows.Forms.TextBox txtGeneralTitle_01;
		private System.Windows.Forms.TextBox txtGeneral_01;
		private System.Windows.Forms.CheckBox chkboxGeneral_01_en;
		private System.Windows.Forms.TextBox txtGeneralTitle_02;
		private System.Windows.Forms.CheckBox chkboxGeneral_02_en;
		private System.Windows.Forms.TextBox txtGeneral_02;
		private System.Windows.Forms.TextBox txtGeneralTitle_03;
		private System.Windows.Forms.CheckBox chkboxGeneral_03_en;
		private System.Windows.Forms.TextBox txtGeneral_03;
		private System.Windows.Forms.TextBox txtGeneralTitle_04;
		private System.Windows.Forms.CheckBox chkboxGeneral_04_en;
		private System.Windows.Forms.TextBox txtGeneral_04;
		private System.Windows.Forms.TextBox txtGeneralTitle_05;
		private System.Windows.Forms.CheckBox chkboxGeneral_05_en;
		private System.Windows.Forms.TextBox txtGeneral_05;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button btnGetPosition;
		/// <summary>
		/// Plain right-aligned text boxes. Nothing here limits input to digits, so any code reading
		/// X/Y or width/height must handle non-numeric or empty text.
		/// </summary>
		private System.Windows.Forms.TextBox txtPositionX;
		private System.Windows.Forms.TextBox txtPositionY;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox chkBox_FormStyle;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtSizeY;
		private System.Windows.Forms.TextBox txtSizeX;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button btnGetSize;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.CheckBox chkbox_priority_general;
		private TabPage tabPage5;
		private CheckBox chkMailPriority;
		/// <summary>
		/// DropDownList with three priorities (high, normal, low). It only takes effect in
		/// combination with chkMailPriority, and neither is set by default.
		/// </summary>
		private ComboBox cmbMailPtiority;
		private CheckBox chkPopAuth;
		private TextBox txtPopAcount;
		private TextBox txtPopServer;
		/// <summary>
		/// Choosing a program raises SelectedIndexChanged. txtMailProgPath is read-only, so its
		/// path can change only from code, such as the browse button's Click handler, and never by
		/// typing.
		/// </summary>
		private ComboBox cmbMailProg;
		private Button btnMailProPath;
		private TextBox txtMailProgPath;
		private TextBox txtSmtpServer;
		private Label label16;
		private Label label17;
		private Label label18;
		private TextBox txtSendMailAddr;
		private TextBox txtSendMailName;
		private TextBox txtSendMailSignature;
		private Label label19;
		private Label lblPopServer;
		private Label lblPopAcount;
		/// <summary>
		/// PasswordChar only masks the display. Text still holds the typed value in plain form, and
		/// the same applies to txtYahooPassword.
		/// </summary>
		private TextBox txtPopPassword;
		private Label lblPopPassword;
		private Label label23;
		private TextBox txtMailBcc;
		private Label label24;
		private CheckBox chkboxHaitatsuHosyo;
		private CheckBox chkBidInfoCookie;
		private TextBox txtYahooID;
		private TextBox txtYahooPassword;
		private Label label25;
		private Label label38;
		private TextBox txt_city;
		private CheckBox chkCityView;
		private Label label8;
		private CheckBox chkAreaBase;
		private CheckBox chkCostFormatDiv;
		private Label label39;
		/// <summary>
		/// DropDownList with four start-up tab choices and no default selection.
		/// </summary>
		private ComboBox cmbboxInitialWindow;
		private CheckBox chkBoxHtmlPreview;
		private Label label40;
		private ComboBox cmbboxPRType;
		private TextBox txtGeneral_06;
		private TextBox txtGeneralTitle_08;
		private TextBox txtGeneralTitle_06;
		private CheckBox chkboxGeneral_08_en;
		private TextBox txtGeneral_08;
		private CheckBox chkboxGeneral_06_en;
		private TextBox txtGeneralTitle_07;
		private CheckBox chkboxGeneral_07_en;
		private TextBox txtGeneral_07;
		private TextBox txtGeneral_09;
		private TextBox txtGeneralTitle_10;
		private CheckBox chkboxGeneral_10_en;
		private TextBox txtGeneral_10;
		private TextBox txtGeneralTitle_09;
		private CheckBox chkboxGeneral_09_en;
		private Label label41;
		private TextBox txtCommandOption;
		private TextBox txtInifile;
		private Button btnInifile;
		private Label label43;
		private CheckBox chkBox_brdel;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// InitializeComponent must run before any control field is used. Until it runs, every
		/// control field is null.
		/// </summary>
		public setup()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true only for an explicit Dispose call. On the finalizer path managed
			// objects are left alone.
			if( disposing )
			{
				// The guard covers the case where the container was never created.
				if (components != null) 
				{
					// Releases everything registered in the container, including mainMenu1.
					components.Dispose();
				}
			}
			// The base call releases the window handle and the child controls added to this form.
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.btn_title_bgcolor = new System.Windows.Forms.Button();
			this.txt_title_bgcolor = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txt_title_color = new System.Windows.Forms.TextBox();
			this.btn_title_color = new System.Windows.Forms.Button();
			this.btn_bgcolor = new System.Windows.Forms.Button();
			this.txt_bgcolor = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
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
			this.label5 = new System.Windows.Forms.Label();
			this.btn_save_file = new System.Windows.Forms.Button();
			this.chkbox_postal_payment_copy1 = new System.Windows.Forms.CheckBox();
			this.txt_postal_mark_num1 = new System.Windows.Forms.TextBox();
			this.txt_postal_account_number1 = new System.Windows.Forms.TextBox();
			this.txt_postal_account_name1 = new System.Windows.Forms.TextBox();
			this.cmbbox_postal_kind1 = new System.Windows.Forms.ComboBox();
			this.btn_close = new System.Windows.Forms.Button();
			this.chkbox_priority = new System.Windows.Forms.CheckBox();
			this.cmbbox_postal_kind = new System.Windows.Forms.ComboBox();
			this.chkbox_postal_payment_copy = new System.Windows.Forms.CheckBox();
			this.txt_postal_mark_num = new System.Windows.Forms.TextBox();
			this.txt_postal_account_number = new System.Windows.Forms.TextBox();
			this.txt_postal_account_name = new System.Windows.Forms.TextBox();
			this.btn_set_ini_data = new System.Windows.Forms.Button();
			this.btn_file_open = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdo_yahoo = new System.Windows.Forms.RadioButton();
			this.rdo_dena = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txt_bank_payment = new System.Windows.Forms.TextBox();
			this.txt_postal_payment = new System.Windows.Forms.TextBox();
			this.txt_exchange_payment = new System.Windows.Forms.TextBox();
			this.txt_etc_payment = new System.Windows.Forms.TextBox();
			this.chkbox_exchange_payment = new System.Windows.Forms.CheckBox();
			this.chkbox_bank_payment = new System.Windows.Forms.CheckBox();
			this.chkbox_etc_payment = new System.Windows.Forms.CheckBox();
			this.chkbox_postal_payment = new System.Windows.Forms.CheckBox();
			this.chkbox_priority_form = new System.Windows.Forms.CheckBox();
			this.btn_data_clear_form = new System.Windows.Forms.Button();
			this.btn_data_clear = new System.Windows.Forms.Button();
			this.cmbbox_design_list = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cmbbox_from_send_copy = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.txt_attention = new System.Windows.Forms.TextBox();
			this.chkbox_attention = new System.Windows.Forms.CheckBox();
			this.chkbox_priority_introduction = new System.Windows.Forms.CheckBox();
			this.chkbox_priority_from_data = new System.Windows.Forms.CheckBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.chkbox_toolbar = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.txt_design_file_name = new System.Windows.Forms.TextBox();
			this.btn_design_file_name = new System.Windows.Forms.Button();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.cmenu_bold = new System.Windows.Forms.MenuItem();
			this.cmenu_italic = new System.Windows.Forms.MenuItem();
			this.cmenu_font = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.cmenu_center = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.cmenu_link = new System.Windows.Forms.MenuItem();
			this.cmenu_img = new System.Windows.Forms.MenuItem();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menu_file = new System.Windows.Forms.MenuItem();
			this.menu_file_open = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menu_file_save = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menu_edit = new System.Windows.Forms.MenuItem();
			this.menu_select_all = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.menu_copy = new System.Windows.Forms.MenuItem();
			this.menu_cut = new System.Windows.Forms.MenuItem();
			this.menu_past = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.menu_bold = new System.Windows.Forms.MenuItem();
			this.menu_italic = new System.Windows.Forms.MenuItem();
			this.menu_font = new System.Windows.Forms.MenuItem();
			this.menuItem27 = new System.Windows.Forms.MenuItem();
			this.menu_center = new System.Windows.Forms.MenuItem();
			this.menuItem28 = new System.Windows.Forms.MenuItem();
			this.menu_link = new System.Windows.Forms.MenuItem();
			this.menu_img = new System.Windows.Forms.MenuItem();
			this.menu_file_close = new System.Windows.Forms.MenuItem();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.chkbox_yahoo_yupack = new System.Windows.Forms.CheckBox();
			this.btn_IniFileDir = new System.Windows.Forms.Button();
			this.txt_IniFileDir = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txt_MngFileDir = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.btn_MngFileDir = new System.Windows.Forms.Button();
			this.label12 = new System.Windows.Forms.Label();
			this.txt_MngTemplateFile = new System.Windows.Forms.TextBox();
			this.btn_MngTemplateFile = new System.Windows.Forms.Button();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.txtGeneralTitle_01 = new System.Windows.Forms.TextBox();
			this.txtGeneral_01 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_01_en = new System.Windows.Forms.CheckBox();
			this.txtGeneralTitle_02 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_02_en = new System.Windows.Forms.CheckBox();
			this.txtGeneral_02 = new System.Windows.Forms.TextBox();
			this.txtGeneralTitle_03 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_03_en = new System.Windows.Forms.CheckBox();
			this.txtGeneral_03 = new System.Windows.Forms.TextBox();
			this.txtGeneralTitle_04 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_04_en = new System.Windows.Forms.CheckBox();
			this.txtGeneral_04 = new System.Windows.Forms.TextBox();
			this.txtGeneralTitle_05 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_05_en = new System.Windows.Forms.CheckBox();
			this.txtGeneral_05 = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.btnGetPosition = new System.Windows.Forms.Button();
			this.txtPositionX = new System.Windows.Forms.TextBox();
			this.txtPositionY = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.chkBox_FormStyle = new System.Windows.Forms.CheckBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtSizeY = new System.Windows.Forms.TextBox();
			this.txtSizeX = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.btnGetSize = new System.Windows.Forms.Button();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.chkbox_priority_general = new System.Windows.Forms.CheckBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.chkMailPriority = new System.Windows.Forms.CheckBox();
			this.cmbMailPtiority = new System.Windows.Forms.ComboBox();
			this.chkPopAuth = new System.Windows.Forms.CheckBox();
			this.txtPopAcount = new System.Windows.Forms.TextBox();
			this.txtPopServer = new System.Windows.Forms.TextBox();
			this.cmbMailProg = new System.Windows.Forms.ComboBox();
			this.btnMailProPath = new System.Windows.Forms.Button();
			this.txtMailProgPath = new System.Windows.Forms.TextBox();
			this.txtSmtpServer = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.txtSendMailAddr = new System.Windows.Forms.TextBox();
			this.txtSendMailName = new System.Windows.Forms.TextBox();
			this.txtSendMailSignature = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.lblPopServer = new System.Windows.Forms.Label();
			this.lblPopAcount = new System.Windows.Forms.Label();
			this.txtPopPassword = new System.Windows.Forms.TextBox();
			this.lblPopPassword = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.txtMailBcc = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.chkboxHaitatsuHosyo = new System.Windows.Forms.CheckBox();
			this.chkBidInfoCookie = new System.Windows.Forms.CheckBox();
			this.txtYahooID = new System.Windows.Forms.TextBox();
			this.txtYahooPassword = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.txt_city = new System.Windows.Forms.TextBox();
			this.chkCityView = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.chkAreaBase = new System.Windows.Forms.CheckBox();
			this.chkCostFormatDiv = new System.Windows.Forms.CheckBox();
			this.label39 = new System.Windows.Forms.Label();
			this.cmbboxInitialWindow = new System.Windows.Forms.ComboBox();
			this.chkBoxHtmlPreview = new System.Windows.Forms.CheckBox();
			this.label40 = new System.Windows.Forms.Label();
			this.cmbboxPRType = new System.Windows.Forms.ComboBox();
			this.txtGeneral_06 = new System.Windows.Forms.TextBox();
			this.txtGeneralTitle_08 = new System.Windows.Forms.TextBox();
			this.txtGeneralTitle_06 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_08_en = new System.Windows.Forms.CheckBox();
			this.txtGeneral_08 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_06_en = new System.Windows.Forms.CheckBox();
			this.txtGeneralTitle_07 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_07_en = new System.Windows.Forms.CheckBox();
			this.txtGeneral_07 = new System.Windows.Forms.TextBox();
			this.txtGeneral_09 = new System.Windows.Forms.TextBox();
			this.txtGeneralTitle_10 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_10_en = new System.Windows.Forms.CheckBox();
			this.txtGeneral_10 = new System.Windows.Forms.TextBox();
			this.txtGeneralTitle_09 = new System.Windows.Forms.TextBox();
			this.chkboxGeneral_09_en = new System.Windows.Forms.CheckBox();
			this.label41 = new System.Windows.Forms.Label();
			this.txtCommandOption = new System.Windows.Forms.TextBox();
			this.txtInifile = new System.Windows.Forms.TextBox();
			this.btnInifile = new System.Windows.Forms.Button();
			this.label43 = new System.Windows.Forms.Label();
			this.chkBox_brdel = new System.Windows.Forms.CheckBox();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.SuspendLayout();
			//
			// tabControl1
			//
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(648, 512);
			this.tabControl1.TabIndex = 0;
			//
			// tabPage1
			//
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox4);
			this.tabPage1.Controls.Add(this.groupBox12);
			this.tabPage1.Controls.Add(this.groupBox7);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(640, 487);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "基本設定";
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.rdo_yahoo);
			this.groupBox1.Controls.Add(this.rdo_dena);
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(304, 48);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "オークションサイト";
			//
			// rdo_yahoo
			//
			this.rdo_yahoo.Location = new System.Drawing.Point(16, 20);
			this.rdo_yahoo.Name = "rdo_yahoo";
			this.rdo_yahoo.Size = new System.Drawing.Size(136, 20);
			this.rdo_yahoo.TabIndex = 0;
			this.rdo_yahoo.Text = "Yahoo!オークション";
			//
			// rdo_dena
			//
			this.rdo_dena.Location = new System.Drawing.Point(160, 20);
			this.rdo_dena.Name = "rdo_dena";
			this.rdo_dena.Size = new System.Drawing.Size(136, 20);
			this.rdo_dena.TabIndex = 1;
			this.rdo_dena.Text = "ビッダーズ (DeNA)";
			//
			// groupBox2
			//
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.cmbbox_design_list);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.txt_design_file_name);
			this.groupBox2.Controls.Add(this.btn_design_file_name);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.txt_bgcolor);
			this.groupBox2.Controls.Add(this.btn_bgcolor);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.txt_title_bgcolor);
			this.groupBox2.Controls.Add(this.btn_title_bgcolor);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.txt_title_color);
			this.groupBox2.Controls.Add(this.btn_title_color);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label40);
			this.groupBox2.Controls.Add(this.cmbboxPRType);
			this.groupBox2.Location = new System.Drawing.Point(8, 64);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(304, 208);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "出品フォームデザイン";
			//
			// label6
			//
			this.label6.Location = new System.Drawing.Point(8, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 19);
			this.label6.TabIndex = 0;
			this.label6.Text = "デザイン";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cmbbox_design_list
			//
			this.cmbbox_design_list.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_design_list.Items.AddRange(new object[] {
            "テーブル",
            "シンプル",
            "デザインファイル"});
			this.cmbbox_design_list.Location = new System.Drawing.Point(96, 24);
			this.cmbbox_design_list.Name = "cmbbox_design_list";
			this.cmbbox_design_list.Size = new System.Drawing.Size(120, 20);
			this.cmbbox_design_list.TabIndex = 1;
			//
			// label9
			//
			this.label9.Location = new System.Drawing.Point(8, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(88, 19);
			this.label9.TabIndex = 2;
			this.label9.Text = "デザインファイル";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_design_file_name
			//
			this.txt_design_file_name.Location = new System.Drawing.Point(96, 48);
			this.txt_design_file_name.Name = "txt_design_file_name";
			this.txt_design_file_name.Size = new System.Drawing.Size(152, 19);
			this.txt_design_file_name.TabIndex = 3;
			//
			// btn_design_file_name
			//
			this.btn_design_file_name.Location = new System.Drawing.Point(252, 47);
			this.btn_design_file_name.Name = "btn_design_file_name";
			this.btn_design_file_name.Size = new System.Drawing.Size(44, 21);
			this.btn_design_file_name.TabIndex = 4;
			this.btn_design_file_name.Text = "参照";
			this.btn_design_file_name.Click += new System.EventHandler(this.btn_design_file_name_Click);
			//
			// label4
			//
			this.label4.Location = new System.Drawing.Point(8, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 19);
			this.label4.TabIndex = 5;
			this.label4.Text = "背景色";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_bgcolor
			//
			this.txt_bgcolor.Location = new System.Drawing.Point(96, 80);
			this.txt_bgcolor.Name = "txt_bgcolor";
			this.txt_bgcolor.Size = new System.Drawing.Size(72, 19);
			this.txt_bgcolor.TabIndex = 6;
			//
			// btn_bgcolor
			//
			this.btn_bgcolor.Location = new System.Drawing.Point(176, 79);
			this.btn_bgcolor.Name = "btn_bgcolor";
			this.btn_bgcolor.Size = new System.Drawing.Size(64, 21);
			this.btn_bgcolor.TabIndex = 7;
			this.btn_bgcolor.Text = "色の選択";
			this.btn_bgcolor.Click += new System.EventHandler(this.btn_bgcolor_Click);
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(8, 104);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 19);
			this.label2.TabIndex = 8;
			this.label2.Text = "タイトル背景色";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_title_bgcolor
			//
			this.txt_title_bgcolor.Location = new System.Drawing.Point(96, 104);
			this.txt_title_bgcolor.Name = "txt_title_bgcolor";
			this.txt_title_bgcolor.Size = new System.Drawing.Size(72, 19);
			this.txt_title_bgcolor.TabIndex = 9;
			this.txt_title_bgcolor.TextChanged += new System.EventHandler(this.txt_title_bgcolor_TextChanged);
			//
			// btn_title_bgcolor
			//
			this.btn_title_bgcolor.Location = new System.Drawing.Point(176, 103);
			this.btn_title_bgcolor.Name = "btn_title_bgcolor";
			this.btn_title_bgcolor.Size = new System.Drawing.Size(64, 21);
			this.btn_title_bgcolor.TabIndex = 10;
			this.btn_title_bgcolor.Text = "色の選択";
			this.btn_title_bgcolor.Click += new System.EventHandler(this.btn_title_bgcolor_Click);
			//
			// label3
			//
			this.label3.Location = new System.Drawing.Point(8, 128);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 19);
			this.label3.TabIndex = 11;
			this.label3.Text = "タイトル文字色";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_title_color
			//
			this.txt_title_color.Location = new System.Drawing.Point(96, 128);
			this.txt_title_color.Name = "txt_title_color";
			this.txt_title_color.Size = new System.Drawing.Size(72, 19);
			this.txt_title_color.TabIndex = 12;
			this.txt_title_color.TextChanged += new System.EventHandler(this.txt_title_color_TextChanged);
			//
			// btn_title_color
			//
			this.btn_title_color.Location = new System.Drawing.Point(176, 127);
			this.btn_title_color.Name = "btn_title_color";
			this.btn_title_color.Size = new System.Drawing.Size(64, 21);
			this.btn_title_color.TabIndex = 13;
			this.btn_title_color.Text = "色の選択";
			this.btn_title_color.Click += new System.EventHandler(this.btn_title_color_Click);
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(8, 152);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(288, 16);
			this.label1.TabIndex = 14;
			this.label1.Text = "※色は #RRGGBB（16進数）の形式で指定します。";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label40
			//
			this.label40.Location = new System.Drawing.Point(8, 176);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(88, 19);
			this.label40.TabIndex = 15;
			this.label40.Text = "PR表示";
			this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cmbboxPRType
			//
			this.cmbboxPRType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbboxPRType.Items.AddRange(new object[] {
            "文章で表示",
            "「Powered by」で表示"});
			this.cmbboxPRType.Location = new System.Drawing.Point(96, 176);
			this.cmbboxPRType.Name = "cmbboxPRType";
			this.cmbboxPRType.Size = new System.Drawing.Size(200, 20);
			this.cmbboxPRType.TabIndex = 16;
			//
			// groupBox4
			//
			this.groupBox4.Controls.Add(this.chkBoxHtmlPreview);
			this.groupBox4.Controls.Add(this.chkBox_brdel);
			this.groupBox4.Controls.Add(this.chkAreaBase);
			this.groupBox4.Controls.Add(this.chkCostFormatDiv);
			this.groupBox4.Controls.Add(this.chkboxHaitatsuHosyo);
			this.groupBox4.Controls.Add(this.chkbox_yahoo_yupack);
			this.groupBox4.Controls.Add(this.chkCityView);
			this.groupBox4.Controls.Add(this.label8);
			this.groupBox4.Controls.Add(this.txt_city);
			this.groupBox4.Location = new System.Drawing.Point(8, 280);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(304, 192);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "出品フォーム作成";
			//
			// chkBoxHtmlPreview
			//
			this.chkBoxHtmlPreview.Location = new System.Drawing.Point(8, 16);
			this.chkBoxHtmlPreview.Name = "chkBoxHtmlPreview";
			this.chkBoxHtmlPreview.Size = new System.Drawing.Size(288, 20);
			this.chkBoxHtmlPreview.TabIndex = 0;
			this.chkBoxHtmlPreview.Text = "作成した出品フォームをプレビュー表示する";
			//
			// chkBox_brdel
			//
			this.chkBox_brdel.Location = new System.Drawing.Point(8, 36);
			this.chkBox_brdel.Name = "chkBox_brdel";
			this.chkBox_brdel.Size = new System.Drawing.Size(288, 20);
			this.chkBox_brdel.TabIndex = 1;
			this.chkBox_brdel.Text = "改行を <br> に置き換え、改行コードは削除する";
			//
			// chkAreaBase
			//
			this.chkAreaBase.Location = new System.Drawing.Point(8, 56);
			this.chkAreaBase.Name = "chkAreaBase";
			this.chkAreaBase.Size = new System.Drawing.Size(288, 20);
			this.chkAreaBase.TabIndex = 2;
			this.chkAreaBase.Text = "送料を地域ごとに表示する";
			//
			// chkCostFormatDiv
			//
			this.chkCostFormatDiv.Location = new System.Drawing.Point(8, 76);
			this.chkCostFormatDiv.Name = "chkCostFormatDiv";
			this.chkCostFormatDiv.Size = new System.Drawing.Size(288, 20);
			this.chkCostFormatDiv.TabIndex = 3;
			this.chkCostFormatDiv.Text = "金額を3桁区切り（1,000）で表示する";
			//
			// chkboxHaitatsuHosyo
			//
			this.chkboxHaitatsuHosyo.Location = new System.Drawing.Point(8, 96);
			this.chkboxHaitatsuHosyo.Name = "chkboxHaitatsuHosyo";
			this.chkboxHaitatsuHosyo.Size = new System.Drawing.Size(288, 20);
			this.chkboxHaitatsuHosyo.TabIndex = 4;
			this.chkboxHaitatsuHosyo.Text = "特定記録を補償のない発送方法として案内する";
			//
			// chkbox_yahoo_yupack
			//
			this.chkbox_yahoo_yupack.Location = new System.Drawing.Point(8, 116);
			this.chkbox_yahoo_yupack.Name = "chkbox_yahoo_yupack";
			this.chkbox_yahoo_yupack.Size = new System.Drawing.Size(288, 20);
			this.chkbox_yahoo_yupack.TabIndex = 5;
			this.chkbox_yahoo_yupack.Text = "Yahoo!ゆうパックを使用する";
			//
			// chkCityView
			//
			this.chkCityView.Location = new System.Drawing.Point(8, 136);
			this.chkCityView.Name = "chkCityView";
			this.chkCityView.Size = new System.Drawing.Size(288, 20);
			this.chkCityView.TabIndex = 6;
			this.chkCityView.Text = "発送元の市区町村を表示する";
			//
			// label8
			//
			this.label8.Location = new System.Drawing.Point(8, 160);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 19);
			this.label8.TabIndex = 7;
			this.label8.Text = "市区町村";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_city
			//
			this.txt_city.Location = new System.Drawing.Point(96, 160);
			this.txt_city.Name = "txt_city";
			this.txt_city.Size = new System.Drawing.Size(136, 19);
			this.txt_city.TabIndex = 8;
			//
			// groupBox12
			//
			this.groupBox12.Controls.Add(this.label39);
			this.groupBox12.Controls.Add(this.cmbboxInitialWindow);
			this.groupBox12.Controls.Add(this.chkbox_toolbar);
			this.groupBox12.Controls.Add(this.label13);
			this.groupBox12.Controls.Add(this.label14);
			this.groupBox12.Controls.Add(this.txtPositionX);
			this.groupBox12.Controls.Add(this.label15);
			this.groupBox12.Controls.Add(this.txtPositionY);
			this.groupBox12.Controls.Add(this.btnGetPosition);
			this.groupBox12.Controls.Add(this.label20);
			this.groupBox12.Controls.Add(this.label21);
			this.groupBox12.Controls.Add(this.txtSizeX);
			this.groupBox12.Controls.Add(this.label22);
			this.groupBox12.Controls.Add(this.txtSizeY);
			this.groupBox12.Controls.Add(this.btnGetSize);
			this.groupBox12.Controls.Add(this.chkBox_FormStyle);
			this.groupBox12.Location = new System.Drawing.Point(320, 8);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(312, 144);
			this.groupBox12.TabIndex = 3;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "ウィンドウ";
			//
			// label39
			//
			this.label39.Location = new System.Drawing.Point(8, 20);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(96, 19);
			this.label39.TabIndex = 0;
			this.label39.Text = "起動時のタブ";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cmbboxInitialWindow
			//
			this.cmbboxInitialWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbboxInitialWindow.Items.AddRange(new object[] {
            "送料算出",
            "出品フォーム作成",
            "案内メール作成",
            "出品管理"});
			this.cmbboxInitialWindow.Location = new System.Drawing.Point(104, 20);
			this.cmbboxInitialWindow.Name = "cmbboxInitialWindow";
			this.cmbboxInitialWindow.Size = new System.Drawing.Size(136, 20);
			this.cmbboxInitialWindow.TabIndex = 1;
			//
			// chkbox_toolbar
			//
			this.chkbox_toolbar.Checked = true;
			this.chkbox_toolbar.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkbox_toolbar.Location = new System.Drawing.Point(8, 44);
			this.chkbox_toolbar.Name = "chkbox_toolbar";
			this.chkbox_toolbar.Size = new System.Drawing.Size(296, 20);
			this.chkbox_toolbar.TabIndex = 2;
			this.chkbox_toolbar.Text = "ツールバーを表示する";
			//
			// label13
			//
			this.label13.Location = new System.Drawing.Point(8, 68);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(96, 19);
			this.label13.TabIndex = 3;
			this.label13.Text = "起動時の位置";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label14
			//
			this.label14.Location = new System.Drawing.Point(104, 68);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(16, 19);
			this.label14.TabIndex = 4;
			this.label14.Text = "X";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtPositionX
			//
			this.txtPositionX.Location = new System.Drawing.Point(120, 68);
			this.txtPositionX.Name = "txtPositionX";
			this.txtPositionX.Size = new System.Drawing.Size(48, 19);
			this.txtPositionX.TabIndex = 5;
			this.txtPositionX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label15
			//
			this.label15.Location = new System.Drawing.Point(176, 68);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(16, 19);
			this.label15.TabIndex = 6;
			this.label15.Text = "Y";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtPositionY
			//
			this.txtPositionY.Location = new System.Drawing.Point(192, 68);
			this.txtPositionY.Name = "txtPositionY";
			this.txtPositionY.Size = new System.Drawing.Size(48, 19);
			this.txtPositionY.TabIndex = 7;
			this.txtPositionY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// btnGetPosition
			//
			this.btnGetPosition.Location = new System.Drawing.Point(248, 67);
			this.btnGetPosition.Name = "btnGetPosition";
			this.btnGetPosition.Size = new System.Drawing.Size(56, 21);
			this.btnGetPosition.TabIndex = 8;
			this.btnGetPosition.Text = "現在値";
			this.btnGetPosition.Click += new System.EventHandler(this.btnGetPosition_Click);
			//
			// label20
			//
			this.label20.Location = new System.Drawing.Point(8, 92);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(96, 19);
			this.label20.TabIndex = 9;
			this.label20.Text = "起動時のサイズ";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// label21
			//
			this.label21.Location = new System.Drawing.Point(104, 92);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(16, 19);
			this.label21.TabIndex = 10;
			this.label21.Text = "幅";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtSizeX
			//
			this.txtSizeX.Location = new System.Drawing.Point(120, 92);
			this.txtSizeX.Name = "txtSizeX";
			this.txtSizeX.Size = new System.Drawing.Size(48, 19);
			this.txtSizeX.TabIndex = 11;
			this.txtSizeX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// label22
			//
			this.label22.Location = new System.Drawing.Point(168, 92);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(24, 19);
			this.label22.TabIndex = 12;
			this.label22.Text = "高さ";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtSizeY
			//
			this.txtSizeY.Location = new System.Drawing.Point(192, 92);
			this.txtSizeY.Name = "txtSizeY";
			this.txtSizeY.Size = new System.Drawing.Size(48, 19);
			this.txtSizeY.TabIndex = 13;
			this.txtSizeY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// btnGetSize
			//
			this.btnGetSize.Location = new System.Drawing.Point(248, 91);
			this.btnGetSize.Name = "btnGetSize";
			this.btnGetSize.Size = new System.Drawing.Size(56, 21);
			this.btnGetSize.TabIndex = 14;
			this.btnGetSize.Text = "現在値";
			this.btnGetSize.Click += new System.EventHandler(this.btnGetSize_Click);
			//
			// chkBox_FormStyle
			//
			this.chkBox_FormStyle.Location = new System.Drawing.Point(8, 116);
			this.chkBox_FormStyle.Name = "chkBox_FormStyle";
			this.chkBox_FormStyle.Size = new System.Drawing.Size(296, 20);
			this.chkBox_FormStyle.TabIndex = 15;
			this.chkBox_FormStyle.Text = "コンパクト表示にする";
			//
			// groupBox7
			//
			this.groupBox7.Controls.Add(this.label10);
			this.groupBox7.Controls.Add(this.txt_IniFileDir);
			this.groupBox7.Controls.Add(this.btn_IniFileDir);
			this.groupBox7.Controls.Add(this.label43);
			this.groupBox7.Controls.Add(this.txtInifile);
			this.groupBox7.Controls.Add(this.btnInifile);
			this.groupBox7.Location = new System.Drawing.Point(320, 160);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(312, 120);
			this.groupBox7.TabIndex = 4;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "ファイル";
			//
			// label10
			//
			this.label10.Location = new System.Drawing.Point(8, 20);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(296, 16);
			this.label10.TabIndex = 0;
			this.label10.Text = "商品ファイル（*.acs）の保存フォルダ";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_IniFileDir
			//
			this.txt_IniFileDir.Location = new System.Drawing.Point(8, 40);
			this.txt_IniFileDir.Name = "txt_IniFileDir";
			this.txt_IniFileDir.Size = new System.Drawing.Size(240, 19);
			this.txt_IniFileDir.TabIndex = 1;
			//
			// btn_IniFileDir
			//
			this.btn_IniFileDir.Location = new System.Drawing.Point(256, 39);
			this.btn_IniFileDir.Name = "btn_IniFileDir";
			this.btn_IniFileDir.Size = new System.Drawing.Size(48, 21);
			this.btn_IniFileDir.TabIndex = 2;
			this.btn_IniFileDir.Text = "参照";
			this.btn_IniFileDir.Click += new System.EventHandler(this.btn_IniFileDir_Click);
			//
			// label43
			//
			this.label43.Location = new System.Drawing.Point(8, 68);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(296, 16);
			this.label43.TabIndex = 3;
			this.label43.Text = "起動時に開く商品ファイル";
			this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtInifile
			//
			this.txtInifile.Location = new System.Drawing.Point(8, 88);
			this.txtInifile.Name = "txtInifile";
			this.txtInifile.Size = new System.Drawing.Size(240, 19);
			this.txtInifile.TabIndex = 4;
			//
			// btnInifile
			//
			this.btnInifile.Location = new System.Drawing.Point(256, 87);
			this.btnInifile.Name = "btnInifile";
			this.btnInifile.Size = new System.Drawing.Size(48, 21);
			this.btnInifile.TabIndex = 5;
			this.btnInifile.Text = "参照";
			this.btnInifile.Click += new System.EventHandler(this.btnInifile_Click);
			//
			// tabPage2
			//
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.chkbox_priority_form);
			this.tabPage2.Controls.Add(this.btn_data_clear_form);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.groupBox6);
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(640, 487);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "出品フォーム初期値";
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.chkbox_bank_payment);
			this.groupBox3.Controls.Add(this.txt_bank_payment);
			this.groupBox3.Controls.Add(this.chkbox_postal_payment);
			this.groupBox3.Controls.Add(this.txt_postal_payment);
			this.groupBox3.Controls.Add(this.chkbox_exchange_payment);
			this.groupBox3.Controls.Add(this.txt_exchange_payment);
			this.groupBox3.Controls.Add(this.chkbox_etc_payment);
			this.groupBox3.Controls.Add(this.txt_etc_payment);
			this.groupBox3.Location = new System.Drawing.Point(8, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(624, 232);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "支払方法案内";
			//
			// chkbox_bank_payment
			//
			this.chkbox_bank_payment.Location = new System.Drawing.Point(8, 20);
			this.chkbox_bank_payment.Name = "chkbox_bank_payment";
			this.chkbox_bank_payment.Size = new System.Drawing.Size(128, 20);
			this.chkbox_bank_payment.TabIndex = 0;
			this.chkbox_bank_payment.Text = "銀行振込";
			//
			// txt_bank_payment
			//
			this.txt_bank_payment.Location = new System.Drawing.Point(136, 20);
			this.txt_bank_payment.Multiline = true;
			this.txt_bank_payment.Name = "txt_bank_payment";
			this.txt_bank_payment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_bank_payment.Size = new System.Drawing.Size(480, 48);
			this.txt_bank_payment.TabIndex = 1;
			//
			// chkbox_postal_payment
			//
			this.chkbox_postal_payment.Location = new System.Drawing.Point(8, 72);
			this.chkbox_postal_payment.Name = "chkbox_postal_payment";
			this.chkbox_postal_payment.Size = new System.Drawing.Size(128, 20);
			this.chkbox_postal_payment.TabIndex = 2;
			this.chkbox_postal_payment.Text = "ゆうちょ銀行振替";
			//
			// txt_postal_payment
			//
			this.txt_postal_payment.Location = new System.Drawing.Point(136, 72);
			this.txt_postal_payment.Multiline = true;
			this.txt_postal_payment.Name = "txt_postal_payment";
			this.txt_postal_payment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_postal_payment.Size = new System.Drawing.Size(480, 48);
			this.txt_postal_payment.TabIndex = 3;
			//
			// chkbox_exchange_payment
			//
			this.chkbox_exchange_payment.Location = new System.Drawing.Point(8, 124);
			this.chkbox_exchange_payment.Name = "chkbox_exchange_payment";
			this.chkbox_exchange_payment.Size = new System.Drawing.Size(128, 20);
			this.chkbox_exchange_payment.TabIndex = 4;
			this.chkbox_exchange_payment.Text = "代引";
			//
			// txt_exchange_payment
			//
			this.txt_exchange_payment.Location = new System.Drawing.Point(136, 124);
			this.txt_exchange_payment.Multiline = true;
			this.txt_exchange_payment.Name = "txt_exchange_payment";
			this.txt_exchange_payment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_exchange_payment.Size = new System.Drawing.Size(480, 48);
			this.txt_exchange_payment.TabIndex = 5;
			//
			// chkbox_etc_payment
			//
			this.chkbox_etc_payment.Location = new System.Drawing.Point(8, 176);
			this.chkbox_etc_payment.Name = "chkbox_etc_payment";
			this.chkbox_etc_payment.Size = new System.Drawing.Size(128, 20);
			this.chkbox_etc_payment.TabIndex = 6;
			this.chkbox_etc_payment.Text = "その他方法";
			//
			// txt_etc_payment
			//
			this.txt_etc_payment.Location = new System.Drawing.Point(136, 176);
			this.txt_etc_payment.Multiline = true;
			this.txt_etc_payment.Name = "txt_etc_payment";
			this.txt_etc_payment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_etc_payment.Size = new System.Drawing.Size(480, 48);
			this.txt_etc_payment.TabIndex = 7;
			//
			// chkbox_priority_form
			//
			this.chkbox_priority_form.Location = new System.Drawing.Point(16, 244);
			this.chkbox_priority_form.Name = "chkbox_priority_form";
			this.chkbox_priority_form.Size = new System.Drawing.Size(440, 20);
			this.chkbox_priority_form.TabIndex = 1;
			this.chkbox_priority_form.Text = "起動時に支払方法案内をこの設定にする";
			//
			// btn_data_clear_form
			//
			this.btn_data_clear_form.Location = new System.Drawing.Point(552, 242);
			this.btn_data_clear_form.Name = "btn_data_clear_form";
			this.btn_data_clear_form.Size = new System.Drawing.Size(80, 23);
			this.btn_data_clear_form.TabIndex = 2;
			this.btn_data_clear_form.Text = "クリア";
			this.btn_data_clear_form.Click += new System.EventHandler(this.btn_data_clear_form_Click);
			//
			// groupBox5
			//
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.cmbbox_from_send_copy);
			this.groupBox5.Controls.Add(this.chkbox_priority_from_data);
			this.groupBox5.Location = new System.Drawing.Point(8, 272);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(624, 48);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "発送元";
			//
			// label7
			//
			this.label7.Location = new System.Drawing.Point(8, 20);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(64, 19);
			this.label7.TabIndex = 0;
			this.label7.Text = "発送元";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cmbbox_from_send_copy
			//
			this.cmbbox_from_send_copy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_from_send_copy.Items.AddRange(new object[] {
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
			this.cmbbox_from_send_copy.Location = new System.Drawing.Point(72, 20);
			this.cmbbox_from_send_copy.MaxDropDownItems = 12;
			this.cmbbox_from_send_copy.Name = "cmbbox_from_send_copy";
			this.cmbbox_from_send_copy.Size = new System.Drawing.Size(96, 20);
			this.cmbbox_from_send_copy.TabIndex = 1;
			//
			// chkbox_priority_from_data
			//
			this.chkbox_priority_from_data.Location = new System.Drawing.Point(184, 20);
			this.chkbox_priority_from_data.Name = "chkbox_priority_from_data";
			this.chkbox_priority_from_data.Size = new System.Drawing.Size(432, 20);
			this.chkbox_priority_from_data.TabIndex = 2;
			this.chkbox_priority_from_data.Text = "起動時に発送元をこの設定にする";
			//
			// groupBox6
			//
			this.groupBox6.Controls.Add(this.chkbox_attention);
			this.groupBox6.Controls.Add(this.txt_attention);
			this.groupBox6.Controls.Add(this.chkbox_priority_introduction);
			this.groupBox6.Location = new System.Drawing.Point(8, 328);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(624, 152);
			this.groupBox6.TabIndex = 4;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "商品紹介";
			//
			// chkbox_attention
			//
			this.chkbox_attention.Location = new System.Drawing.Point(8, 20);
			this.chkbox_attention.Name = "chkbox_attention";
			this.chkbox_attention.Size = new System.Drawing.Size(128, 20);
			this.chkbox_attention.TabIndex = 0;
			this.chkbox_attention.Text = "その他注意";
			//
			// txt_attention
			//
			this.txt_attention.Location = new System.Drawing.Point(136, 20);
			this.txt_attention.Multiline = true;
			this.txt_attention.Name = "txt_attention";
			this.txt_attention.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_attention.Size = new System.Drawing.Size(480, 96);
			this.txt_attention.TabIndex = 1;
			//
			// chkbox_priority_introduction
			//
			this.chkbox_priority_introduction.Location = new System.Drawing.Point(8, 124);
			this.chkbox_priority_introduction.Name = "chkbox_priority_introduction";
			this.chkbox_priority_introduction.Size = new System.Drawing.Size(440, 20);
			this.chkbox_priority_introduction.TabIndex = 2;
			this.chkbox_priority_introduction.Text = "起動時にその他注意をこの設定にする";
			//
			// tabPage3
			//
			this.tabPage3.Controls.Add(this.label5);
			this.tabPage3.Controls.Add(this.groupBox8);
			this.tabPage3.Controls.Add(this.groupBox9);
			this.tabPage3.Controls.Add(this.groupBox10);
			this.tabPage3.Controls.Add(this.chkbox_priority);
			this.tabPage3.Controls.Add(this.btn_data_clear);
			this.tabPage3.Location = new System.Drawing.Point(4, 21);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(640, 487);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "振込先・出品者情報";
			//
			// label5
			//
			this.label5.Location = new System.Drawing.Point(8, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(624, 16);
			this.label5.TabIndex = 0;
			this.label5.Text = "左端にチェックを入れた項目が案内メールに記載されます。";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// groupBox8
			//
			this.groupBox8.Controls.Add(this.label26);
			this.groupBox8.Controls.Add(this.label27);
			this.groupBox8.Controls.Add(this.label28);
			this.groupBox8.Controls.Add(this.label30);
			this.groupBox8.Controls.Add(this.label29);
			this.groupBox8.Controls.Add(this.chkbox_bank_tran_en0);
			this.groupBox8.Controls.Add(this.txt_bank_name0);
			this.groupBox8.Controls.Add(this.txt_bank_branch0);
			this.groupBox8.Controls.Add(this.cmbbox_bank_kind0);
			this.groupBox8.Controls.Add(this.txt_bank_account_num0);
			this.groupBox8.Controls.Add(this.txt_bank_account_name0);
			this.groupBox8.Controls.Add(this.chkbox_bank_tran_en1);
			this.groupBox8.Controls.Add(this.txt_bank_name1);
			this.groupBox8.Controls.Add(this.txt_bank_branch1);
			this.groupBox8.Controls.Add(this.cmbbox_bank_kind1);
			this.groupBox8.Controls.Add(this.txt_bank_account_num1);
			this.groupBox8.Controls.Add(this.txt_bank_account_name1);
			this.groupBox8.Controls.Add(this.chkbox_bank_tran_en2);
			this.groupBox8.Controls.Add(this.txt_bank_name2);
			this.groupBox8.Controls.Add(this.txt_bank_branch2);
			this.groupBox8.Controls.Add(this.cmbbox_bank_kind2);
			this.groupBox8.Controls.Add(this.txt_bank_account_num2);
			this.groupBox8.Controls.Add(this.txt_bank_account_name2);
			this.groupBox8.Controls.Add(this.chkbox_bank_tran_en3);
			this.groupBox8.Controls.Add(this.txt_bank_name3);
			this.groupBox8.Controls.Add(this.txt_bank_branch3);
			this.groupBox8.Controls.Add(this.cmbbox_bank_kind3);
			this.groupBox8.Controls.Add(this.txt_bank_account_num3);
			this.groupBox8.Controls.Add(this.txt_bank_account_name3);
			this.groupBox8.Location = new System.Drawing.Point(8, 28);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(520, 144);
			this.groupBox8.TabIndex = 1;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "銀行振込";
			//
			// label26
			//
			this.label26.Location = new System.Drawing.Point(56, 24);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(64, 16);
			this.label26.TabIndex = 0;
			this.label26.Text = "銀行名";
			//
			// label27
			//
			this.label27.Location = new System.Drawing.Point(168, 24);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(56, 16);
			this.label27.TabIndex = 1;
			this.label27.Text = "支店名";
			//
			// label28
			//
			this.label28.Location = new System.Drawing.Point(256, 24);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(40, 16);
			this.label28.TabIndex = 2;
			this.label28.Text = "種別";
			//
			// label30
			//
			this.label30.Location = new System.Drawing.Point(312, 24);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(56, 16);
			this.label30.TabIndex = 3;
			this.label30.Text = "口座番号";
			//
			// label29
			//
			this.label29.Location = new System.Drawing.Point(384, 24);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(112, 16);
			this.label29.TabIndex = 4;
			this.label29.Text = "口座名義（カタカナ）";
			//
			// chkbox_bank_tran_en0
			//
			this.chkbox_bank_tran_en0.Location = new System.Drawing.Point(8, 40);
			this.chkbox_bank_tran_en0.Name = "chkbox_bank_tran_en0";
			this.chkbox_bank_tran_en0.Size = new System.Drawing.Size(24, 19);
			this.chkbox_bank_tran_en0.TabIndex = 5;
			//
			// txt_bank_name0
			//
			this.txt_bank_name0.Location = new System.Drawing.Point(32, 40);
			this.txt_bank_name0.Name = "txt_bank_name0";
			this.txt_bank_name0.Size = new System.Drawing.Size(104, 19);
			this.txt_bank_name0.TabIndex = 6;
			//
			// txt_bank_branch0
			//
			this.txt_bank_branch0.Location = new System.Drawing.Point(144, 40);
			this.txt_bank_branch0.Name = "txt_bank_branch0";
			this.txt_bank_branch0.Size = new System.Drawing.Size(96, 19);
			this.txt_bank_branch0.TabIndex = 7;
			//
			// cmbbox_bank_kind0
			//
			this.cmbbox_bank_kind0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_bank_kind0.Items.AddRange(new object[] {
            "普通",
            "当座",
            "貯蓄"});
			this.cmbbox_bank_kind0.Location = new System.Drawing.Point(248, 40);
			this.cmbbox_bank_kind0.Name = "cmbbox_bank_kind0";
			this.cmbbox_bank_kind0.Size = new System.Drawing.Size(56, 20);
			this.cmbbox_bank_kind0.TabIndex = 8;
			//
			// txt_bank_account_num0
			//
			this.txt_bank_account_num0.Location = new System.Drawing.Point(308, 40);
			this.txt_bank_account_num0.Name = "txt_bank_account_num0";
			this.txt_bank_account_num0.Size = new System.Drawing.Size(64, 19);
			this.txt_bank_account_num0.TabIndex = 9;
			//
			// txt_bank_account_name0
			//
			this.txt_bank_account_name0.Location = new System.Drawing.Point(376, 40);
			this.txt_bank_account_name0.Name = "txt_bank_account_name0";
			this.txt_bank_account_name0.Size = new System.Drawing.Size(136, 19);
			this.txt_bank_account_name0.TabIndex = 10;
			//
			// chkbox_bank_tran_en1
			//
			this.chkbox_bank_tran_en1.Location = new System.Drawing.Point(8, 64);
			this.chkbox_bank_tran_en1.Name = "chkbox_bank_tran_en1";
			this.chkbox_bank_tran_en1.Size = new System.Drawing.Size(24, 19);
			this.chkbox_bank_tran_en1.TabIndex = 11;
			//
			// txt_bank_name1
			//
			this.txt_bank_name1.Location = new System.Drawing.Point(32, 64);
			this.txt_bank_name1.Name = "txt_bank_name1";
			this.txt_bank_name1.Size = new System.Drawing.Size(104, 19);
			this.txt_bank_name1.TabIndex = 12;
			//
			// txt_bank_branch1
			//
			this.txt_bank_branch1.Location = new System.Drawing.Point(144, 64);
			this.txt_bank_branch1.Name = "txt_bank_branch1";
			this.txt_bank_branch1.Size = new System.Drawing.Size(96, 19);
			this.txt_bank_branch1.TabIndex = 13;
			//
			// cmbbox_bank_kind1
			//
			this.cmbbox_bank_kind1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_bank_kind1.Items.AddRange(new object[] {
            "普通",
            "当座",
            "貯蓄"});
			this.cmbbox_bank_kind1.Location = new System.Drawing.Point(248, 64);
			this.cmbbox_bank_kind1.Name = "cmbbox_bank_kind1";
			this.cmbbox_bank_kind1.Size = new System.Drawing.Size(56, 20);
			this.cmbbox_bank_kind1.TabIndex = 14;
			//
			// txt_bank_account_num1
			//
			this.txt_bank_account_num1.Location = new System.Drawing.Point(308, 64);
			this.txt_bank_account_num1.Name = "txt_bank_account_num1";
			this.txt_bank_account_num1.Size = new System.Drawing.Size(64, 19);
			this.txt_bank_account_num1.TabIndex = 15;
			//
			// txt_bank_account_name1
			//
			this.txt_bank_account_name1.Location = new System.Drawing.Point(376, 64);
			this.txt_bank_account_name1.Name = "txt_bank_account_name1";
			this.txt_bank_account_name1.Size = new System.Drawing.Size(136, 19);
			this.txt_bank_account_name1.TabIndex = 16;
			//
			// chkbox_bank_tran_en2
			//
			this.chkbox_bank_tran_en2.Location = new System.Drawing.Point(8, 88);
			this.chkbox_bank_tran_en2.Name = "chkbox_bank_tran_en2";
			this.chkbox_bank_tran_en2.Size = new System.Drawing.Size(24, 19);
			this.chkbox_bank_tran_en2.TabIndex = 17;
			//
			// txt_bank_name2
			//
			this.txt_bank_name2.Location = new System.Drawing.Point(32, 88);
			this.txt_bank_name2.Name = "txt_bank_name2";
			this.txt_bank_name2.Size = new System.Drawing.Size(104, 19);
			this.txt_bank_name2.TabIndex = 18;
			//
			// txt_bank_branch2
			//
			this.txt_bank_branch2.Location = new System.Drawing.Point(144, 88);
			this.txt_bank_branch2.Name = "txt_bank_branch2";
			this.txt_bank_branch2.Size = new System.Drawing.Size(96, 19);
			this.txt_bank_branch2.TabIndex = 19;
			//
			// cmbbox_bank_kind2
			//
			this.cmbbox_bank_kind2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_bank_kind2.Items.AddRange(new object[] {
            "普通",
            "当座",
            "貯蓄"});
			this.cmbbox_bank_kind2.Location = new System.Drawing.Point(248, 88);
			this.cmbbox_bank_kind2.Name = "cmbbox_bank_kind2";
			this.cmbbox_bank_kind2.Size = new System.Drawing.Size(56, 20);
			this.cmbbox_bank_kind2.TabIndex = 20;
			//
			// txt_bank_account_num2
			//
			this.txt_bank_account_num2.Location = new System.Drawing.Point(308, 88);
			this.txt_bank_account_num2.Name = "txt_bank_account_num2";
			this.txt_bank_account_num2.Size = new System.Drawing.Size(64, 19);
			this.txt_bank_account_num2.TabIndex = 21;
			//
			// txt_bank_account_name2
			//
			this.txt_bank_account_name2.Location = new System.Drawing.Point(376, 88);
			this.txt_bank_account_name2.Name = "txt_bank_account_name2";
			this.txt_bank_account_name2.Size = new System.Drawing.Size(136, 19);
			this.txt_bank_account_name2.TabIndex = 22;
			//
			// chkbox_bank_tran_en3
			//
			this.chkbox_bank_tran_en3.Location = new System.Drawing.Point(8, 112);
			this.chkbox_bank_tran_en3.Name = "chkbox_bank_tran_en3";
			this.chkbox_bank_tran_en3.Size = new System.Drawing.Size(24, 19);
			this.chkbox_bank_tran_en3.TabIndex = 23;
			//
			// txt_bank_name3
			//
			this.txt_bank_name3.Location = new System.Drawing.Point(32, 112);
			this.txt_bank_name3.Name = "txt_bank_name3";
			this.txt_bank_name3.Size = new System.Drawing.Size(104, 19);
			this.txt_bank_name3.TabIndex = 24;
			//
			// txt_bank_branch3
			//
			this.txt_bank_branch3.Location = new System.Drawing.Point(144, 112);
			this.txt_bank_branch3.Name = "txt_bank_branch3";
			this.txt_bank_branch3.Size = new System.Drawing.Size(96, 19);
			this.txt_bank_branch3.TabIndex = 25;
			//
			// cmbbox_bank_kind3
			//
			this.cmbbox_bank_kind3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_bank_kind3.Items.AddRange(new object[] {
            "普通",
            "当座",
            "貯蓄"});
			this.cmbbox_bank_kind3.Location = new System.Drawing.Point(248, 112);
			this.cmbbox_bank_kind3.Name = "cmbbox_bank_kind3";
			this.cmbbox_bank_kind3.Size = new System.Drawing.Size(56, 20);
			this.cmbbox_bank_kind3.TabIndex = 26;
			//
			// txt_bank_account_num3
			//
			this.txt_bank_account_num3.Location = new System.Drawing.Point(308, 112);
			this.txt_bank_account_num3.Name = "txt_bank_account_num3";
			this.txt_bank_account_num3.Size = new System.Drawing.Size(64, 19);
			this.txt_bank_account_num3.TabIndex = 27;
			//
			// txt_bank_account_name3
			//
			this.txt_bank_account_name3.Location = new System.Drawing.Point(376, 112);
			this.txt_bank_account_name3.Name = "txt_bank_account_name3";
			this.txt_bank_account_name3.Size = new System.Drawing.Size(136, 19);
			this.txt_bank_account_name3.TabIndex = 28;
			//
			// groupBox9
			//
			this.groupBox9.Controls.Add(this.label32);
			this.groupBox9.Controls.Add(this.label35);
			this.groupBox9.Controls.Add(this.label34);
			this.groupBox9.Controls.Add(this.chkbox_postal_payment_copy);
			this.groupBox9.Controls.Add(this.cmbbox_postal_kind);
			this.groupBox9.Controls.Add(this.txt_postal_mark_num);
			this.groupBox9.Controls.Add(this.txt_postal_account_number);
			this.groupBox9.Controls.Add(this.txt_postal_account_name);
			this.groupBox9.Controls.Add(this.chkbox_postal_payment_copy1);
			this.groupBox9.Controls.Add(this.cmbbox_postal_kind1);
			this.groupBox9.Controls.Add(this.txt_postal_mark_num1);
			this.groupBox9.Controls.Add(this.txt_postal_account_number1);
			this.groupBox9.Controls.Add(this.txt_postal_account_name1);
			this.groupBox9.Location = new System.Drawing.Point(8, 180);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(520, 96);
			this.groupBox9.TabIndex = 2;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "ゆうちょ銀行振替";
			//
			// label32
			//
			this.label32.Location = new System.Drawing.Point(192, 24);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(32, 16);
			this.label32.TabIndex = 0;
			this.label32.Text = "記号";
			//
			// label35
			//
			this.label35.Location = new System.Drawing.Point(256, 24);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(72, 16);
			this.label35.TabIndex = 1;
			this.label35.Text = "番号";
			this.label35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			// label34
			//
			this.label34.Location = new System.Drawing.Point(360, 24);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(112, 16);
			this.label34.TabIndex = 2;
			this.label34.Text = "口座名義（カタカナ）";
			//
			// chkbox_postal_payment_copy
			//
			this.chkbox_postal_payment_copy.Location = new System.Drawing.Point(8, 40);
			this.chkbox_postal_payment_copy.Name = "chkbox_postal_payment_copy";
			this.chkbox_postal_payment_copy.Size = new System.Drawing.Size(24, 19);
			this.chkbox_postal_payment_copy.TabIndex = 3;
			//
			// cmbbox_postal_kind
			//
			this.cmbbox_postal_kind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_postal_kind.Items.AddRange(new object[] {
            "ぱるる",
            "振替口座",
            "総合口座"});
			this.cmbbox_postal_kind.Location = new System.Drawing.Point(32, 40);
			this.cmbbox_postal_kind.Name = "cmbbox_postal_kind";
			this.cmbbox_postal_kind.Size = new System.Drawing.Size(136, 20);
			this.cmbbox_postal_kind.TabIndex = 4;
			//
			// txt_postal_mark_num
			//
			this.txt_postal_mark_num.Location = new System.Drawing.Point(176, 40);
			this.txt_postal_mark_num.Name = "txt_postal_mark_num";
			this.txt_postal_mark_num.Size = new System.Drawing.Size(64, 19);
			this.txt_postal_mark_num.TabIndex = 5;
			//
			// txt_postal_account_number
			//
			this.txt_postal_account_number.Location = new System.Drawing.Point(248, 40);
			this.txt_postal_account_number.Name = "txt_postal_account_number";
			this.txt_postal_account_number.Size = new System.Drawing.Size(88, 19);
			this.txt_postal_account_number.TabIndex = 6;
			//
			// txt_postal_account_name
			//
			this.txt_postal_account_name.Location = new System.Drawing.Point(344, 40);
			this.txt_postal_account_name.Name = "txt_postal_account_name";
			this.txt_postal_account_name.Size = new System.Drawing.Size(168, 19);
			this.txt_postal_account_name.TabIndex = 7;
			//
			// chkbox_postal_payment_copy1
			//
			this.chkbox_postal_payment_copy1.Location = new System.Drawing.Point(8, 64);
			this.chkbox_postal_payment_copy1.Name = "chkbox_postal_payment_copy1";
			this.chkbox_postal_payment_copy1.Size = new System.Drawing.Size(24, 19);
			this.chkbox_postal_payment_copy1.TabIndex = 8;
			//
			// cmbbox_postal_kind1
			//
			this.cmbbox_postal_kind1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbbox_postal_kind1.Items.AddRange(new object[] {
            "ぱるる",
            "一般振替口座",
            "総合口座"});
			this.cmbbox_postal_kind1.Location = new System.Drawing.Point(32, 64);
			this.cmbbox_postal_kind1.Name = "cmbbox_postal_kind1";
			this.cmbbox_postal_kind1.Size = new System.Drawing.Size(136, 20);
			this.cmbbox_postal_kind1.TabIndex = 9;
			//
			// txt_postal_mark_num1
			//
			this.txt_postal_mark_num1.Location = new System.Drawing.Point(176, 64);
			this.txt_postal_mark_num1.Name = "txt_postal_mark_num1";
			this.txt_postal_mark_num1.Size = new System.Drawing.Size(64, 19);
			this.txt_postal_mark_num1.TabIndex = 10;
			//
			// txt_postal_account_number1
			//
			this.txt_postal_account_number1.Location = new System.Drawing.Point(248, 64);
			this.txt_postal_account_number1.Name = "txt_postal_account_number1";
			this.txt_postal_account_number1.Size = new System.Drawing.Size(88, 19);
			this.txt_postal_account_number1.TabIndex = 11;
			//
			// txt_postal_account_name1
			//
			this.txt_postal_account_name1.Location = new System.Drawing.Point(344, 64);
			this.txt_postal_account_name1.Name = "txt_postal_account_name1";
			this.txt_postal_account_name1.Size = new System.Drawing.Size(168, 19);
			this.txt_postal_account_name1.TabIndex = 12;
			//
			// groupBox10
			//
			this.groupBox10.Controls.Add(this.chkbox_exhibitor_en);
			this.groupBox10.Controls.Add(this.label42);
			this.groupBox10.Controls.Add(this.txt_exhibitor_nickname);
			this.groupBox10.Controls.Add(this.label31);
			this.groupBox10.Controls.Add(this.txt_exhibitor_postal_num);
			this.groupBox10.Controls.Add(this.label37);
			this.groupBox10.Controls.Add(this.txt_exhibitor_telephone);
			this.groupBox10.Controls.Add(this.label33);
			this.groupBox10.Controls.Add(this.txt_exhibitor_name);
			this.groupBox10.Controls.Add(this.label36);
			this.groupBox10.Controls.Add(this.txt_exhibitor_address);
			this.groupBox10.Location = new System.Drawing.Point(8, 284);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(312, 160);
			this.groupBox10.TabIndex = 3;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "出品者情報";
			//
			// chkbox_exhibitor_en
			//
			this.chkbox_exhibitor_en.Location = new System.Drawing.Point(8, 16);
			this.chkbox_exhibitor_en.Name = "chkbox_exhibitor_en";
			this.chkbox_exhibitor_en.Size = new System.Drawing.Size(24, 19);
			this.chkbox_exhibitor_en.TabIndex = 0;
			//
			// label42
			//
			this.label42.Location = new System.Drawing.Point(32, 16);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(64, 19);
			this.label42.TabIndex = 1;
			this.label42.Text = "ニックネーム";
			this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_exhibitor_nickname
			//
			this.txt_exhibitor_nickname.Location = new System.Drawing.Point(96, 16);
			this.txt_exhibitor_nickname.Name = "txt_exhibitor_nickname";
			this.txt_exhibitor_nickname.Size = new System.Drawing.Size(208, 19);
			this.txt_exhibitor_nickname.TabIndex = 2;
			//
			// label31
			//
			this.label31.Location = new System.Drawing.Point(32, 40);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(64, 19);
			this.label31.TabIndex = 3;
			this.label31.Text = "郵便番号";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_exhibitor_postal_num
			//
			this.txt_exhibitor_postal_num.Location = new System.Drawing.Point(96, 40);
			this.txt_exhibitor_postal_num.Name = "txt_exhibitor_postal_num";
			this.txt_exhibitor_postal_num.Size = new System.Drawing.Size(208, 19);
			this.txt_exhibitor_postal_num.TabIndex = 4;
			//
			// label37
			//
			this.label37.Location = new System.Drawing.Point(32, 64);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(64, 19);
			this.label37.TabIndex = 5;
			this.label37.Text = "電話番号";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_exhibitor_telephone
			//
			this.txt_exhibitor_telephone.Location = new System.Drawing.Point(96, 64);
			this.txt_exhibitor_telephone.Name = "txt_exhibitor_telephone";
			this.txt_exhibitor_telephone.Size = new System.Drawing.Size(208, 19);
			this.txt_exhibitor_telephone.TabIndex = 6;
			//
			// label33
			//
			this.label33.Location = new System.Drawing.Point(32, 88);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(64, 19);
			this.label33.TabIndex = 7;
			this.label33.Text = "氏名";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_exhibitor_name
			//
			this.txt_exhibitor_name.Location = new System.Drawing.Point(96, 88);
			this.txt_exhibitor_name.Name = "txt_exhibitor_name";
			this.txt_exhibitor_name.Size = new System.Drawing.Size(208, 19);
			this.txt_exhibitor_name.TabIndex = 8;
			//
			// label36
			//
			this.label36.Location = new System.Drawing.Point(32, 112);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(64, 19);
			this.label36.TabIndex = 9;
			this.label36.Text = "住所";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_exhibitor_address
			//
			this.txt_exhibitor_address.Location = new System.Drawing.Point(96, 112);
			this.txt_exhibitor_address.Multiline = true;
			this.txt_exhibitor_address.Name = "txt_exhibitor_address";
			this.txt_exhibitor_address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_exhibitor_address.Size = new System.Drawing.Size(208, 40);
			this.txt_exhibitor_address.TabIndex = 10;
			//
			// chkbox_priority
			//
			this.chkbox_priority.Location = new System.Drawing.Point(16, 452);
			this.chkbox_priority.Name = "chkbox_priority";
			this.chkbox_priority.Size = new System.Drawing.Size(440, 20);
			this.chkbox_priority.TabIndex = 4;
			this.chkbox_priority.Text = "起動時に振込先・出品者情報をこの設定にする";
			//
			// btn_data_clear
			//
			this.btn_data_clear.Location = new System.Drawing.Point(552, 450);
			this.btn_data_clear.Name = "btn_data_clear";
			this.btn_data_clear.Size = new System.Drawing.Size(80, 23);
			this.btn_data_clear.TabIndex = 5;
			this.btn_data_clear.Text = "クリア";
			this.btn_data_clear.Click += new System.EventHandler(this.btn_data_clear_Click);
			//
			// tabPage4
			//
			this.tabPage4.Controls.Add(this.label11);
			this.tabPage4.Controls.Add(this.txt_MngFileDir);
			this.tabPage4.Controls.Add(this.btn_MngFileDir);
			this.tabPage4.Controls.Add(this.label12);
			this.tabPage4.Controls.Add(this.txt_MngTemplateFile);
			this.tabPage4.Controls.Add(this.btn_MngTemplateFile);
			this.tabPage4.Controls.Add(this.groupBox16);
			this.tabPage4.Controls.Add(this.chkbox_priority_general);
			this.tabPage4.Location = new System.Drawing.Point(4, 21);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(640, 487);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "出品管理";
			//
			// label11
			//
			this.label11.Location = new System.Drawing.Point(8, 12);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(120, 19);
			this.label11.TabIndex = 0;
			this.label11.Text = "管理ファイルの保存先";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_MngFileDir
			//
			this.txt_MngFileDir.Location = new System.Drawing.Point(128, 12);
			this.txt_MngFileDir.Name = "txt_MngFileDir";
			this.txt_MngFileDir.Size = new System.Drawing.Size(440, 19);
			this.txt_MngFileDir.TabIndex = 1;
			//
			// btn_MngFileDir
			//
			this.btn_MngFileDir.Location = new System.Drawing.Point(576, 11);
			this.btn_MngFileDir.Name = "btn_MngFileDir";
			this.btn_MngFileDir.Size = new System.Drawing.Size(56, 21);
			this.btn_MngFileDir.TabIndex = 2;
			this.btn_MngFileDir.Text = "参照";
			this.btn_MngFileDir.Click += new System.EventHandler(this.btn_MngFileDir_Click);
			//
			// label12
			//
			this.label12.Location = new System.Drawing.Point(8, 36);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(120, 19);
			this.label12.TabIndex = 3;
			this.label12.Text = "出品管理テンプレート";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txt_MngTemplateFile
			//
			this.txt_MngTemplateFile.Location = new System.Drawing.Point(128, 36);
			this.txt_MngTemplateFile.Name = "txt_MngTemplateFile";
			this.txt_MngTemplateFile.Size = new System.Drawing.Size(440, 19);
			this.txt_MngTemplateFile.TabIndex = 4;
			//
			// btn_MngTemplateFile
			//
			this.btn_MngTemplateFile.Location = new System.Drawing.Point(576, 35);
			this.btn_MngTemplateFile.Name = "btn_MngTemplateFile";
			this.btn_MngTemplateFile.Size = new System.Drawing.Size(56, 21);
			this.btn_MngTemplateFile.TabIndex = 5;
			this.btn_MngTemplateFile.Text = "参照";
			this.btn_MngTemplateFile.Click += new System.EventHandler(this.btn_MngTemplateFile_Click);
			//
			// groupBox16
			//
			this.groupBox16.Controls.Add(this.chkboxGeneral_01_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_01);
			this.groupBox16.Controls.Add(this.txtGeneral_01);
			this.groupBox16.Controls.Add(this.chkboxGeneral_02_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_02);
			this.groupBox16.Controls.Add(this.txtGeneral_02);
			this.groupBox16.Controls.Add(this.chkboxGeneral_03_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_03);
			this.groupBox16.Controls.Add(this.txtGeneral_03);
			this.groupBox16.Controls.Add(this.chkboxGeneral_04_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_04);
			this.groupBox16.Controls.Add(this.txtGeneral_04);
			this.groupBox16.Controls.Add(this.chkboxGeneral_05_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_05);
			this.groupBox16.Controls.Add(this.txtGeneral_05);
			this.groupBox16.Controls.Add(this.chkboxGeneral_06_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_06);
			this.groupBox16.Controls.Add(this.txtGeneral_06);
			this.groupBox16.Controls.Add(this.chkboxGeneral_07_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_07);
			this.groupBox16.Controls.Add(this.txtGeneral_07);
			this.groupBox16.Controls.Add(this.chkboxGeneral_08_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_08);
			this.groupBox16.Controls.Add(this.txtGeneral_08);
			this.groupBox16.Controls.Add(this.chkboxGeneral_09_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_09);
			this.groupBox16.Controls.Add(this.txtGeneral_09);
			this.groupBox16.Controls.Add(this.chkboxGeneral_10_en);
			this.groupBox16.Controls.Add(this.txtGeneralTitle_10);
			this.groupBox16.Controls.Add(this.txtGeneral_10);
			this.groupBox16.Location = new System.Drawing.Point(8, 64);
			this.groupBox16.Name = "groupBox16";
			this.groupBox16.Size = new System.Drawing.Size(624, 380);
			this.groupBox16.TabIndex = 6;
			this.groupBox16.TabStop = false;
			this.groupBox16.Text = "汎用テキスト（項目名 / 内容）";
			//
			// chkboxGeneral_01_en
			//
			this.chkboxGeneral_01_en.Location = new System.Drawing.Point(8, 16);
			this.chkboxGeneral_01_en.Name = "chkboxGeneral_01_en";
			this.chkboxGeneral_01_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_01_en.TabIndex = 0;
			this.chkboxGeneral_01_en.Text = "01";
			//
			// txtGeneralTitle_01
			//
			this.txtGeneralTitle_01.Location = new System.Drawing.Point(48, 16);
			this.txtGeneralTitle_01.Name = "txtGeneralTitle_01";
			this.txtGeneralTitle_01.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_01.TabIndex = 1;
			//
			// txtGeneral_01
			//
			this.txtGeneral_01.Location = new System.Drawing.Point(176, 16);
			this.txtGeneral_01.Multiline = true;
			this.txtGeneral_01.Name = "txtGeneral_01";
			this.txtGeneral_01.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_01.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_01.TabIndex = 2;
			//
			// chkboxGeneral_02_en
			//
			this.chkboxGeneral_02_en.Location = new System.Drawing.Point(8, 52);
			this.chkboxGeneral_02_en.Name = "chkboxGeneral_02_en";
			this.chkboxGeneral_02_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_02_en.TabIndex = 3;
			this.chkboxGeneral_02_en.Text = "02";
			//
			// txtGeneralTitle_02
			//
			this.txtGeneralTitle_02.Location = new System.Drawing.Point(48, 52);
			this.txtGeneralTitle_02.Name = "txtGeneralTitle_02";
			this.txtGeneralTitle_02.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_02.TabIndex = 4;
			//
			// txtGeneral_02
			//
			this.txtGeneral_02.Location = new System.Drawing.Point(176, 52);
			this.txtGeneral_02.Multiline = true;
			this.txtGeneral_02.Name = "txtGeneral_02";
			this.txtGeneral_02.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_02.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_02.TabIndex = 5;
			//
			// chkboxGeneral_03_en
			//
			this.chkboxGeneral_03_en.Location = new System.Drawing.Point(8, 88);
			this.chkboxGeneral_03_en.Name = "chkboxGeneral_03_en";
			this.chkboxGeneral_03_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_03_en.TabIndex = 6;
			this.chkboxGeneral_03_en.Text = "03";
			//
			// txtGeneralTitle_03
			//
			this.txtGeneralTitle_03.Location = new System.Drawing.Point(48, 88);
			this.txtGeneralTitle_03.Name = "txtGeneralTitle_03";
			this.txtGeneralTitle_03.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_03.TabIndex = 7;
			//
			// txtGeneral_03
			//
			this.txtGeneral_03.Location = new System.Drawing.Point(176, 88);
			this.txtGeneral_03.Multiline = true;
			this.txtGeneral_03.Name = "txtGeneral_03";
			this.txtGeneral_03.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_03.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_03.TabIndex = 8;
			//
			// chkboxGeneral_04_en
			//
			this.chkboxGeneral_04_en.Location = new System.Drawing.Point(8, 124);
			this.chkboxGeneral_04_en.Name = "chkboxGeneral_04_en";
			this.chkboxGeneral_04_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_04_en.TabIndex = 9;
			this.chkboxGeneral_04_en.Text = "04";
			//
			// txtGeneralTitle_04
			//
			this.txtGeneralTitle_04.Location = new System.Drawing.Point(48, 124);
			this.txtGeneralTitle_04.Name = "txtGeneralTitle_04";
			this.txtGeneralTitle_04.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_04.TabIndex = 10;
			//
			// txtGeneral_04
			//
			this.txtGeneral_04.Location = new System.Drawing.Point(176, 124);
			this.txtGeneral_04.Multiline = true;
			this.txtGeneral_04.Name = "txtGeneral_04";
			this.txtGeneral_04.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_04.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_04.TabIndex = 11;
			//
			// chkboxGeneral_05_en
			//
			this.chkboxGeneral_05_en.Location = new System.Drawing.Point(8, 160);
			this.chkboxGeneral_05_en.Name = "chkboxGeneral_05_en";
			this.chkboxGeneral_05_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_05_en.TabIndex = 12;
			this.chkboxGeneral_05_en.Text = "05";
			//
			// txtGeneralTitle_05
			//
			this.txtGeneralTitle_05.Location = new System.Drawing.Point(48, 160);
			this.txtGeneralTitle_05.Name = "txtGeneralTitle_05";
			this.txtGeneralTitle_05.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_05.TabIndex = 13;
			//
			// txtGeneral_05
			//
			this.txtGeneral_05.Location = new System.Drawing.Point(176, 160);
			this.txtGeneral_05.Multiline = true;
			this.txtGeneral_05.Name = "txtGeneral_05";
			this.txtGeneral_05.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_05.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_05.TabIndex = 14;
			//
			// chkboxGeneral_06_en
			//
			this.chkboxGeneral_06_en.Location = new System.Drawing.Point(8, 196);
			this.chkboxGeneral_06_en.Name = "chkboxGeneral_06_en";
			this.chkboxGeneral_06_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_06_en.TabIndex = 15;
			this.chkboxGeneral_06_en.Text = "06";
			//
			// txtGeneralTitle_06
			//
			this.txtGeneralTitle_06.Location = new System.Drawing.Point(48, 196);
			this.txtGeneralTitle_06.Name = "txtGeneralTitle_06";
			this.txtGeneralTitle_06.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_06.TabIndex = 16;
			//
			// txtGeneral_06
			//
			this.txtGeneral_06.Location = new System.Drawing.Point(176, 196);
			this.txtGeneral_06.Multiline = true;
			this.txtGeneral_06.Name = "txtGeneral_06";
			this.txtGeneral_06.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_06.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_06.TabIndex = 17;
			//
			// chkboxGeneral_07_en
			//
			this.chkboxGeneral_07_en.Location = new System.Drawing.Point(8, 232);
			this.chkboxGeneral_07_en.Name = "chkboxGeneral_07_en";
			this.chkboxGeneral_07_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_07_en.TabIndex = 18;
			this.chkboxGeneral_07_en.Text = "07";
			//
			// txtGeneralTitle_07
			//
			this.txtGeneralTitle_07.Location = new System.Drawing.Point(48, 232);
			this.txtGeneralTitle_07.Name = "txtGeneralTitle_07";
			this.txtGeneralTitle_07.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_07.TabIndex = 19;
			//
			// txtGeneral_07
			//
			this.txtGeneral_07.Location = new System.Drawing.Point(176, 232);
			this.txtGeneral_07.Multiline = true;
			this.txtGeneral_07.Name = "txtGeneral_07";
			this.txtGeneral_07.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_07.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_07.TabIndex = 20;
			//
			// chkboxGeneral_08_en
			//
			this.chkboxGeneral_08_en.Location = new System.Drawing.Point(8, 268);
			this.chkboxGeneral_08_en.Name = "chkboxGeneral_08_en";
			this.chkboxGeneral_08_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_08_en.TabIndex = 21;
			this.chkboxGeneral_08_en.Text = "08";
			//
			// txtGeneralTitle_08
			//
			this.txtGeneralTitle_08.Location = new System.Drawing.Point(48, 268);
			this.txtGeneralTitle_08.Name = "txtGeneralTitle_08";
			this.txtGeneralTitle_08.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_08.TabIndex = 22;
			//
			// txtGeneral_08
			//
			this.txtGeneral_08.Location = new System.Drawing.Point(176, 268);
			this.txtGeneral_08.Multiline = true;
			this.txtGeneral_08.Name = "txtGeneral_08";
			this.txtGeneral_08.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_08.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_08.TabIndex = 23;
			//
			// chkboxGeneral_09_en
			//
			this.chkboxGeneral_09_en.Location = new System.Drawing.Point(8, 304);
			this.chkboxGeneral_09_en.Name = "chkboxGeneral_09_en";
			this.chkboxGeneral_09_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_09_en.TabIndex = 24;
			this.chkboxGeneral_09_en.Text = "09";
			//
			// txtGeneralTitle_09
			//
			this.txtGeneralTitle_09.Location = new System.Drawing.Point(48, 304);
			this.txtGeneralTitle_09.Name = "txtGeneralTitle_09";
			this.txtGeneralTitle_09.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_09.TabIndex = 25;
			//
			// txtGeneral_09
			//
			this.txtGeneral_09.Location = new System.Drawing.Point(176, 304);
			this.txtGeneral_09.Multiline = true;
			this.txtGeneral_09.Name = "txtGeneral_09";
			this.txtGeneral_09.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_09.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_09.TabIndex = 26;
			//
			// chkboxGeneral_10_en
			//
			this.chkboxGeneral_10_en.Location = new System.Drawing.Point(8, 340);
			this.chkboxGeneral_10_en.Name = "chkboxGeneral_10_en";
			this.chkboxGeneral_10_en.Size = new System.Drawing.Size(40, 20);
			this.chkboxGeneral_10_en.TabIndex = 27;
			this.chkboxGeneral_10_en.Text = "10";
			//
			// txtGeneralTitle_10
			//
			this.txtGeneralTitle_10.Location = new System.Drawing.Point(48, 340);
			this.txtGeneralTitle_10.Name = "txtGeneralTitle_10";
			this.txtGeneralTitle_10.Size = new System.Drawing.Size(120, 19);
			this.txtGeneralTitle_10.TabIndex = 28;
			//
			// txtGeneral_10
			//
			this.txtGeneral_10.Location = new System.Drawing.Point(176, 340);
			this.txtGeneral_10.Multiline = true;
			this.txtGeneral_10.Name = "txtGeneral_10";
			this.txtGeneral_10.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtGeneral_10.Size = new System.Drawing.Size(440, 32);
			this.txtGeneral_10.TabIndex = 29;
			//
			// chkbox_priority_general
			//
			this.chkbox_priority_general.Location = new System.Drawing.Point(16, 452);
			this.chkbox_priority_general.Name = "chkbox_priority_general";
			this.chkbox_priority_general.Size = new System.Drawing.Size(440, 20);
			this.chkbox_priority_general.TabIndex = 7;
			this.chkbox_priority_general.Text = "起動時に汎用テキストをこの設定にする";
			//
			// tabPage5
			//
			this.tabPage5.Controls.Add(this.label16);
			this.tabPage5.Controls.Add(this.txtSmtpServer);
			this.tabPage5.Controls.Add(this.label17);
			this.tabPage5.Controls.Add(this.txtSendMailAddr);
			this.tabPage5.Controls.Add(this.label18);
			this.tabPage5.Controls.Add(this.txtSendMailName);
			this.tabPage5.Controls.Add(this.label23);
			this.tabPage5.Controls.Add(this.txtMailBcc);
			this.tabPage5.Controls.Add(this.label19);
			this.tabPage5.Controls.Add(this.txtSendMailSignature);
			this.tabPage5.Controls.Add(this.label24);
			this.tabPage5.Controls.Add(this.cmbMailProg);
			this.tabPage5.Controls.Add(this.txtMailProgPath);
			this.tabPage5.Controls.Add(this.btnMailProPath);
			this.tabPage5.Controls.Add(this.label41);
			this.tabPage5.Controls.Add(this.txtCommandOption);
			this.tabPage5.Controls.Add(this.chkMailPriority);
			this.tabPage5.Controls.Add(this.cmbMailPtiority);
			this.tabPage5.Controls.Add(this.chkPopAuth);
			this.tabPage5.Controls.Add(this.lblPopServer);
			this.tabPage5.Controls.Add(this.txtPopServer);
			this.tabPage5.Controls.Add(this.lblPopAcount);
			this.tabPage5.Controls.Add(this.txtPopAcount);
			this.tabPage5.Controls.Add(this.lblPopPassword);
			this.tabPage5.Controls.Add(this.txtPopPassword);
			this.tabPage5.Controls.Add(this.chkBidInfoCookie);
			this.tabPage5.Controls.Add(this.label25);
			this.tabPage5.Controls.Add(this.txtYahooID);
			this.tabPage5.Controls.Add(this.label38);
			this.tabPage5.Controls.Add(this.txtYahooPassword);
			this.tabPage5.Location = new System.Drawing.Point(4, 21);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(640, 487);
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "落札案内メール設定";
			//
			// label16
			//
			this.label16.Location = new System.Drawing.Point(8, 12);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(112, 19);
			this.label16.TabIndex = 0;
			this.label16.Text = "SMTPサーバ";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtSmtpServer
			//
			this.txtSmtpServer.Location = new System.Drawing.Point(120, 12);
			this.txtSmtpServer.Name = "txtSmtpServer";
			this.txtSmtpServer.Size = new System.Drawing.Size(200, 19);
			this.txtSmtpServer.TabIndex = 1;
			//
			// label17
			//
			this.label17.Location = new System.Drawing.Point(8, 36);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(112, 19);
			this.label17.TabIndex = 2;
			this.label17.Text = "送信者メールアドレス";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtSendMailAddr
			//
			this.txtSendMailAddr.Location = new System.Drawing.Point(120, 36);
			this.txtSendMailAddr.Name = "txtSendMailAddr";
			this.txtSendMailAddr.Size = new System.Drawing.Size(200, 19);
			this.txtSendMailAddr.TabIndex = 3;
			//
			// label18
			//
			this.label18.Location = new System.Drawing.Point(8, 60);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(112, 19);
			this.label18.TabIndex = 4;
			this.label18.Text = "送信者名";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtSendMailName
			//
			this.txtSendMailName.Location = new System.Drawing.Point(120, 60);
			this.txtSendMailName.Name = "txtSendMailName";
			this.txtSendMailName.Size = new System.Drawing.Size(200, 19);
			this.txtSendMailName.TabIndex = 5;
			//
			// label23
			//
			this.label23.Location = new System.Drawing.Point(8, 84);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(112, 19);
			this.label23.TabIndex = 6;
			this.label23.Text = "BCC";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtMailBcc
			//
			this.txtMailBcc.Location = new System.Drawing.Point(120, 84);
			this.txtMailBcc.Name = "txtMailBcc";
			this.txtMailBcc.Size = new System.Drawing.Size(200, 19);
			this.txtMailBcc.TabIndex = 7;
			//
			// label19
			//
			this.label19.Location = new System.Drawing.Point(8, 108);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(112, 19);
			this.label19.TabIndex = 8;
			this.label19.Text = "署名";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtSendMailSignature
			//
			this.txtSendMailSignature.Location = new System.Drawing.Point(120, 108);
			this.txtSendMailSignature.Multiline = true;
			this.txtSendMailSignature.Name = "txtSendMailSignature";
			this.txtSendMailSignature.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtSendMailSignature.Size = new System.Drawing.Size(200, 120);
			this.txtSendMailSignature.TabIndex = 9;
			//
			// label24
			//
			this.label24.Location = new System.Drawing.Point(8, 236);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(112, 19);
			this.label24.TabIndex = 10;
			this.label24.Text = "メール送信プログラム";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// cmbMailProg
			//
			this.cmbMailProg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMailProg.Items.AddRange(new object[] {
            "CDO",
            "@Smail",
            "SSMail",
            "Edmax"});
			this.cmbMailProg.Location = new System.Drawing.Point(120, 236);
			this.cmbMailProg.Name = "cmbMailProg";
			this.cmbMailProg.Size = new System.Drawing.Size(96, 20);
			this.cmbMailProg.TabIndex = 11;
			this.cmbMailProg.SelectedIndexChanged += new System.EventHandler(this.cmbMailProg_SelectedIndexChanged);
			//
			// txtMailProgPath
			//
			this.txtMailProgPath.Location = new System.Drawing.Point(120, 260);
			this.txtMailProgPath.Name = "txtMailProgPath";
			this.txtMailProgPath.ReadOnly = true;
			this.txtMailProgPath.Size = new System.Drawing.Size(152, 19);
			this.txtMailProgPath.TabIndex = 12;
			//
			// btnMailProPath
			//
			this.btnMailProPath.Location = new System.Drawing.Point(280, 259);
			this.btnMailProPath.Name = "btnMailProPath";
			this.btnMailProPath.Size = new System.Drawing.Size(40, 21);
			this.btnMailProPath.TabIndex = 13;
			this.btnMailProPath.Text = "参照";
			this.btnMailProPath.Click += new System.EventHandler(this.btnMailProPath_Click);
			//
			// label41
			//
			this.label41.Location = new System.Drawing.Point(8, 284);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(112, 19);
			this.label41.TabIndex = 14;
			this.label41.Text = "コマンドオプション";
			this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtCommandOption
			//
			this.txtCommandOption.Location = new System.Drawing.Point(120, 284);
			this.txtCommandOption.Name = "txtCommandOption";
			this.txtCommandOption.Size = new System.Drawing.Size(200, 19);
			this.txtCommandOption.TabIndex = 15;
			//
			// chkMailPriority
			//
			this.chkMailPriority.Location = new System.Drawing.Point(8, 312);
			this.chkMailPriority.Name = "chkMailPriority";
			this.chkMailPriority.Size = new System.Drawing.Size(112, 20);
			this.chkMailPriority.TabIndex = 16;
			this.chkMailPriority.Text = "重要度を付ける";
			//
			// cmbMailPtiority
			//
			this.cmbMailPtiority.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMailPtiority.Items.AddRange(new object[] {
            "高",
            "普通",
            "低"});
			this.cmbMailPtiority.Location = new System.Drawing.Point(120, 312);
			this.cmbMailPtiority.Name = "cmbMailPtiority";
			this.cmbMailPtiority.Size = new System.Drawing.Size(72, 20);
			this.cmbMailPtiority.TabIndex = 17;
			//
			// chkPopAuth
			//
			this.chkPopAuth.Location = new System.Drawing.Point(336, 12);
			this.chkPopAuth.Name = "chkPopAuth";
			this.chkPopAuth.Size = new System.Drawing.Size(296, 20);
			this.chkPopAuth.TabIndex = 18;
			this.chkPopAuth.Text = "POP before SMTP 認証を行う";
			//
			// lblPopServer
			//
			this.lblPopServer.Location = new System.Drawing.Point(352, 36);
			this.lblPopServer.Name = "lblPopServer";
			this.lblPopServer.Size = new System.Drawing.Size(96, 19);
			this.lblPopServer.TabIndex = 19;
			this.lblPopServer.Text = "POPサーバ";
			this.lblPopServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtPopServer
			//
			this.txtPopServer.Location = new System.Drawing.Point(448, 36);
			this.txtPopServer.Name = "txtPopServer";
			this.txtPopServer.Size = new System.Drawing.Size(184, 19);
			this.txtPopServer.TabIndex = 20;
			//
			// lblPopAcount
			//
			this.lblPopAcount.Location = new System.Drawing.Point(352, 60);
			this.lblPopAcount.Name = "lblPopAcount";
			this.lblPopAcount.Size = new System.Drawing.Size(96, 19);
			this.lblPopAcount.TabIndex = 21;
			this.lblPopAcount.Text = "アカウント";
			this.lblPopAcount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtPopAcount
			//
			this.txtPopAcount.Location = new System.Drawing.Point(448, 60);
			this.txtPopAcount.Name = "txtPopAcount";
			this.txtPopAcount.Size = new System.Drawing.Size(184, 19);
			this.txtPopAcount.TabIndex = 22;
			//
			// lblPopPassword
			//
			this.lblPopPassword.Location = new System.Drawing.Point(352, 84);
			this.lblPopPassword.Name = "lblPopPassword";
			this.lblPopPassword.Size = new System.Drawing.Size(96, 19);
			this.lblPopPassword.TabIndex = 23;
			this.lblPopPassword.Text = "パスワード";
			this.lblPopPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtPopPassword
			//
			this.txtPopPassword.Location = new System.Drawing.Point(448, 84);
			this.txtPopPassword.Name = "txtPopPassword";
			this.txtPopPassword.PasswordChar = '*';
			this.txtPopPassword.Size = new System.Drawing.Size(184, 19);
			this.txtPopPassword.TabIndex = 24;
			//
			// chkBidInfoCookie
			//
			this.chkBidInfoCookie.Location = new System.Drawing.Point(336, 124);
			this.chkBidInfoCookie.Name = "chkBidInfoCookie";
			this.chkBidInfoCookie.Size = new System.Drawing.Size(296, 20);
			this.chkBidInfoCookie.TabIndex = 25;
			this.chkBidInfoCookie.Text = "落札者情報を Yahoo! Japan ID で取得する";
			//
			// label25
			//
			this.label25.Location = new System.Drawing.Point(352, 148);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(96, 19);
			this.label25.TabIndex = 26;
			this.label25.Text = "Yahoo! Japan ID";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtYahooID
			//
			this.txtYahooID.Location = new System.Drawing.Point(448, 148);
			this.txtYahooID.Name = "txtYahooID";
			this.txtYahooID.Size = new System.Drawing.Size(184, 19);
			this.txtYahooID.TabIndex = 27;
			//
			// label38
			//
			this.label38.Location = new System.Drawing.Point(352, 172);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(96, 19);
			this.label38.TabIndex = 28;
			this.label38.Text = "パスワード";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			// txtYahooPassword
			//
			this.txtYahooPassword.Location = new System.Drawing.Point(448, 172);
			this.txtYahooPassword.Name = "txtYahooPassword";
			this.txtYahooPassword.PasswordChar = '*';
			this.txtYahooPassword.Size = new System.Drawing.Size(184, 19);
			this.txtYahooPassword.TabIndex = 29;
			//
			// btn_file_open
			//
			this.btn_file_open.Location = new System.Drawing.Point(8, 528);
			this.btn_file_open.Name = "btn_file_open";
			this.btn_file_open.Size = new System.Drawing.Size(120, 23);
			this.btn_file_open.TabIndex = 1;
			this.btn_file_open.Text = "設定ファイルを開く";
			this.btn_file_open.Click += new System.EventHandler(this.btn_file_open_Click);
			//
			// btn_set_ini_data
			//
			this.btn_set_ini_data.Location = new System.Drawing.Point(136, 528);
			this.btn_set_ini_data.Name = "btn_set_ini_data";
			this.btn_set_ini_data.Size = new System.Drawing.Size(80, 23);
			this.btn_set_ini_data.TabIndex = 2;
			this.btn_set_ini_data.Text = "設定";
			//
			// btn_save_file
			//
			this.btn_save_file.Location = new System.Drawing.Point(488, 528);
			this.btn_save_file.Name = "btn_save_file";
			this.btn_save_file.Size = new System.Drawing.Size(80, 23);
			this.btn_save_file.TabIndex = 3;
			this.btn_save_file.Text = "保存";
			this.btn_save_file.Click += new System.EventHandler(this.btn_save_file_Click);
			//
			// btn_close
			//
			this.btn_close.Location = new System.Drawing.Point(576, 528);
			this.btn_close.Name = "btn_close";
			this.btn_close.Size = new System.Drawing.Size(80, 23);
			this.btn_close.TabIndex = 4;
			this.btn_close.Text = "閉じる";
			this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
			//
			// mainMenu1
			//
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menu_file,
            this.menu_edit});
			//
			// menu_file
			//
			this.menu_file.Index = 0;
			this.menu_file.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menu_file_open,
            this.menuItem7,
            this.menu_file_save,
            this.menuItem9,
            this.menu_file_close});
			this.menu_file.Text = "ファイル(&F)";
			//
			// menu_file_open
			//
			this.menu_file_open.Index = 0;
			this.menu_file_open.Text = "開く(&O)";
			//
			// menuItem7
			//
			this.menuItem7.Index = 1;
			this.menuItem7.Text = "-";
			//
			// menu_file_save
			//
			this.menu_file_save.Index = 2;
			this.menu_file_save.Text = "保存(&S)";
			//
			// menuItem9
			//
			this.menuItem9.Index = 3;
			this.menuItem9.Text = "-";
			//
			// menu_file_close
			//
			this.menu_file_close.Index = 4;
			this.menu_file_close.Text = "閉じる(&X)";
			//
			// menu_edit
			//
			this.menu_edit.Index = 1;
			this.menu_edit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menu_select_all,
            this.menuItem19,
            this.menu_copy,
            this.menu_cut,
            this.menu_past,
            this.menuItem20,
            this.menu_bold,
            this.menu_italic,
            this.menu_font,
            this.menuItem27,
            this.menu_center,
            this.menuItem28,
            this.menu_link,
            this.menu_img});
			this.menu_edit.Text = "編集(&E)";
			//
			// menu_select_all
			//
			this.menu_select_all.Index = 0;
			this.menu_select_all.Text = "全て選択(&A)";
			//
			// menuItem19
			//
			this.menuItem19.Index = 1;
			this.menuItem19.Text = "-";
			//
			// menu_copy
			//
			this.menu_copy.Index = 2;
			this.menu_copy.Text = "コピー(&C)";
			//
			// menu_cut
			//
			this.menu_cut.Index = 3;
			this.menu_cut.Text = "切り取り(&X)";
			//
			// menu_past
			//
			this.menu_past.Index = 4;
			this.menu_past.Text = "貼り付け(&V)";
			//
			// menuItem20
			//
			this.menuItem20.Index = 5;
			this.menuItem20.Text = "-";
			//
			// menu_bold
			//
			this.menu_bold.Index = 6;
			this.menu_bold.Text = "太字 / Bタグ";
			//
			// menu_italic
			//
			this.menu_italic.Index = 7;
			this.menu_italic.Text = "斜体 / Iタグ";
			//
			// menu_font
			//
			this.menu_font.Index = 8;
			this.menu_font.Text = "フォント / FONTタグ";
			//
			// menuItem27
			//
			this.menuItem27.Index = 9;
			this.menuItem27.Text = "-";
			//
			// menu_center
			//
			this.menu_center.Index = 10;
			this.menu_center.Text = "中央揃え / CENTERタグ";
			//
			// menuItem28
			//
			this.menuItem28.Index = 11;
			this.menuItem28.Text = "-";
			//
			// menu_link
			//
			this.menu_link.Index = 12;
			this.menu_link.Text = "URLリンク / Aタグ";
			//
			// menu_img
			//
			this.menu_img.Index = 13;
			this.menu_img.Text = "画像リンク / IMGタグ";
			//
			// contextMenu1
			//
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem18,
            this.menuItem17,
            this.menuItem13,
            this.menuItem14,
            this.menuItem15,
            this.menuItem16,
            this.cmenu_bold,
            this.cmenu_italic,
            this.cmenu_font,
            this.menuItem12,
            this.cmenu_center,
            this.menuItem11,
            this.cmenu_link,
            this.cmenu_img});
			//
			// menuItem18
			//
			this.menuItem18.Index = 0;
			this.menuItem18.Text = "全て選択";
			//
			// menuItem17
			//
			this.menuItem17.Index = 1;
			this.menuItem17.Text = "-";
			//
			// menuItem13
			//
			this.menuItem13.Index = 2;
			this.menuItem13.Text = "コピー";
			//
			// menuItem14
			//
			this.menuItem14.Index = 3;
			this.menuItem14.Text = "切り取り";
			//
			// menuItem15
			//
			this.menuItem15.Index = 4;
			this.menuItem15.Text = "貼り付け";
			//
			// menuItem16
			//
			this.menuItem16.Index = 5;
			this.menuItem16.Text = "-";
			//
			// cmenu_bold
			//
			this.cmenu_bold.Index = 6;
			this.cmenu_bold.Text = "太字 / Bタグ";
			//
			// cmenu_italic
			//
			this.cmenu_italic.Index = 7;
			this.cmenu_italic.Text = "斜体 / Iタグ";
			//
			// cmenu_font
			//
			this.cmenu_font.Index = 8;
			this.cmenu_font.Text = "フォント / FONTタグ";
			//
			// menuItem12
			//
			this.menuItem12.Index = 9;
			this.menuItem12.Text = "-";
			//
			// cmenu_center
			//
			this.cmenu_center.Index = 10;
			this.cmenu_center.Text = "中央揃え / CENTERタグ";
			//
			// menuItem11
			//
			this.menuItem11.Index = 11;
			this.menuItem11.Text = "-";
			//
			// cmenu_link
			//
			this.cmenu_link.Index = 12;
			this.cmenu_link.Text = "URLリンク / Aタグ";
			//
			// cmenu_img
			//
			this.cmenu_img.Index = 13;
			this.cmenu_img.Text = "画像リンク / IMGタグ";
			//
			// setup
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(664, 560);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.btn_file_open);
			this.Controls.Add(this.btn_set_ini_data);
			this.Controls.Add(this.btn_save_file);
			this.Controls.Add(this.btn_close);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "setup";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "環境設定 - AuctionSupport";
			this.Load += new System.EventHandler(this.setup_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.groupBox16.ResumeLayout(false);
			this.groupBox12.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Four mail program strings numbered 00 to 03, the same count as the entries in
		/// cmbMailProg. Number 00 is empty, and the other three hold lowercase names.
		/// </summary>
		string MailPath00 = "";
		string MailPath01 = "smail";
		string MailPath02 = "ssmail";
		string MailPath03 = "edmax";
		/// <summary>
		/// Start as empty strings. These are separate from the txtSizeX and txtSizeY text boxes,
		/// which hold the size shown on the page.
		/// </summary>
		string SizeX = "";
		string SizeY = "";
	}
}
