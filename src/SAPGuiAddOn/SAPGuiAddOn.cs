/*
 * Plugs SAP GUI into the session host as an external session type. The constructor registers where
 * sapshcut.exe is installed, and ConnectExternal turns a SAPGuiConfiguration parsed from the
 * session's XML into a sapshcut command line and starts it. A connection is either custom, built
 * from server, system number, optional router and logon group, or taken from a SAP Logon INI
 * entry. For INI connections, LogonIniParser reads the entry and checks it against the name saved
 * with the session. Every configured value placed on the command line passes through
 * QuoteArgument, and embedded sessions are not offered.
 */
using System;
using System.Text;
using System.Drawing;
using RemoteDesktopManager.AddOn;
using System.Reflection;
using System.IO;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Diagnostics;

namespace www.brinelin.de.SAPGuiAddOn
{
    public class SAPGuiAddOn : BaseSessionAddOn2
    {
        private const string APPLICATION_EXECUTABLE_SAPSHORTCUT = "sapshcut.exe";
        public const string ADDON_ID = "3230038c-ff09-4191-aca1-2b404a100f4b";
        public const string ADDON_NAME = "SAP Frontend Server (SAP GUI)";
        static string SAPGUI_INSTREGKEY = @"HKEY_LOCAL_MACHINE\SOFTWARE\SAP\SAP Shared";
        public SAPGuiAddOn()
        {

            string installationProcessUrl = "";
            // The registered directory is derived from the SAPDestDir registry value of the shared
            // SAP installation, and sapshcut.exe is passed as the executable expected in it.
            AddOnServices.RegisterInstallationPath(installationProcessUrl, ADDON_NAME, System.IO.Path.GetDirectoryName(getSAPshcut()), new string[] { APPLICATION_EXECUTABLE_SAPSHORTCUT }, "SAP Logon Installation", "", @"http://service.sap.com/swdc",
                        www.brinelin.de.Properties.Resources.SAPLogon32x32_32,
                        www.brinelin.de.Properties.Resources.SAPGuiIconLarge);
        }

        private string getSAPshcut ()
        {
            string _sapGUIPath = string.Empty;

            try
            {
                // Registry.GetValue returns null when the key is absent, leaving only the relative
                // suffix \SAPgui\sapshcut.exe after the append; any exception leaves the empty
                // string.
                _sapGUIPath = (string)Microsoft.Win32.Registry.GetValue(SAPGUI_INSTREGKEY, "SAPDestDir", null);
                _sapGUIPath += @"\SAPgui\"+APPLICATION_EXECUTABLE_SAPSHORTCUT;
            }
            catch (Exception)
            { }

            return _sapGUIPath;
        }

        /// <summary>
        /// Quotes one argument so standard Windows command-line parsing gives back the original
        /// text. Backslashes stay literal unless they precede a quote: then they are doubled and
        /// one more escapes the quote. Trailing backslashes are doubled so the closing quote stays
        /// a delimiter. For example a"b becomes "a\"b" and C:\x\ becomes "C:\x\\"; null gives an
        /// empty quoted argument.
        /// </summary>
        private static string QuoteArgument(string value)
        {
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in value ?? string.Empty)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                    sb.Append('\\', backslashes * 2 + 1);
                else
                    sb.Append('\\', backslashes);
                sb.Append(c);
                backslashes = 0;
            }
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        public override string AddOnDescription
        {
            get { return "SAP GUI Connection AddOn"; }
        }

        public override Guid AddOnID
        {
            get { return new Guid(ADDON_ID); }
        }

        public override string AddOnVersion
        {
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        public override ISessionEditorUserControl CreateEditor()
        {
            return new SapGuiConnectioneditor();
        }

        public override string Name
        {
            get { return @"SAP GUI"; }
        }
        public override string GetHost(string aParams)
        {
            SAPGuiConfiguration config = SAPGuiConfiguration.FromXml(aParams);

            // Custom connections report their server as host, INI-based ones the saved connection
            // name.
            if (config.IsCustomConnection)
            {
                return config.CustomServer;
            } else
            {
                return config.SapConnectionName;
            }
        }

        public override Image LargeImage
        {
            get { return www.brinelin.de.Properties.Resources.SAPLogonLarge; }
        }

        public override Image SmallImage
        {
            get { return www.brinelin.de.Properties.Resources.SAPLogon32x32_32; }
        }

        public override bool SupportExternal
        {
            get { return true; }
        }

        public override bool SupportEmbedded
        {
            get { return false; }
        }

        public override Process ConnectExternal(string parameters)
        {
            SAPGuiConfiguration config = SAPGuiConfiguration.FromXml(parameters);

            StringBuilder CmdLineBuilder = new StringBuilder();

            // A client or language of "default" is treated like an empty value and left off the
            // command line.
            if (!string.IsNullOrEmpty(config.LogonClient))
                if (config.LogonClient != "default")
                    CmdLineBuilder.AppendFormat(" -client={0}", QuoteArgument(config.LogonClient));

            if (!string.IsNullOrEmpty(config.LogonLanguage))
                if (config.LogonLanguage != "default")
                   CmdLineBuilder.AppendFormat(" -language={0}", QuoteArgument(config.LogonLanguage));

            if (!string.IsNullOrEmpty(config.LogonUserName))
            {
                CmdLineBuilder.AppendFormat(" -user={0}", QuoteArgument(config.LogonUserName));
               // The password is only passed together with a user name.
               if (!string.IsNullOrEmpty(config.LogonPassword))
                    CmdLineBuilder.AppendFormat(" -pw={0}", QuoteArgument(config.LogonPassword));
            }

            if (!string.IsNullOrEmpty(config.SncName))
            {
                CmdLineBuilder.AppendFormat(@" -snc_name={0}", QuoteArgument(config.SncName));
                 // The SNC quality of protection is only passed together with an SNC name.
                 if (!string.IsNullOrEmpty(config.SncOptions))
                     CmdLineBuilder.AppendFormat(@" -snc_qop={0}", QuoteArgument(config.SncOptions));
            }

            if (config.MaximizeGui)
                CmdLineBuilder.Append(" -max");


            // Custom connections describe the target in a -gui connection string; INI connections
            // instead point sapshcut at the INI file and name the entry with -sysname.
            if (config.IsCustomConnection)
            {
                if (!string.IsNullOrEmpty(config.CustomSID))
                    CmdLineBuilder.AppendFormat(" -sid={0}", QuoteArgument(config.CustomSID));

                StringBuilder sapLogonString = new StringBuilder();

                // The router string is prepended as it is; the server part follows as the next hop.
                if (!string.IsNullOrEmpty(config.CustomSapRouterString))
                    sapLogonString.Append(config.CustomSapRouterString);

                // Message-server form: the port is 3600 plus the system number, so "12" gives
                // /M/host/S/3612/G/group. int.Parse throws on an empty or non-numeric system
                // number, and that is not caught here. Behind a router the application server is
                // the hop /H/host/S/port with port 3200 plus the system number; without one the
                // direct form is "server sysnr", e.g. "host 00".
                if (config.CustomUseLogonGroup)
                    sapLogonString.AppendFormat(@"/M/{0}/S/{1}/G/{2}", config.CustomServer, 3600 + int.Parse(config.CustomSystemNr), config.CustomLogonGroup);
                else if (!string.IsNullOrEmpty(config.CustomSapRouterString))
                    sapLogonString.AppendFormat(@"/H/{0}/S/{1}", config.CustomServer, 3200 + int.Parse(config.CustomSystemNr));
                else
                    sapLogonString.AppendFormat("{0} {1}", config.CustomServer, config.CustomSystemNr);

                CmdLineBuilder.AppendFormat(@" -gui={0}", QuoteArgument(sapLogonString.ToString()));
            }
            else
            {
                if (!string.IsNullOrEmpty(config.SapLogonIniFile))
                    CmdLineBuilder.AppendFormat(@" -INI_FILE={0}", QuoteArgument(config.SapLogonIniFile));

                try
                {
                    // SapConnectionTag is one less than the INI Item number, so tag 0 reads Item1.
                    // The entry's "SID [server]" text is compared with the name saved in the
                    // session; a mismatch means the entry at that number now reads differently,
                    // and the user must confirm it.
                    LogonIniParser p = new LogonIniParser(config.SapLogonIniFile);
                    string sysname = p.GetSysnameFromKey(config.SapConnectionTag + 1);
                    if (sysname != config.SapLogonConnectionInternalName)
                    {
                        using FormSaplogoniniChanged frmIniChanged = new FormSaplogoniniChanged();
                        frmIniChanged.lblNameNew.Text = sysname;
                        frmIniChanged.lblNameOld.Text = config.SapLogonConnectionInternalName;

                        // Cancel aborts the launch without a process; any other result continues
                        // with the entry now at that number.
                        DialogResult rst=frmIniChanged.ShowDialog();
                        if (rst== DialogResult.Cancel)
                        {
                            return null;
                        }
                    }
                    // -sysname receives the entry's Description value, not the SID text used in
                    // the comparison.
                    CmdLineBuilder.AppendFormat(@" -sysname={0}", QuoteArgument(p.GetDescFromKey(config.SapConnectionTag + 1)));
                }
                catch (Exception ex)
                {
                    // Any failure shows the INI file, the tag and the exception message and
                    // returns null, so no process is started.
                    MessageBox.Show(String.Format("Unable handle selected session #{1} on INI_FILE={0}{2}Exception:{3}",
                        config.SapLogonIniFile, config.SapConnectionTag, Environment.NewLine, ex.Message));
                    return null;
                }
            }

            if (!string.IsNullOrEmpty(config.AutomationType))
            {
                // The automation type and command always go together; a missing command still
                // yields -cmd="" because QuoteArgument turns null into empty quotes.
                CmdLineBuilder.AppendFormat(" -type={0} -cmd={1}", QuoteArgument(config.AutomationType), QuoteArgument(config.AutomationCommand));
            }

            if (!string.IsNullOrEmpty(config.AutomationTitle))
                CmdLineBuilder.AppendFormat(@" -tit={0}", QuoteArgument(config.AutomationTitle));



            Process process = new Process();
            process.StartInfo = new ProcessStartInfo();
            // The executable comes from the installation path registered under ADDON_NAME rather
            // than from a fresh registry lookup.
            string pathName = AddOnServices.GetInstallationPath(ADDON_NAME);
            process.StartInfo.FileName = System.IO.Path.Combine(pathName, APPLICATION_EXECUTABLE_SAPSHORTCUT);
            process.StartInfo.Arguments = CmdLineBuilder.ToString();

            // A missing sapshcut.exe is reported and null returned instead of letting
            // Process.Start throw.
            if (!File.Exists(process.StartInfo.FileName))
            {
                MessageBox.Show(String.Format(@"Unable to find SAP Fontend Server (Application:{0})", process.StartInfo.FileName));
                return null;
            }
            process.Start();

            // The caller receives the started process; it is not waited on here.
            return process;
        }

        public override IEmbeddedSessionUserControl CreateEmbeddedFrame(string parameters)
        {
            // SupportEmbedded is false, so this only reports that embedding is unavailable and
            // returns null.
            MessageBox.Show("Not yet supported!");
            return null;
        }

        public override void AfterClose(string parameters)
        {
            base.AfterClose(parameters);
        }

        public override SessionAddOnConnectionCategory ConnectionCategory
        {
            get { return SessionAddOnConnectionCategory.Websites; }
        }

        public override bool SupportPreConnect
        {
            get
            {
                return false;
            }
        }
    }
}
