/*
 * Handles the help and version menu items: one opens help.html from the program's startup
 * directory through Help.ShowHelp with this form as parent, the other shows a modal information
 * box with version_info appended to the program name.
 */
using System;
using System.Windows.Forms;

namespace auction_support
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// menuItem3(ヘルプファイル)クリックイベント
		/// </summary>
		private void menuItem3_Click_1(object sender, System.EventArgs e)
		{
			// Application.StartupPath has no trailing separator, so a backslash is added before
			// the file name.
			Help.ShowHelp(this, Application.StartupPath + "\\help.html");
		}

		/// <summary>
		/// menuItem2(バージョン情報)クリックイベント
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("AuctionSupport " + version_info,"バージョン情報 - AuctionSupport",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox3_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void label32_Click(object sender, System.EventArgs e)
		{
		
		}

		private void tabPage3_Click(object sender, System.EventArgs e)
		{
		
		}

		private void txtTeikeigaiDiv_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtLTPack350Div_TextChanged(object sender, System.EventArgs e)
		{
		
		}
	}
}
