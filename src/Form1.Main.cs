/*
 * Entry point that shows Form1 and runs its message loop until closed.
 */
using System;
using System.Windows.Forms;

namespace auction_support
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
