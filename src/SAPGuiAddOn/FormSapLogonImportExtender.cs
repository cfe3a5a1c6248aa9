using System.Windows.Forms;

namespace www.brinelin.de.SAPGuiAddOn
{
    /// <summary>
    /// Import options: which sessions SapGuiImporter creates for each saplogon.ini entry, and
    /// the logon values it stores in them. The controls are public so the importer can read them.
    /// </summary>
    public partial class FormSapLogonImportExtender : Form
    {
        public FormSapLogonImportExtender()
        {
            InitializeComponent();
        }
    }
}
