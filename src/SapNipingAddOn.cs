/*
 * Adds a session tool that runs niping against the selected session's host and shows the command
 * and its full output in a frmNiping form. Execute first requires the SAP GUI installation path to
 * be configured. It then locates niping.exe under the registry's SAPDestDir and runs it hidden
 * with both output streams redirected. The filled form is handed back as the tool result.
 */
using System;
using System.Drawing;
using System.Text;
using RemoteDesktopManager.AddOn;
using System.Reflection;
using www.brinelin.de.SAPGuiNiPing;

namespace www.brinelin.de
{
        public class SapNipingAddOn : BaseSessionToolAddOn
        {
            /// <summary>
            /// Uses the SAP GUI add-on's name so the installation check refers to the same
            /// registered SAP GUI installation.
            /// </summary>
            private const string APPLICATION_NAME = SAPGuiAddOn.SAPGuiAddOn.ADDON_NAME;
            public override string AddOnDescription
            {
                get { return "SAP NIPing AddOn"; }
            }

            public override Guid AddOnID
            {
                get { return new Guid("{3230038c-ff09-4191-aca1-2b404a100f4c}"); }
            }

            public override string AddOnVersion
            {
                get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
            }

            static string SAPGUI_INSTREGKEY = @"HKEY_LOCAL_MACHINE\SOFTWARE\SAP\SAP Shared";
            /// <summary>
            /// Returns the SAPDestDir registry value: null when the key or value is absent, and the
            /// empty string when the lookup throws.
            /// </summary>
            public string GetSAPGUIPath()
            {
                string _sapGUIPath = string.Empty;

                try
                {
                    _sapGUIPath = (string)Microsoft.Win32.Registry.GetValue(SAPGUI_INSTREGKEY, "SAPDestDir", null);
                }
                catch (Exception)
                { }

                return _sapGUIPath;
            }

            /// <summary>
            /// Same quoting as in SAPGuiAddOn: backslashes are doubled only before a quote or the
            /// closing quote, so a host such as a"b is passed as "a\"b".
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

            public override ToolExecuteResult Execute(ISession session)
            {
                // When this check fails, the tool returns null before creating the form.
                if (!AddOnServices.EnsureConfiguredInstallationPath(APPLICATION_NAME))
                {
                    return null;
                }

                frmNiping niPing = new frmNiping();
                string sapGUIPath = GetSAPGUIPath();

                System.Diagnostics.Process niPingProcess;

                System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
                startInfo.FileName = sapGUIPath + @"\SAPgui\niping.exe";
                // The session's host is quoted so it stays a single argument after -v -H, even
                // with spaces or quotes in it.
                startInfo.Arguments = "-v -H " + QuoteArgument(session.Host);
                // Redirection requires UseShellExecute to be false; CreateNoWindow hides the
                // console because the output is shown in the form instead.
                startInfo.RedirectStandardOutput = true;
                startInfo.RedirectStandardError = true;
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true;

                // The form first shows the exact command and arguments used. A missing executable
                // (no SAPDestDir, or no niping in the SAP GUI folder) shows a message and no form.
                niPing.AddString = "Using command:\"" + startInfo.FileName + "\" with Argument:" + startInfo.Arguments;
                if (!System.IO.File.Exists(startInfo.FileName))
                {
                    System.Windows.Forms.MessageBox.Show(String.Format(@"Unable to find niping (Application:{0})", startInfo.FileName));
                    niPing.Dispose();
                    return null;
                }
                niPingProcess = System.Diagnostics.Process.Start(startInfo);
                // stderr is read in the background while stdout is read here, so neither pipe can
                // fill up and stop niping.
                var strErrorRead = niPingProcess.StandardError.ReadToEndAsync();
                string str = niPingProcess.StandardOutput.ReadToEnd();
                string strError = strErrorRead.Result;

                // Standard output is added before standard error, so the form shows them in that
                // order, not interleaved as they were produced.
                niPing.AddString=str;
                niPing.AddString=strError;

                // Both streams have reached their end here, so this waits at most one second for
                // the exit before disposing; a process still running is not stopped.
                niPingProcess.WaitForExit(1000);
                niPingProcess.Dispose();

                // The form is not shown here; it is handed to the host inside the result.
                ToolExecuteResult result = new ToolExecuteResult(niPing);

                return result;
            }

            public override Image LargeImage
            {
                get { return www.brinelin.de.Properties.Resources.SAPLogonLarge; }
            }

            public override string Name
            {
                get { return @"SAP GUI AddOn - NIPing"; }
            }

            public override Image SmallImage
            {
                get { return www.brinelin.de.Properties.Resources.SAPGuiIconSmall; }
            }

            public override string MenuText
            {
                get { return "SAP NIPing"; }
            }

            public bool isEnabled(ISession session)
            {
                return true;
            }
        }

}
