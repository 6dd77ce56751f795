/*
 * Declares the state of a Windows Forms main window: settings and mail fields with their defaults,
 * a 100-slot array of template names, fixed zero-based index tables for delivery methods and
 * sizes, and the controls placed on the form. Field initializers run before the constructor body,
 * so every default is in place when the constructor calls InitializeComponent. Dispose releases
 * the component container first and then hands off to the base Form. Each size group numbers its
 * entries from zero, so a value means something only together with the group it belongs to.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Management;
using HTML_design;

namespace auction_support
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		//初期化
		private String current_file_name = "未送信.ini";
		/// <summary>
		/// file_edit, pr_delete_code, design_num and yahoo_yupack start false or 0 through explicit
		/// initializers. new_file has no initializer, so the language gives it the same false; a
		/// test made before any assignment sees these values.
		/// </summary>
		private bool file_edit = false;
		private bool pr_delete_code = false;
		private int design_num = 0;
		private bool yahoo_yupack = false;
		private bool new_file;

		//メールテンプレートファイル名
		private string[] template_name = new string[100];

		//特定記録の元になる発送方法(Kakitome index)
		private int KakitomeSel = KAKITOME_TEIKEIGAI;

		//auction_support.ini 読み込み
		private string inifile = "";
		/// <summary>
		/// inifile_dir and mngfile_dir have no initializer and stay null until assigned, whereas
		/// inifile just above starts as an empty string. Joining either directory into a path
		/// before it is set would pass null rather than text.
		/// </summary>
		private string inifile_dir;
		private string mngfile_dir;
		/// <summary>
		/// These three are the only booleans in this part that start true, so a test of any of them
		/// stays true until some code sets it to false.
		/// </summary>
		private bool ini_1st_time = true;
		private bool ini_1st_time_style = true;
		private bool InitialFlg = true;

		//ユーザ環境情報
		private int OSVer;
		/// <summary>
		/// OSVer, just above, has no initializer and reads 0, which is the value of WIN95 among the
		/// OS constants below. An unassigned OSVer therefore looks exactly like WIN95.
		/// auctionsupport_version likewise starts at 0.
		/// </summary>
		private int auctionsupport_version;
		/// <summary>
		/// These boolean settings have no initializer, so each reads false until assigned.
		/// </summary>
		private bool BidInfoCookie;
		private bool YahooYupackCityView;
		private bool AreaBase;
		private bool CostFormatDiv;
		private bool CompactStyle;
		/// <summary>
		/// auction_site starts as null, not as an empty string, so string methods called on it
		/// before assignment throw NullReferenceException.
		/// </summary>
		private string auction_site;
		private bool HtmlPreview;
		/// <summary>
		/// These three strings start as empty strings, unlike auction_site and the mail fields,
		/// which start as null; calling Length or Trim on them before assignment therefore does not
		/// throw.
		/// </summary>
		private string YahooYupackSendCity = "";
		private string YahooID = "";
		private string YahooPassword = "";
		//----------------
		private bool HaitatsuHosyo;
		/// <summary>
		/// PRType is a plain int starting at 0 with no range check, so any value assigned later is
		/// kept as given.
		/// </summary>
		private int PRType;
		private bool BrDel;
		//----------------

		//メール文章
		private bool priority_check;
		/// <summary>
		/// The priority flags and the colour and design strings in this group have no initializer,
		/// so they start as false and null respectively.
		/// </summary>
		private bool priority_check_form;
		private bool priority_check_from_data;
		private bool priority_check_introduction;
		private bool priority_check_general;
		/// <summary>
		/// The three colour settings are held as strings, not as Color values, so they keep exactly
		/// the text assigned to them.
		/// </summary>
		private string txt_bgcolor;
		private string txt_title_bgcolor;
		private string txt_title_color;
		private string design_file_name;
		/// <summary>
		/// CsvEnable is set false explicitly; leaving out the initializer would give the same
		/// result.
		/// </summary>
		private bool CsvEnable =false;

		//メール送信
		private string SmtpServer;
		/// <summary>
		/// The mail-sending settings are all strings without initializers, so each is null until
		/// assigned. This includes values that look numeric or boolean.
		/// </summary>
		private string SendMailAddr;
		private string MailBcc;
		private string SendMailName;
		private string CommandOption;
		private string SendMailSignature;
		private string MailProg;
		/// <summary>
		/// MailPath00 to MailPath03 are four separate string fields rather than an array, so code
		/// that handles all four must name each one.
		/// </summary>
		private string MailPath00;
		private string MailPath01;
		private string MailPath02;
		private string MailPath03;
		/// <summary>
		/// PopAuth is a string, not a bool, so any check on it compares text rather than a true or
		/// false value.
		/// </summary>
		private string PopAuth;
		private string PopServer;
		private string PopAcount;
		private string PopPassword;
		/// <summary>
		/// MailPriorityEn and MailPriorityNum are strings as well; comparing them with a number or
		/// a boolean needs an explicit parse first.
		/// </summary>
		private string MailPriorityEn;
		private string MailPriorityNum;


		//バージョン情報
		private const string version_info = "Ver0.9.25";

		//HTML定型文ファイルインデックス
		private const int HTML = 1;

		//OS バージョン
		private const int WIN95		= 0;
		/// <summary>
		/// The OS constants run from 0 to 7 in the order listed, so numeric order matches list
		/// order; for example WINXP (7) is greater than WIN2000 (6).
		/// </summary>
		private const int WIN98		= 1;
		private const int WIN98SE	= 2;
		private const int WINME		= 3;
		private const int WINNT3	= 4;
		private const int WINNT4	= 5;
		private const int WIN2000	= 6;
		private const int WINXP		= 7;

		//ヤフーゆうパックのサイズ
		private const int YUPACK_SIZE_60	= 0;
		/// <summary>
		/// The seven size indices run 0 to 6 and rise with the size in the name: YUPACK_SIZE_60 is
		/// 0 and YUPACK_SIZE_170 is 6.
		/// </summary>
		private const int YUPACK_SIZE_80	= 1;
		private const int YUPACK_SIZE_100	= 2;
		private const int YUPACK_SIZE_120	= 3;
		private const int YUPACK_SIZE_140	= 4;
		private const int YUPACK_SIZE_160	= 5;
		private const int YUPACK_SIZE_170	= 6;

		//ヤフーゆうメールのサイズ
		private const int YUPACK_SIZE_2k	= 0;
		/// <summary>
		/// This group reuses the YUPACK_SIZE_ prefix and starts again at 0, so its values overlap
		/// the group above; YUPACK_SIZE_2k and YUPACK_SIZE_60 are both 0, and a bare value cannot
		/// say which group it came from.
		/// </summary>
		private const int YUPACK_SIZE_4k	= 1;
		private const int YUPACK_SIZE_6k	= 2;
		private const int YUPACK_SIZE_8k	= 3;
		private const int YUPACK_SIZE_11k   = 4;
		private const int YUPACK_SIZE_12k	= 5;
		private const int YUPACK_SIZE_14k	= 6;
		private const int YUPACK_SIZE_16k	= 7;
		private const int YUPACK_SIZE_18k	= 8;
		private const int YUPACK_SIZE_21k	= 9;
		private const int YUPACK_SIZE_25k	= 10;
		private const int YUPACK_SIZE_30k	= 11;

		//ヤマト運輸
		private const int YAMATO_SIZE_60	= 0;
		/// <summary>
		/// The six YAMATO_SIZE_ indices run 0 to 5 in the order listed.
		/// </summary>
		private const int YAMATO_SIZE_80	= 1;
		private const int YAMATO_SIZE_100	= 2;
		private const int YAMATO_SIZE_120	= 3;
		private const int YAMATO_SIZE_140	= 4;
		private const int YAMATO_SIZE_160	= 5;

		//日通
		private const int NITTSU_SIZE_60	= 0;
		/// <summary>
		/// The NITTSU_SIZE_ indices also run 0 to 5, but the last entry is 170 rather than the 160
		/// used in the YAMATO group, so equal index 5 names different sizes across the two groups.
		/// </summary>
		private const int NITTSU_SIZE_80	= 1;
		private const int NITTSU_SIZE_100	= 2;
		private const int NITTSU_SIZE_120	= 3;
		private const int NITTSU_SIZE_140	= 4;
		private const int NITTSU_SIZE_170	= 5;

		//佐川急便
		private const int SAGAWA_SIZE_60	= 0;
		/// <summary>
		/// The SAGAWA_SIZE_ group has nineteen entries, numbered 0 to 18; the Nth entry has value
		/// N-1, so SAGAWA_SIZE_600, the nineteenth, is 18. The listed sizes skip 120, so
		/// SAGAWA_SIZE_140 is 3, not 4.
		/// </summary>
		private const int SAGAWA_SIZE_80	= 1;
		private const int SAGAWA_SIZE_100	= 2;
		private const int SAGAWA_SIZE_140	= 3;
		private const int SAGAWA_SIZE_160	= 4;
		private const int SAGAWA_SIZE_170	= 5;
		private const int SAGAWA_SIZE_180	= 6;
		private const int SAGAWA_SIZE_200	= 7;
		private const int SAGAWA_SIZE_220	= 8;
		private const int SAGAWA_SIZE_240	= 9;
		private const int SAGAWA_SIZE_260	= 10;
		private const int SAGAWA_SIZE_280	= 11;
		private const int SAGAWA_SIZE_300	= 12;
		private const int SAGAWA_SIZE_350	= 13;
		private const int SAGAWA_SIZE_400	= 14;
		private const int SAGAWA_SIZE_450	= 15;
		private const int SAGAWA_SIZE_500	= 16;
		private const int SAGAWA_SIZE_550	= 17;
		private const int SAGAWA_SIZE_600	= 18;

		//西濃陸運
		private const int SEINO_SIZE_P		= 0;
		/// <summary>
		/// The SEINO_SIZE_ entries use letters instead of measurements, and run 0 to 3 in the order
		/// P, S, M, L.
		/// </summary>
		private const int SEINO_SIZE_S		= 1;
		private const int SEINO_SIZE_M		= 2;
		private const int SEINO_SIZE_L		= 3;
		
		//福山通運
		private const int FUKUTSU_SIZE_60	= 0;
		/// <summary>
		/// The FUKUTSU_SIZE_ group runs 0 to 5, but its second entry is 90, not 80. Index 1
		/// therefore means FUKUTSU_SIZE_90 here and YAMATO_SIZE_80 in the YAMATO group.
		/// </summary>
		private const int FUKUTSU_SIZE_90	= 1;
		private const int FUKUTSU_SIZE_100	= 2;
		private const int FUKUTSU_SIZE_120	= 3;
		private const int FUKUTSU_SIZE_140	= 4;
		private const int FUKUTSU_SIZE_160	= 5;
		
		//Kakitome index
		private const int KAKITOME_TEIKEI	= 0;
		/// <summary>
		/// KakitomeSel is initialized from KAKITOME_TEIKEIGAI, so it starts at 1, the middle of the
		/// three values 0 to 2.
		/// </summary>
		private const int KAKITOME_TEIKEIGAI= 1;
		private const int KAKITOME_BOOK		= 2;

		//MailChange index
		private const int MAIL				= 0;

		//はこBON index
		private const int HAKO_SIZE_2K		= 0;
		/// <summary>
		/// The HAKO_SIZE_ indices run 0 to 5, from HAKO_SIZE_2K to HAKO_SIZE_25K.
		/// </summary>
		private const int HAKO_SIZE_5K		= 1;
		private const int HAKO_SIZE_10K		= 2;
		private const int HAKO_SIZE_15K		= 3;
		private const int HAKO_SIZE_20K		= 4;
		private const int HAKO_SIZE_25K		= 5;

		/// <summary>
		/// From here on every field is a Windows Forms control or menu object. None has an
		/// initializer, so each stays null until InitializeComponent assigns it; touching one from
		/// a field initializer or before that call would throw.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label8;
		/// <summary>
		/// mainMenu1 is a MainMenu, the menu-bar type that Form.Menu accepts.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Button btn_calculation;
		/// <summary>
		/// The sender and receiver choices are ComboBoxes, paired with cmbbox_from_send_copy and
		/// cmbbox_to_send_copy further down.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbbox_from_send;
		private System.Windows.Forms.ComboBox cmbbox_to_send;
		/// <summary>
		/// Height, width and length are entered as free text in TextBoxes, so any arithmetic on
		/// them needs a numeric parse of the Text property first.
		/// </summary>
		private System.Windows.Forms.TextBox txt_h_size;
		private System.Windows.Forms.TextBox txt_w_size;
		private System.Windows.Forms.TextBox txt_l_size;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		/// <summary>
		/// Each of these rate TextBoxes has a matching _copy TextBox and a matching chkbox_
		/// CheckBox declared further down, forming parallel sets for the same method.
		/// </summary>
		private System.Windows.Forms.TextBox txt_book;
		private System.Windows.Forms.TextBox txt_teikeigai;
		private System.Windows.Forms.TextBox txt_teikei;
		private System.Windows.Forms.TextBox txt_mini;
		private System.Windows.Forms.TextBox txt_postpack;
		private System.Windows.Forms.Button btn_exhibit;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox txt_etc_item;
		private System.Windows.Forms.TextBox txt_etc;
		/// <summary>
		/// The _copy controls mirror the names of the controls above them. Being separate objects,
		/// they hold their own Text and Checked values.
		/// </summary>
		private System.Windows.Forms.TextBox txt_teikeigai_copy;
		private System.Windows.Forms.TextBox txt_mini_copy;
		private System.Windows.Forms.TextBox txt_book_copy;
		private System.Windows.Forms.TextBox txt_teikei_copy;
		/// <summary>
		/// Each listing field comes as a CheckBox and TextBox pair sharing a suffix, such as
		/// chkbox_item_condition with txt_item_condition.
		/// </summary>
		private System.Windows.Forms.CheckBox chkbox_item_condition;
		private System.Windows.Forms.TextBox txt_item_condition;
		private System.Windows.Forms.CheckBox chkbox_item_size;
		private System.Windows.Forms.TextBox txt_item_size;
		private System.Windows.Forms.CheckBox chkbox_buy_price;
		private System.Windows.Forms.TextBox txt_buy_price;
		private System.Windows.Forms.TextBox txt_maker;
		private System.Windows.Forms.CheckBox chkbox_buy_time;
		private System.Windows.Forms.TextBox txt_buy_time;
		private System.Windows.Forms.CheckBox chkbox_maker;
		private System.Windows.Forms.CheckBox chkbox_item_introduction;
		private System.Windows.Forms.TextBox txt_attention;
		private System.Windows.Forms.CheckBox chkbox_attention;
		private System.Windows.Forms.TextBox txt_sale_price;
		private System.Windows.Forms.CheckBox chkbox_sale_price;
		private System.Windows.Forms.CheckBox chkbox_etc;
		private System.Windows.Forms.CheckBox chkbox_postpack;
		private System.Windows.Forms.CheckBox chkbox_book;
		private System.Windows.Forms.CheckBox chkbox_teikeigai;
		private System.Windows.Forms.CheckBox chkbox_teikei;
		private System.Windows.Forms.CheckBox chkbox_mini;
		/// <summary>
		/// The file menu items (create, open, save, save as, end) are MenuItem objects; the
		/// numbered menuItemN fields have no descriptive name.
		/// </summary>
		private System.Windows.Forms.MenuItem menu_file;
		private System.Windows.Forms.MenuItem menu_file_cleate;
		private System.Windows.Forms.MenuItem menu_file_open;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menu_file_end;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menu_file_save_as;
		private System.Windows.Forms.MenuItem menu_file_save;
		/// <summary>
		/// components is the IContainer that Dispose releases; it can be null, which is why Dispose
		/// checks it first.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox txt_item_introduction;
		private System.Windows.Forms.TextBox txt_item_name;
		/// <summary>
		/// The payment methods follow the same CheckBox and TextBox pairing by suffix: exchange,
		/// bank, postal and etc.
		/// </summary>
		private System.Windows.Forms.CheckBox chkbox_exchange_payment;
		private System.Windows.Forms.CheckBox chkbox_bank_payment;
		private System.Windows.Forms.TextBox txt_bank_payment;
		private System.Windows.Forms.CheckBox chkbox_etc_payment;
		private System.Windows.Forms.TextBox txt_postal_payment;
		private System.Windows.Forms.TextBox txt_exchange_payment;
		private System.Windows.Forms.CheckBox chkbox_postal_payment;
		private System.Windows.Forms.TextBox txt_etc_payment;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.ComboBox cmbbox_from_send_copy;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.Label label41;
		/// <summary>
		/// Bank slot 0 is one of four parallel sets, numbered 0 to 3. Each set has a name, kind
		/// ComboBox, branch, account name and transfer-enable CheckBox, and its account number
		/// TextBox is declared further down.
		/// </summary>
		private System.Windows.Forms.TextBox txt_bank_name0;
		private System.Windows.Forms.ComboBox cmbbox_bank_kind0;
		private System.Windows.Forms.TextBox txt_bank_branch0;
		private System.Windows.Forms.TextBox txt_bank_account_name0;
		private System.Windows.Forms.CheckBox chkbox_bank_tran_en0;
		private System.Windows.Forms.TextBox txt_bidder_price;
		private System.Windows.Forms.TextBox txt_bidder_name;
		/// <summary>
		/// Bank slot 1 holds the same controls as slot 0 with suffix 1.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbbox_bank_kind1;
		private System.Windows.Forms.CheckBox chkbox_bank_tran_en1;
		private System.Windows.Forms.TextBox txt_bank_name1;
		private System.Windows.Forms.TextBox txt_bank_branch1;
		private System.Windows.Forms.TextBox txt_bank_account_name1;
		/// <summary>
		/// Bank slot 2, again the same set of controls with suffix 2.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbbox_bank_kind2;
		private System.Windows.Forms.CheckBox chkbox_bank_tran_en2;
		private System.Windows.Forms.TextBox txt_bank_name2;
		private System.Windows.Forms.TextBox txt_bank_branch2;
		private System.Windows.Forms.TextBox txt_bank_account_name2;
		/// <summary>
		/// Bank slot 3 is declared in a different order from the other slots, but it has the same
		/// kinds of controls with suffix 3.
		/// </summary>
		private System.Windows.Forms.TextBox txt_bank_name3;
		private System.Windows.Forms.TextBox txt_bank_account_name3;
		private System.Windows.Forms.TextBox txt_bank_branch3;
		private System.Windows.Forms.CheckBox chkbox_bank_tran_en3;
		private System.Windows.Forms.ComboBox cmbbox_bank_kind3;
		private System.Windows.Forms.CheckBox chkbox_exchange_payment_copy;
		private System.Windows.Forms.CheckBox chkbox_exhibitor_en;
		private System.Windows.Forms.TextBox txt_exhibitor_postal_num;
		private System.Windows.Forms.TextBox txt_exhibitor_address;
		private System.Windows.Forms.TextBox txt_exhibitor_name;
		private System.Windows.Forms.TextBox txt_exhibitor_telephone;
		/// <summary>
		/// chkbox_data_copy_en is a single CheckBox, separate from the per-item _copy controls.
		/// </summary>
		private System.Windows.Forms.CheckBox chkbox_data_copy_en;
		private System.Windows.Forms.Button btn_guide_mail_create;
		private System.Windows.Forms.TextBox txt_exhibitor_nickname;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.TextBox txt_exchange_payment_price;
		/// <summary>
		/// These are the account number TextBoxes for bank slots 0 to 3, declared apart from the
		/// rest of each slot.
		/// </summary>
		private System.Windows.Forms.TextBox txt_bank_account_num0;
		private System.Windows.Forms.TextBox txt_bank_account_num1;
		private System.Windows.Forms.TextBox txt_bank_account_num2;
		private System.Windows.Forms.TextBox txt_bank_account_num3;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem2;
		/// <summary>
		/// toolBar1 is the ToolBar type whose tb_create, tb_open and tb_save buttons are
		/// ToolBarButton objects; imageList1 is the ImageList type a ToolBar can draw button images
		/// from.
		/// </summary>
		private System.Windows.Forms.ToolBar toolBar1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.ToolBarButton tb_create;
		private System.Windows.Forms.ToolBarButton tb_open;
		private System.Windows.Forms.ToolBarButton tb_save;
		private System.Windows.Forms.GroupBox groupBox13_menu_div;
		private System.Windows.Forms.GroupBox groupBox14_menu_div;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.Label label46;
		/// <summary>
		/// Postal payment comes in two parallel sets. The set with suffix 1 is declared here, and
		/// the set without a suffix follows it, each with a kind ComboBox, mark number, account
		/// number, account name and copy CheckBox.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbbox_postal_kind1;
		private System.Windows.Forms.TextBox txt_postal_mark_num1;
		private System.Windows.Forms.TextBox txt_postal_account_number1;
		private System.Windows.Forms.TextBox txt_postal_account_name1;
		private System.Windows.Forms.CheckBox chkbox_postal_payment_copy1;
		private System.Windows.Forms.ComboBox cmbbox_postal_kind;
		private System.Windows.Forms.CheckBox chkbox_postal_payment_copy;
		private System.Windows.Forms.TextBox txt_postal_mark_num;
		private System.Windows.Forms.TextBox txt_postal_account_number;
		private System.Windows.Forms.TextBox txt_postal_account_name;
		/// <summary>
		/// There are three separate INI-open buttons: this one, btn_inifile_open_form and
		/// btn_inifile_open_general.
		/// </summary>
		private System.Windows.Forms.Button btn_inifile_open;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label49;
		/// <summary>
		/// Each register and record method has a rate TextBox, a CheckBox, a _copy TextBox and,
		/// further down, a Div TextBox, all sharing the same base name.
		/// </summary>
		private System.Windows.Forms.TextBox txt_simple_register;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox txt_general_register;
		private System.Windows.Forms.TextBox txt_deliver_record;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.CheckBox chkbox_deliver_record;
		private System.Windows.Forms.CheckBox chkbox_simple_register;
		private System.Windows.Forms.CheckBox chkbox_general_register;
		private System.Windows.Forms.TextBox txt_deliver_record_copy;
		private System.Windows.Forms.TextBox txt_simple_register_copy;
		private System.Windows.Forms.TextBox txt_general_register_copy;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox txt_yamato;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.GroupBox groupBox13;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.GroupBox groupBox14;
		/// <summary>
		/// The deliver group pairs a CheckBox with corporation, size and weight ComboBoxes and a
		/// total size TextBox.
		/// </summary>
		private System.Windows.Forms.CheckBox chkbox_deliver;
		private System.Windows.Forms.ComboBox cmbbox_deliver_size_copy;
		private System.Windows.Forms.ComboBox cmbbox_deliver_weight_copy;
		private System.Windows.Forms.TextBox txt_total_size;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.ComboBox cmbbox_deliver_corp_copy;
		private System.Windows.Forms.ComboBox cmbbox_deliver_corp;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.CheckBox chkbox_etc_payment_copy;
		private System.Windows.Forms.TextBox txt_etc_payment_copy;
		private System.Windows.Forms.TextBox txt_nittsu;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Button btn_inifile_open_form;
		/// <summary>
		/// contextMenu1 is a ContextMenu; its cmenu_ items have matching menu_ items in the main
		/// menu further down, such as cmenu_bold and menu_bold.
		/// </summary>
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem cmenu_bold;
		private System.Windows.Forms.MenuItem cmenu_italic;
		private System.Windows.Forms.MenuItem cmenu_link;
		private System.Windows.Forms.MenuItem cmenu_font;
		private System.Windows.Forms.MenuItem cmenu_img;
		private System.Windows.Forms.MenuItem cmenu_center;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem18;
		/// <summary>
		/// The edit menu items (copy, cut, paste, select all, and menu_Undo declared later) are
		/// plain MenuItem fields like the rest.
		/// </summary>
		private System.Windows.Forms.MenuItem menu_copy;
		private System.Windows.Forms.MenuItem menu_cut;
		private System.Windows.Forms.MenuItem menu_past;
		private System.Windows.Forms.MenuItem menu_select_all;
		private System.Windows.Forms.MenuItem menu_edit;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.MenuItem menuItem20;
		/// <summary>
		/// These menu_ formatting items match the cmenu_ context items by name, but each is a
		/// separate object with its own Checked and Enabled state.
		/// </summary>
		private System.Windows.Forms.MenuItem menu_bold;
		private System.Windows.Forms.MenuItem menu_font;
		private System.Windows.Forms.MenuItem menu_link;
		private System.Windows.Forms.MenuItem menu_center;
		private System.Windows.Forms.MenuItem menu_img;
		private System.Windows.Forms.MenuItem menuItem27;
		private System.Windows.Forms.MenuItem menuItem28;
		private System.Windows.Forms.MenuItem menu_italic;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.ComboBox cmbbox_mail_template;
		/// <summary>
		/// tabPage4 is the fourth TabPage field; tabControl1 holds the TabPage type.
		/// </summary>
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.TextBox txtExhibit_date;
		/// <summary>
		/// Each finish CheckBox (exhibit, mail, pay, send, evaluate, and bit below) is paired by
		/// name with a date TextBox.
		/// </summary>
		private System.Windows.Forms.CheckBox chkboxExhibit_finish;
		private System.Windows.Forms.CheckBox chkboxMail_finish;
		private System.Windows.Forms.CheckBox chkboxPay_finish;
		private System.Windows.Forms.CheckBox chkboxSend_finish;
		private System.Windows.Forms.CheckBox chkboxEvaluate_finish;
		private System.Windows.Forms.TextBox txtMail_date;
		private System.Windows.Forms.TextBox txtPay_date;
		private System.Windows.Forms.TextBox txtSend_date;
		private System.Windows.Forms.TextBox txtEvaluate_date;
		private System.Windows.Forms.CheckBox chkboxBit_finish;
		private System.Windows.Forms.TextBox txtBit_date;
		/// <summary>
		/// General slots 01 to 05 are declared here as TextBoxes, with their CheckBoxes and Labels
		/// further down. Slots 06 to 10 follow near the end, making ten parallel triples in all.
		/// </summary>
		private System.Windows.Forms.TextBox txtGeneral_01;
		private System.Windows.Forms.TextBox txtGeneral_02;
		private System.Windows.Forms.TextBox txtGeneral_03;
		private System.Windows.Forms.TextBox txtGeneral_04;
		private System.Windows.Forms.TextBox txtGeneral_05;
		private System.Windows.Forms.Button btnListView;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.TextBox txt_sagawa;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.CheckBox chkboxGeneral_01;
		private System.Windows.Forms.CheckBox chkboxGeneral_02;
		private System.Windows.Forms.CheckBox chkboxGeneral_03;
		private System.Windows.Forms.CheckBox chkboxGeneral_04;
		private System.Windows.Forms.CheckBox chkboxGeneral_05;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.Label label67;
		/// <summary>
		/// The bidder mail address and URL are TextBoxes, and the fetch button sits beside them.
		/// </summary>
		private System.Windows.Forms.TextBox TxtBidderMailAddr;
		private System.Windows.Forms.TextBox TxtBidderURL;
		private System.Windows.Forms.Button BtnGetBidderInfo;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.TextBox txt_MngTemplateFile;
		private System.Windows.Forms.Button btn_MngTemplateFile;
		/// <summary>
		/// menuHtmlEdit and cmenuHtmlEdit are the main-menu and context-menu items for the same
		/// name, following the menu_ and cmenu_ pattern.
		/// </summary>
		private System.Windows.Forms.MenuItem menuHtmlEdit;
		private System.Windows.Forms.MenuItem menuItem21;
		private System.Windows.Forms.MenuItem menuItem22;
		private System.Windows.Forms.MenuItem cmenuHtmlEdit;
		/// <summary>
		/// These Lbl labels match the listing fields by name, for example LblItemName with
		/// txt_item_name.
		/// </summary>
		private System.Windows.Forms.Label LblItemName;
		private System.Windows.Forms.Label LblSalePrice;
		private System.Windows.Forms.Label LblMaker;
		private System.Windows.Forms.Label LblBuyTime;
		private System.Windows.Forms.Label LblBuyPrice;
		private System.Windows.Forms.Label LblItemSize;
		private System.Windows.Forms.Label LblItemIntroduction;
		private System.Windows.Forms.Label LblItemCondition;
		private System.Windows.Forms.Label LblAttention;
		private System.Windows.Forms.Label lbl001;
		private System.Windows.Forms.Label lbl002;
		private System.Windows.Forms.TextBox txtKuronekoMail;
		private System.Windows.Forms.CheckBox chkboxMailBin;
		private System.Windows.Forms.TextBox txtMailBin_Copy;
		private System.Windows.Forms.Label lbl003;
		private System.Windows.Forms.TextBox txtBitNum;
		private System.Windows.Forms.Label lbl004;
		private System.Windows.Forms.TextBox txtTitleNum;
		private System.Windows.Forms.TextBox txtSaleDay;
		private System.Windows.Forms.CheckBox chkboxSaleDay;
		/// <summary>
		/// The payment labels match the payment CheckBoxes by name: bank, postal, exchange and etc.
		/// </summary>
		private System.Windows.Forms.Label lblBankPayment;
		private System.Windows.Forms.Label lblPostalPayment;
		private System.Windows.Forms.Label lblExchangePayment;
		private System.Windows.Forms.Label lblEtcPayment;
		private System.Windows.Forms.Button btnDesignFile;
		private System.Windows.Forms.TextBox txtDesignfile;
		private System.Windows.Forms.Label lblDesignFile;
		private System.Windows.Forms.Label lblGen01;
		private System.Windows.Forms.Label lblGen02;
		private System.Windows.Forms.Label lblGen03;
		private System.Windows.Forms.Label lblGen04;
		private System.Windows.Forms.Label lblGen05;
		/// <summary>
		/// rdoTeikei, rdoTeikeigai and rdoBook share their suffixes with the three Kakitome
		/// constants, and groupBoxKakitome is declared next to them.
		/// </summary>
		private System.Windows.Forms.RadioButton rdoTeikei;
		private System.Windows.Forms.RadioButton rdoTeikeigai;
		private System.Windows.Forms.RadioButton rdoBook;
		private System.Windows.Forms.GroupBox groupBoxKakitome;
		private System.Windows.Forms.Button btnCSV;
		private System.Windows.Forms.CheckBox checkBoxEXPack;
		private System.Windows.Forms.TextBox txtEXPack_copy;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.TextBox txtEXPack;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label label71;
		/// <summary>
		/// The Div TextBoxes match rate TextBoxes by base name, for example txtMiniDiv with
		/// txt_mini and txtYamatoDiv with txt_yamato.
		/// </summary>
		private System.Windows.Forms.TextBox txtMiniDiv;
		private System.Windows.Forms.TextBox txtTeikeiDiv;
		private System.Windows.Forms.TextBox txtTeikeigaiDiv;
		private System.Windows.Forms.TextBox txtBookDiv;
		private System.Windows.Forms.TextBox txtDeliverRecordDiv;
		private System.Windows.Forms.TextBox txtSimpleRegisterDiv;
		private System.Windows.Forms.TextBox txtGeneralRegisterDiv;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.TextBox txtPostpackDiv;
		private System.Windows.Forms.TextBox txtYamatoDiv;
		private System.Windows.Forms.TextBox txtNittsuDiv;
		private System.Windows.Forms.TextBox txtSagawaDiv;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.TextBox txtThirdClass;
		private System.Windows.Forms.TextBox txtThirdClassDiv;
		private System.Windows.Forms.GroupBox gbEtcCopySel;
		/// <summary>
		/// rdoNone and rdoThirdClass are RadioButtons declared next to gbEtcCopySel; further
		/// RadioButtons for other parcel types are declared below.
		/// </summary>
		private System.Windows.Forms.RadioButton rdoNone;
		private System.Windows.Forms.RadioButton rdoThirdClass;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.ComboBox cmbboxWeight;
		private System.Windows.Forms.ComboBox cmbbox_yupack_size_copy;
		private System.Windows.Forms.ComboBox cmbboxYahooYupackSizeCopy;
		private System.Windows.Forms.CheckBox chkboxYahooYupack;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.TextBox txtSeino;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.TextBox txtSeinoDiv;
		/// <summary>
		/// The carry CheckBoxes come in original and Copy pairs for takuhai and yupack.
		/// </summary>
		private System.Windows.Forms.CheckBox chkboxCarryTakuhaiCopy;
		private System.Windows.Forms.CheckBox chkboxCarryTakuhai;
		private System.Windows.Forms.CheckBox chkboxCarryYupack;
		private System.Windows.Forms.CheckBox chkboxCarryYupackCopy;
		private System.Windows.Forms.MenuItem menuItemUndo;
		private System.Windows.Forms.MenuItem menu_Undo;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.Label label84;
		/// <summary>
		/// Each further parcel type below has a rate TextBox and a Div TextBox, most with a
		/// RadioButton and two Labels.
		/// </summary>
		private System.Windows.Forms.TextBox txtParcel1;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.TextBox txtParcel1Div;
		private System.Windows.Forms.RadioButton rdoParcelPack400;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.TextBox txtParcelPack400;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.TextBox txtParcelPack400Div;
		private System.Windows.Forms.ComboBox cmbbox_to_send_copy;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.TextBox txtEXPackDiv;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.TextBox txtPospacket;
		private System.Windows.Forms.RadioButton rdoPospacket;
		private System.Windows.Forms.TextBox txtOkurimasu;
		private System.Windows.Forms.TextBox txtPospacketDiv;
		private System.Windows.Forms.TextBox txtOkurimasuDiv;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.TextBox txtYousay;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.TextBox txtYousayDiv;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.ComboBox cmbbox_yupack_deliver_corp;
		private System.Windows.Forms.ComboBox cmbbox_yupack_deliver_size_copy;
		private System.Windows.Forms.ComboBox cmbbox_yupack_deliver_corp_copy;
		private System.Windows.Forms.CheckBox chkbox_yupack_deliver;
		/// <summary>
		/// btn_inifile_open_general is the third INI-open button, next to the general slot controls
		/// that follow.
		/// </summary>
		private System.Windows.Forms.Button btn_inifile_open_general;
		/// <summary>
		/// General slots 06 to 10 complete the ten Label, CheckBox and TextBox triples begun with
		/// slots 01 to 05.
		/// </summary>
		private System.Windows.Forms.Label lblGen06;
		private System.Windows.Forms.CheckBox chkboxGeneral_06;
		private System.Windows.Forms.TextBox txtGeneral_06;
		private System.Windows.Forms.TextBox txtGeneral_07;
		private System.Windows.Forms.TextBox txtGeneral_08;
		private System.Windows.Forms.TextBox txtGeneral_09;
		private System.Windows.Forms.TextBox txtGeneral_10;
		private System.Windows.Forms.CheckBox chkboxGeneral_07;
		private System.Windows.Forms.CheckBox chkboxGeneral_08;
		private System.Windows.Forms.CheckBox chkboxGeneral_09;
		private System.Windows.Forms.CheckBox chkboxGeneral_10;
		private System.Windows.Forms.Label lblGen07;
		private System.Windows.Forms.Label lblGen08;
		private System.Windows.Forms.Label lblGen09;
		private System.Windows.Forms.Label lblGen10;
		private System.Windows.Forms.CheckBox chkboxMailBinFast;
		/// <summary>
		/// The hikyaku_book controls follow the same rate, Div and RadioButton pattern as the
		/// parcel types above.
		/// </summary>
		private System.Windows.Forms.TextBox txt_hikyaku_book;
		private System.Windows.Forms.TextBox txt_hikyaku_bookDiv;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.Label label98;
		private System.Windows.Forms.RadioButton rdo_hikyaku_book;
		/// <summary>
		/// The two LTPack sizes, 350 and 500, each have their own rate, Div and RadioButton
		/// controls.
		/// </summary>
		private System.Windows.Forms.TextBox txtLTPack350Div;
		private System.Windows.Forms.TextBox txtLTPack350;
		private System.Windows.Forms.Label label99;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.RadioButton rdoLTPack350;
		private System.Windows.Forms.RadioButton rdoLTPack500;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.TextBox txtYahooYupackDiv;
		private System.Windows.Forms.TextBox txtYahooYupack;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.TextBox txtLTPack500Div;
		private System.Windows.Forms.TextBox txtLTPack500;
		private System.Windows.Forms.Label label101;
		private System.Windows.Forms.Label label102;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.Label label104;
		/// <summary>
		/// txtHako and txtHakoDiv follow the rate and Div pairing; txtKuronekoMailDiv pairs with
		/// txtKuronekoMail, which is declared earlier.
		/// </summary>
		private System.Windows.Forms.TextBox txtHako;
		private System.Windows.Forms.TextBox txtHakoDiv;
		private System.Windows.Forms.TextBox txtKuronekoMailDiv;

		/// <summary>
		/// All field initializers, including the 100-slot template_name array and KakitomeSel, have
		/// already run when this body starts, so InitializeComponent can rely on them.
		/// </summary>
		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// disposing is true on an explicit Dispose call and false on the finalizer path, where
			// other managed objects may already be finalized, so components is released only in
			// the first case.
			if (disposing)
			{
				// components can be null when the container was never created, and calling Dispose
				// on null would throw.
				if (components != null)
				{
					// Disposing the container disposes every component it holds, in one call.
					components.Dispose();
				}
			}
			// The base call runs on both paths, whatever the value of disposing, so Form can
			// release its own resources, including its child controls.
			base.Dispose(disposing);
		}
	}

}
