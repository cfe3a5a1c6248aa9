using System;
using System.Windows.Forms;

namespace www.brinelin.de.SAPGuiNiPing
{
    /// <summary>
    /// Shows the output of a niping run.
    /// </summary>
    public partial class frmNiping : Form
    {
        public frmNiping()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each assignment adds the text as new lines below what is shown.
        /// </summary>
        public string AddString
        {
            set { tbOutput.AppendText(value + Environment.NewLine); }
        }
    }
}
