// Internet Explorer ブラウザ ActiveX コントロールの相互運用アセンブリ (AxSHDocVw / SHDocVw) の
// 単純な代替です。HTML の描画はしません。Navigate したファイルの内容をそのまま読み取り専用で表示します。
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AxSHDocVw
{
	/// <summary>
	/// ブラウザコントロールの代わり：ファイルのテキストを読み取り専用で表示する。
	/// </summary>
	public class AxWebBrowser : System.Windows.Forms.Control, ISupportInitialize
	{
		private System.Windows.Forms.TextBox txtView;

		public AxWebBrowser()
		{
			txtView = new System.Windows.Forms.TextBox();
			txtView.Dock = System.Windows.Forms.DockStyle.Fill;
			txtView.Multiline = true;
			txtView.ReadOnly = true;
			txtView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Controls.Add(txtView);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		/// <summary>
		/// 指定したファイルの内容を表示する（Shift_JIS）
		/// </summary>
		public virtual void Navigate(string URL, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
		{
			// Reads URL as a local cp932 file and ignores the other four arguments, which the real
			// control's Navigate uses.
			StreamReader sr = new StreamReader(URL, Encoding.GetEncoding(932));
			txtView.Text = sr.ReadToEnd();
			sr.Close();
		}
	}
}

namespace SHDocVw
{
	/// <summary>
	/// 名前空間 SHDocVw を参照できるようにするためだけの型 (メンバは呼ばれない)。
	/// </summary>
	public interface WebBrowser
	{
	}
}
