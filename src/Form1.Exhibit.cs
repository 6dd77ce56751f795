/*
 * Handles the exhibit button by copying the payment checkbox and text states into their copy
 * controls, building the exhibit text with form(design_num), then either writing it to a temp file
 * and showing Form2 modally, or placing it on the clipboard.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using AxSHDocVw;
using System.Web;

namespace auction_support{
public partial class Form1: Form{

  void btn_exhibit_Click(object sender, EventArgs e){
    string exhibit_str = "";

    chkbox_exchange_payment_copy.Checked = chkbox_exchange_payment.Checked;
    chkbox_etc_payment_copy.Checked      = chkbox_etc_payment.Checked;
    txt_etc_payment_copy.Text            = txt_etc_payment.Text;

    exhibit_str = form(design_num);

    if(HtmlPreview == true){
      // Overwrites rather than appends, using code page 932 (Shift_JIS).
      StreamWriter sw = new StreamWriter(System.IO.Path.GetTempPath() + @"\auction_support_exhibit_file.tmp",false, System.Text.Encoding.GetEncoding(932));
      sw.Write(exhibit_str);
      sw.Close();
      Form2 F2 = new Form2();
	    F2.ShowDialog(this);
    }else{
			// Passing true keeps the text on the clipboard after the application exits.
			Clipboard.SetDataObject(exhibit_str,true);
    }
  }
}
}
