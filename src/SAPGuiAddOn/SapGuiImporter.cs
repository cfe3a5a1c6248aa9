/*
 * Imports the entries of a saplogon.ini file into Remote Desktop Manager as sessions. ListItem
 * lets the user pick the file and turns each entry into an ImportItem whose Tag is the entry's
 * zero-based index. Import then shows the import options dialog. For every selected item it builds
 * a SAP GUI session, a set of browser, PuTTY and RDP sessions for the same system, or both. All
 * builders read the option controls of that one dialog instance and look up host, SID and system
 * number through a shared LogonIniParser, turning Tag into the parser's one-based entry number.
 * With the enterprise option, the extra sessions become children of the GUI session instead of
 * being returned beside it.
 */
using RemoteDesktopManager.AddOn;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace www.brinelin.de.SAPGuiAddOn
{
    /// <summary>
    /// Implements the RDM session-import add-on contract; apart from the default ini path it keeps
    /// no state, so each Import call stands on its own.
    /// </summary>
    public class SapGuiImporter : ISessionImportAddOn, IAddOn
    {
        /// <summary>
        /// Used only to seed the file dialog's starting folder in ListItem; the part of this path
        /// up to its last backslash becomes InitialDirectory.
        /// </summary>
        private string defaultLogonInifile = @"c:\windows\saplogon.ini";

        /// <summary>
        /// Returns null when there are no items or the options dialog is not confirmed with OK.
        /// Returns an empty array when the chosen options produce nothing or the user backs out of
        /// the enterprise prompt. Otherwise returns the built sessions in item order.
        /// </summary>
        public ISession[] Import(string currentGroup, ImportItem[] items)
        {
            if ((items == null) || (items.Length == 0))
            {
                return null;
            }

            using FormSapLogonImportExtender frmImportExt = new FormSapLogonImportExtender();
            var list = new List<ISession>();

            // The dialog's checkboxes and text fields are read by every builder below, so the
            // dialog stays alive after ShowDialog returns and is disposed only when Import leaves
            // its scope.
            var result = frmImportExt.ShowDialog();
            frmImportExt.Hide();
            if (result == DialogResult.OK)
            {
                // Skipping the GUI session leaves only the MC, OS and J2EE sessions; if none of
                // those is ticked either, nothing could be produced, so the user is told and an
                // empty array comes back.
                if (
                    frmImportExt.cbSkipSapSessionImport.Checked &&
                    !(frmImportExt.cbMc.Checked || frmImportExt.cbJ2eeAccess.Checked || frmImportExt.cbOsAccess.Checked)
                    )
                {
                    MessageBox.Show("Should import Nothing: either SAP GUI, SAP MC, OS Access nor J2EE Access", "Nothing to do!");
                    return list.ToArray();
                }

                // Children can only hang below a GUI session, so the enterprise option cannot
                // apply once the GUI session is skipped. OK continues with flat MC/OS/J2EE
                // sessions and clears the option for the rest of this import.
                if (frmImportExt.cbRdmEnterprise.Checked && frmImportExt.cbSkipSapSessionImport.Checked)
                {
                    DialogResult mbResult = MessageBox.Show("can create only Sub Sessions during importing SAP GUI Sessions" + Environment.NewLine
                        + "Proceed anyway with creating OS/J2ee/MC Sessions?", "SAP GUI Importer for Remote Desktop Manager", MessageBoxButtons.OKCancel);
                    if (mbResult == DialogResult.Cancel)
                    {
                        return list.ToArray();
                    }
                    else
                        frmImportExt.cbRdmEnterprise.Checked = false;
                }

                // One parser serves all items; it is opened on the first item's Group, the same
                // field the GUI builder stores as SapLogonIniFile.
                LogonIniParser parser = new LogonIniParser(items[0].Group);
                foreach (ImportItem importSapSession in items)
                {
                    // Each item yields either a GUI session, which may carry the other sessions as
                    // children, or, when the GUI session is skipped, the selected sessions added
                    // straight to the result.
                    if (!(frmImportExt.cbSkipSapSessionImport.Checked))
                    {
                        ISession rdmGuiSession = doImportSapGuiSession(currentGroup, frmImportExt, importSapSession, parser);
                        if (rdmGuiSession != null)
                        {
                            list.Add(rdmGuiSession);
                        }
                    }
                    else // skip the SAP Gui Connection Session itself, because Checkbox was checked
                    {
                        // Per item the result holds the MC session first, then the OS sessions,
                        // then the J2EE sessions.
                        if (frmImportExt.cbMc.Checked)
                        {
                            ISession rdmMC = doImportSapMCSession(currentGroup, frmImportExt, importSapSession, parser);
                            MessageBox.Show(rdmMC.ToString());
                            list.Add(rdmMC);
                        }
                        if (frmImportExt.cbOsAccess.Checked)
                            list.AddRange(doImportOSSession(currentGroup, frmImportExt, importSapSession, parser));
                        if (frmImportExt.cbJ2eeAccess.Checked)
                            list.AddRange(doImportJ2eeSession(currentGroup, frmImportExt, importSapSession, parser));
                    }
                }

                return list.ToArray();
            }

            return null;
        }

        /// <summary>
        /// Builds a custom-kind session for the SAP GUI connection add-on. Its settings live in a
        /// SAPGuiConfiguration serialized to XML under AddOn/Properties, and the saplogon.ini entry
        /// is referenced by tag and internal system name rather than by copied server data.
        /// </summary>
        private static ISession doImportSapGuiSession(string currentGroup, FormSapLogonImportExtender frmImportExt, ImportItem importSapSession, LogonIniParser parser)
        {
            SAPGuiConfiguration sapGuiConfiguration = new SAPGuiConfiguration();

            ISession rdmSapGuiSession = AddOnServices.CreateSession(importSapSession.Name, importSapSession.Host, ConnectionKind.CUSTOM);
            // ConnectionSubType ties the session to the GUI add-on by its id; SAPGuiConfiguration
            // uses the same id as the key when it encrypts LogonPassword.
            rdmSapGuiSession.SetProperty(null, "ConnectionSubType", SAPGuiAddOn.ADDON_ID);
            rdmSapGuiSession.SetProperty("AddOn", "AddOnDescription", " SAP GUI Connection AddOn");
            rdmSapGuiSession.SetProperty("AddOn", "AddOnVersion", System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
            rdmSapGuiSession.Group = currentGroup;
            rdmSapGuiSession.Name = importSapSession.Name;
            // False means the connection data comes from the saplogon.ini entry, so none of the
            // Custom* configuration fields are set here.
            sapGuiConfiguration.IsCustomConnection = false;
            // SapConnectionTag keeps the zero-based Tag, while the internal name is read from
            // one-based entry Tag + 1; for Tag "4" the name comes from entry 5. A non-numeric Tag
            // makes int.Parse throw.
            sapGuiConfiguration.SapConnectionTag = int.Parse(importSapSession.Tag);
            sapGuiConfiguration.SapLogonIniFile = importSapSession.Group;
            sapGuiConfiguration.SapLogonConnectionInternalName = parser.GetSysnameFromKey(int.Parse(importSapSession.Tag) + 1);
            rdmSapGuiSession.Description = frmImportExt.tbDescription.Text;

            // Empty text boxes leave the matching configuration values at their defaults instead
            // of storing empty strings.
            if (!string.IsNullOrEmpty(frmImportExt.tbLogonClient.Text))
            {
                sapGuiConfiguration.LogonClient = frmImportExt.tbLogonClient.Text;
            }
            if (!string.IsNullOrEmpty(frmImportExt.tbLogonUsername.Text))
            {
                sapGuiConfiguration.LogonUserName = frmImportExt.tbLogonUsername.Text;
            }
            if (!string.IsNullOrEmpty(frmImportExt.tbLogonPassword.Text))
            {
                // Assigning LogonPassword stores only the encrypted form in EncryptedPassword,
                // which is the value that ends up in the XML.
                sapGuiConfiguration.LogonPassword = frmImportExt.tbLogonPassword.Text;
            }

            // An indeterminate checkbox means no preference, so MaximizeGui keeps its default of
            // false.
            if (frmImportExt.cbxLogonMaxgui.CheckState != CheckState.Indeterminate)
            {
                sapGuiConfiguration.MaximizeGui = frmImportExt.cbxLogonMaxgui.Checked;
            }
            // A trace level is stored only when the combo box has a selected item; its displayed
            // Text is what gets stored.
            if (frmImportExt.cbxLogonTracelevel.SelectedItem != null)
            {
                sapGuiConfiguration.LogonTracelevel = frmImportExt.cbxLogonTracelevel.Text;
            }
            // ToXml takes a snapshot, so every configuration value must be set before this line;
            // later changes to sapGuiConfiguration would not reach the session.
            rdmSapGuiSession.SetProperty("AddOn", "Properties", sapGuiConfiguration.ToXml());

            // With the enterprise option, the MC, OS and J2EE sessions are built the same way as
            // in Import's skip branch but are nested under this session.
            if (frmImportExt.cbRdmEnterprise.Checked)
            {
                var rdmChilds = new List<ISession>();
                if (frmImportExt.cbMc.Checked)
                {
                    ISession rdmMC = doImportSapMCSession(currentGroup, frmImportExt, importSapSession, parser);
                    MessageBox.Show(rdmMC.ToString());
                    rdmChilds.Add(rdmMC);
                }
                if (frmImportExt.cbOsAccess.Checked)
                {
                    rdmChilds.AddRange(doImportOSSession(currentGroup, frmImportExt, importSapSession, parser));
                }
                if (frmImportExt.cbJ2eeAccess.Checked)
                {
                    rdmChilds.AddRange(doImportJ2eeSession(currentGroup, frmImportExt, importSapSession, parser));
                }
                // The Children property is written only when at least one child exists.
                if (rdmChilds.Count > 0)
                {
                    rdmSapGuiSession.SetProperty("Children", "Connection", rdmChilds.ToArray());
                }
            }
            return rdmSapGuiSession;
        }

        /// <summary>
        /// Collects SSH and RDP sessions for the system's host, one per ticked user option, in a
        /// fixed order: SSH root, sidadm, ora&lt;sid&gt;, specific user, then RDP sidadm,
        /// administrator, specific user.
        /// </summary>
        private static List<ISession> doImportOSSession(string currentGroup, FormSapLogonImportExtender frmImportExt, ImportItem importSapSession, LogonIniParser parser)
        {
            int saplogonIniNr = int.Parse(importSapSession.Tag) + 1;
            var listOs = new List<ISession>();

            if (frmImportExt.cbOsSshRoot.Checked) listOs.Add(doImportOSsshSession(currentGroup, frmImportExt, importSapSession, parser, saplogonIniNr, "root"));
            if (frmImportExt.cbOsSshSidadm.Checked)
            {
                // User names derive from the entry's SID in lower case: SID "P11" gives "p11adm"
                // here and "orap11" for the Oracle user below.
                String sidadm = parser.GetSectionKey(LogonIniParser.sectionSID, saplogonIniNr).ToLower() + "adm";
                listOs.Add(doImportOSsshSession(currentGroup, frmImportExt, importSapSession, parser, saplogonIniNr, sidadm));
            }
            if (frmImportExt.cbOsSshOrasid.Checked)
            {
                String ora = "ora" + parser.GetSectionKey(LogonIniParser.sectionSID, saplogonIniNr).ToLower();
                listOs.Add(doImportOSsshSession(currentGroup, frmImportExt, importSapSession, parser, saplogonIniNr, ora));
            }
            // The specific-user options add a session only when a name was typed.
            if (frmImportExt.cbOsSshSpecific.Checked && !(string.IsNullOrEmpty(frmImportExt.tbOsSpecificName.Text)))
                listOs.Add(doImportOSsshSession(currentGroup, frmImportExt, importSapSession, parser, saplogonIniNr, frmImportExt.tbOsSpecificName.Text));
            if (frmImportExt.cbOsRdpSidadm.Checked)
            {
                String sidadm = parser.GetSectionKey(LogonIniParser.sectionSID, saplogonIniNr).ToLower() + "adm";
                listOs.Add(doImportOSrdpSession(currentGroup, frmImportExt, importSapSession, parser, saplogonIniNr, sidadm));
            }
            if (frmImportExt.cbOsRdpAdministrator.Checked) listOs.Add(doImportOSrdpSession(currentGroup, frmImportExt, importSapSession, parser, saplogonIniNr, "administrator"));
            if (frmImportExt.cbOsRdpSpecific.Checked && !(string.IsNullOrEmpty(frmImportExt.tbOsRdpSpecificname.Text)))
                listOs.Add(doImportOSrdpSession(currentGroup, frmImportExt, importSapSession, parser, saplogonIniNr, frmImportExt.tbOsRdpSpecificname.Text));

            return listOs;
        }

        /// <summary>
        /// Names the session "&lt;entry name&gt; with &lt;user&gt;" and points PuTTY at the host
        /// the parser reports for the entry; protocol and port follow the OS program combo box.
        /// </summary>
        private static ISession doImportOSsshSession(string currentGroup, FormSapLogonImportExtender frmImportExt, ImportItem importSapSession, LogonIniParser parser, int iniEntry, string user)
        {
            ISession puttyOs = AddOnServices.CreateSession(importSapSession.Name + " with " + user, parser.GetPingableHostname(iniEntry), ConnectionKind.PUTTY);
            puttyOs.Group = currentGroup;
            puttyOs.SetProperty("Putty", "ProtocolType", getOsPuttyProtocol(frmImportExt));
            puttyOs.SetProperty("Putty", "Port", getOsPuttyProtocolPort(frmImportExt));
            puttyOs.SetProperty("Putty", "Host", parser.GetPingableHostname(iniEntry));
            puttyOs.SetProperty("Putty", "UseSession", "false");
            puttyOs.SetProperty("Putty", "LoginName", user);
            puttyOs.Description = frmImportExt.tbDescription.Text;
            // The OS description is appended on its own line only when present, so an empty one
            // adds no trailing line break.
            if (!string.IsNullOrEmpty(frmImportExt.tbOsDescription.Text))
            {
                puttyOs.Description += Environment.NewLine + frmImportExt.tbOsDescription.Text;
            }
            return puttyOs;
        }

        /// <summary>
        /// Sets the user name both in the RDP settings and on the session itself, and puts the host
        /// into Url. Unlike the SSH builder, it always appends the OS description line, even when
        /// that is empty.
        /// </summary>
        private static ISession doImportOSrdpSession(string currentGroup, FormSapLogonImportExtender frmImportExt, ImportItem importSapSession, LogonIniParser parser, int iniEntry, string user)
        {
            ISession rdpOs = AddOnServices.CreateSession(importSapSession.Name + " with " + user, parser.GetPingableHostname(iniEntry), ConnectionKind.RDP);
            rdpOs.Group = currentGroup;
            rdpOs.SetProperty("RDP", "UserName", user);
            rdpOs.SetProperty(null, "UserName", user);
            rdpOs.SetProperty(null, "Url", parser.GetPingableHostname(iniEntry));
            rdpOs.Description = frmImportExt.tbDescription.Text + Environment.NewLine + frmImportExt.tbOsDescription.Text;
            return rdpOs;
        }


        /// <summary>
        /// Maps the exact combo text to a PuTTY protocol; any other text, including an empty one,
        /// falls back to SSH.
        /// </summary>
        private static string getOsPuttyProtocol(FormSapLogonImportExtender f)
        {
            switch (f.cbxOsProgram.Text)
            {
                case "ssh with Putty":
                    return "SSH";
                case "telnet with Putty":
                    return "Telnet";
            }
            return "SSH";
        }

        /// <summary>
        /// Pairs with getOsPuttyProtocol: 22 for ssh and 23 for telnet. Any other text gives "0"
        /// here, while the protocol there falls back to SSH.
        /// </summary>
        private static string getOsPuttyProtocolPort(FormSapLogonImportExtender f)
        {
            switch (f.cbxOsProgram.Text)
            {
                case "ssh with Putty":
                    return "22";
                case "telnet with Putty":
                    return "23";
            }
            return "0";
        }


        /// <summary>
        /// Builds browser sessions for the system's Java stack, plus an optional PuTTY Telnet
        /// session, in the order of the checks below; each browser URL is the stack's base URL
        /// followed by a path suffix.
        /// </summary>
        private static List<ISession> doImportJ2eeSession(string currentGroup, FormSapLogonImportExtender frmImportExt, ImportItem importSapSession, LogonIniParser parser)
        {
            var listJ2ee = new List<ISession>();
            int saplogonIniNr = int.Parse(importSapSession.Tag) + 1;
            // The base J2EE session has no path suffix and is left out when only direct links are
            // wanted.
            if (!(frmImportExt.cbJ2eeOnlyDirectLinks.Checked))
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - J2EE Stack", "SAP J2EE Stack", ""));
            }
            if (frmImportExt.cbJ2eeNwa.Checked)
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - Netwaver Administrator", "SAP J2EE NWA", "/nwa"));
            }
            if (frmImportExt.cbJ2eePiDir.Checked)
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - DIR", "SAP DIR", "/dir"));
            }
            if (frmImportExt.cbJ2eePortal.Checked)
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - Portal", "SAP Portal", "/irj"));
            }
            if (frmImportExt.cbJ2eeUme.Checked)
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - UME", "SAP J2EE User Administration", "/ume"));
            }
            if (frmImportExt.cbJ2eeRep.Checked)
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - PI - REP", "SAP PI REP", "/rep"));
            }
            if (frmImportExt.cbJ2eeRwb.Checked)
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - PI - RWB", "SAP PI Runtime Workbench", "/rwb"));
            }
            if (frmImportExt.cbJ2eeSr.Checked)
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - PI - SR", "SAP PI Service Registry / Repository", "/sr"));
            }
            if (frmImportExt.cbJ2eeSld.Checked)
            {
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " - SLD", "SAP System Landscape Directory", "/sld"));
            }
            if (frmImportExt.cbJ2eeDefined.Checked)
            {
                // The user-defined entry uses the typed text for name, description and path:
                // "webdynpro" gives path "/webdynpro", and empty text yields just "/".
                listJ2ee.Add(doJ2eeSessionAdd(currentGroup, frmImportExt, saplogonIniNr, parser, importSapSession.Name + " " + frmImportExt.tbJ2eeDefined.Text, frmImportExt.tbJ2eeDefined.Text, "/" + frmImportExt.tbJ2eeDefined.Text));
            }
            if (frmImportExt.cbJ2eeTelnet.Checked)
            {
                // This session is always Telnet, whatever the OS program combo box says, and its
                // description uses the J2EE description line.
                ISession puttyTelnet = AddOnServices.CreateSession(importSapSession.Name + " J2EE Telnet", parser.GetPingableHostname(saplogonIniNr), ConnectionKind.PUTTY);
                puttyTelnet.Group = currentGroup;
                puttyTelnet.SetProperty("Putty", "ProtocolType", "Telnet");
                puttyTelnet.SetProperty("Putty", "Host", parser.GetPingableHostname(saplogonIniNr));
                puttyTelnet.Description = frmImportExt.tbDescription.Text + Environment.NewLine + frmImportExt.tbJ2eeDescription.Text;
                listJ2ee.Add(puttyTelnet);
            }
            return listJ2ee;
        }


        /// <summary>
        /// Creates one browser session that is not opened embedded; its description stacks the
        /// common text, the J2EE text and the given label on three lines.
        /// </summary>
        private static ISession doJ2eeSessionAdd(string currentGroup, FormSapLogonImportExtender frmImportExt, int saplogonIniNr, LogonIniParser parser, string sessName, string desc, string urlAdd)
        {
            ISession weburl = AddOnServices.CreateSession(sessName, parser.GetPingableHostname(saplogonIniNr), ConnectionKind.EMBEDDEDBROWSER);
            weburl.Group = currentGroup;
            weburl.Description = frmImportExt.tbDescription.Text + Environment.NewLine + frmImportExt.tbJ2eeDescription.Text + Environment.NewLine + desc;
            weburl.OpenEmbedded = false;
            weburl.SetProperty(null, "WebBrowserUrl", getJ2eeUrl(saplogonIniNr, frmImportExt, parser) + urlAdd);
            return weburl;
        }

        /// <summary>
        /// The Management Console link follows the HTTPS choice made for J2EE, using port
        /// 5&lt;nr&gt;13 for http and 5&lt;nr&gt;14 for https.
        /// </summary>
        private static ISession doImportSapMCSession(string currentGroup, FormSapLogonImportExtender frmImportExt, ImportItem importSapSession, LogonIniParser parser)
        {
            int saplogonIniNr = int.Parse(importSapSession.Tag) + 1;
            ISession embeddedSapMC = AddOnServices.CreateSession(importSapSession.Name + " SAP Management Console", parser.GetPingableHostname(saplogonIniNr), RemoteDesktopManager.AddOn.ConnectionKind.EMBEDDEDBROWSER);
            embeddedSapMC.Group = currentGroup;
            embeddedSapMC.OpenEmbedded = false;
            embeddedSapMC.Description = frmImportExt.tbDescription.Text + Environment.NewLine + "SAP Management Console";
            string mcurl;
            if (frmImportExt.cbJ2eeHttps.Checked)
            {
                mcurl = string.Format("https://{0}:5{1}14", parser.GetPingableHostname(saplogonIniNr), parser.Get2DigitSysNr(saplogonIniNr));
            }
            else
            {
                mcurl = string.Format("http://{0}:5{1}13", parser.GetPingableHostname(saplogonIniNr), parser.Get2DigitSysNr(saplogonIniNr));
            }
            embeddedSapMC.SetProperty(null, "WebBrowserUrl", mcurl);
            return embeddedSapMC;
        }

        /// <summary>
        /// Used by getJ2eeUrl; the MC builder writes its scheme inline instead.
        /// </summary>
        private static string getUrlProtocol(FormSapLogonImportExtender f)
        {
            if (f.cbJ2eeHttps.Checked)
            {
                return "https://";
            }
            else return "http://";
        }

        private static string getJ2eeUrl(int saplogonInientryNr, FormSapLogonImportExtender f, LogonIniParser l)
        {
            // The J2EE port is 5<system number>00 for http and 5<system number>01 for https.
            return string.Format("{0}{1}:5{2}0{3}", getUrlProtocol(f), l.GetPingableHostname(saplogonInientryNr), l.Get2DigitSysNr(saplogonInientryNr), f.cbJ2eeHttps.Checked ? 1 : 0);
        }


        /// <summary>
        /// Lets the user choose a saplogon.ini and returns one ImportItem per entry. Returns null
        /// if the dialog is cancelled or the file fails before the array is created.
        /// </summary>
        public ImportItem[] ListItem()
        {
            // Show Selection Dialog
            // Open the File Selector Dialog
            string logonIniFile = string.Empty;
            ImportItem[] saplogonEntries = null;
            int itemCount = 0;
            OpenFileDialog sapLogonIniOpenDlg = new OpenFileDialog
            {
                DefaultExt = "ini",
                Multiselect = false
            };
            // logonIniFile is still empty at this point, so the default path supplies the starting
            // folder.
            if ((logonIniFile == null) || (logonIniFile.Length == 0))
            {
                logonIniFile = defaultLogonInifile;
            }
            // Keeps the path up to and including its last backslash: "c:\windows\saplogon.ini"
            // gives "c:\windows\".
            int lastStrOccurance = logonIniFile.LastIndexOf(@"\");
            sapLogonIniOpenDlg.InitialDirectory = logonIniFile.Substring(0, lastStrOccurance + 1);
            sapLogonIniOpenDlg.AddExtension = true;
            sapLogonIniOpenDlg.AutoUpgradeEnabled = true;
            sapLogonIniOpenDlg.FileName = "saplogon.ini";
            sapLogonIniOpenDlg.Filter = "saplogon.ini (*.ini)|*.ini|All files (*.*)|*.*";
            sapLogonIniOpenDlg.RestoreDirectory = false;
            if (sapLogonIniOpenDlg.ShowDialog() == DialogResult.OK)
            {
                logonIniFile = sapLogonIniOpenDlg.FileName;
                try
                {
                    var parser = new LogonIniParser(logonIniFile);
                    // The array size is the parser's entry count. Index i reads one-based entry i
                    // + 1, and the item's Tag is i as text, which Import later turns back into i +
                    // 1.
                    saplogonEntries = new ImportItem[parser.GetMaxSessionsInIni()];
                    for (int i = 0; i < parser.GetMaxSessionsInIni(); i++)
                    {
                        // Each item carries the file path, the entry's description, a "<SID> on
                        // Host <server>" label and the index; index 0, for example, is built from
                        // entry 1.
                        saplogonEntries[i] = new ImportItem(logonIniFile, parser.GetSectionKey(LogonIniParser.sectionDescription, i + 1), string.Format("{0} on Host {1}", parser.GetSectionKey(LogonIniParser.sectionSID, i + 1), parser.GetSectionKey(LogonIniParser.sectionServer, i + 1)), "" + i);
                        itemCount++;
                    }
                }
                catch (Exception e)
                {
                    // itemCount counts the entries finished before the failure, so itemCount + 1
                    // names the failing entry in one-based terms; whatever was built stays in the
                    // returned array.
                    MessageBox.Show(string.Format("Error: {0}", e.Message), string.Format("Error occured during opening file! Entry {0} falty!", itemCount + 1), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            return saplogonEntries;
        }


        #region 'IAddOn' interface implementation (plugin meta data for rdm AddOn)
        /// <summary>
        /// IAddOn metadata: each getter returns a constant or a resource, except AddOnVersion,
        /// which reads the assembly.
        /// </summary>
        public string MenuText
        {
            get
            {
                return "from saplogon.ini ...";
            }
        }

        public string AddOnDescription
        {
            get
            {
                return "SAP GUI Importer AddOn";
            }
        }

        /// <summary>
        /// A fixed GUID identifies this importer; a new Guid is built on each read, but it always
        /// has the same value.
        /// </summary>
        public Guid AddOnID // Guid for Saplogon AddOn
        {
            get
            {
                return new System.Guid("{3230038c-ff09-4191-aca1-2b404a100f4d}");
            }
        }

        public string AddOnVersion
        {
            get
            {
                // Reports the assembly version, the same value the GUI builder stores as
                // AddOnVersion on each session.
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        public System.Drawing.Image LargeImage
        {
            get
            {
                return Properties.Resources.SAPLogonLarge;
            }
        }

        public string Name
        {
            get
            {
                return "SAP GUI AddOn - Import";
            }
        }

        public System.Drawing.Image SmallImage
        {
            get
            {
                return Properties.Resources.SAPLogon32x32_32;
            }
        }
        #endregion
    }
}
