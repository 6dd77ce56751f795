using System.ComponentModel;
using System.Windows.Forms;

namespace auction_support
{
	/// <summary>
	/// setup の概要の説明です。
	/// </summary>
	public partial class setup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Button btn_title_bgcolor;
		public System.Windows.Forms.TextBox txt_title_bgcolor;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.TextBox txt_title_color;
		private System.Windows.Forms.Button btn_title_color;
		private System.Windows.Forms.Button btn_bgcolor;
		public System.Windows.Forms.TextBox txt_bgcolor;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label26;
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
		private System.Windows.Forms.CheckBox chkbox_postal_payment_copy1;
		private System.Windows.Forms.TextBox txt_postal_mark_num1;
		private System.Windows.Forms.TextBox txt_postal_account_number1;
		private System.Windows.Forms.TextBox txt_postal_account_name1;
		private System.Windows.Forms.ComboBox cmbbox_postal_kind1;
		private System.Windows.Forms.Button btn_close;
		private System.Windows.Forms.CheckBox chkbox_priority;
		private System.Windows.Forms.ComboBox cmbbox_postal_kind;
		private System.Windows.Forms.CheckBox chkbox_postal_payment_copy;
		private System.Windows.Forms.TextBox txt_postal_mark_num;
		private System.Windows.Forms.TextBox txt_postal_account_number;
		private System.Windows.Forms.TextBox txt_postal_account_name;
		private System.Windows.Forms.Button btn_set_ini_data;
		private System.Windows.Forms.Button btn_file_open;
		private System.Windows.Forms.GroupBox groupBox1;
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
		private System.Windows.Forms.ComboBox cmbbox_design_list;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.ComboBox cmbbox_from_send_copy;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.TextBox txt_attention;
		private System.Windows.Forms.CheckBox chkbox_attention;
		private System.Windows.Forms.CheckBox chkbox_priority_introduction;
		private System.Windows.Forms.CheckBox chkbox_priority_from_data;
		private System.Windows.Forms.TabPage tabPage3;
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
		private ComboBox cmbMailPtiority;
		private CheckBox chkPopAuth;
		private TextBox txtPopAcount;
		private TextBox txtPopServer;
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
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		string MailPath00 = "";
		string MailPath01 = "smail";
		string MailPath02 = "ssmail";
		string MailPath03 = "edmax";
		string SizeX = "";
		string SizeY = "";
	}
}
