/*
 * Dialog comparing a stored session name with its saplogon.ini name; InitializeComponent builds
 * it, and the Load handler does nothing.
 */
using System;
using System.Windows.Forms;

namespace www.brinelin.de
{
    public partial class FormSaplogoniniChanged : Form
    {
        public FormSaplogoniniChanged()
        {
            InitializeComponent();
        }

        private void FormSaplogoniniChanged_Load(object sender, EventArgs e)
        {

        }
    }
}
