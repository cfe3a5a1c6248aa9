/*
 * Runs SapGuiImporter as the host does. ListItem asks for a saplogon.ini through a file dialog,
 * answered by ChooseFile, and lists one item per entry. Import then shows
 * FormSapLogonImportExtender, answered by Options, and builds sessions from the chosen options.
 * Each SAP session stores its SAPGuiConfiguration XML under AddOn/Properties, and its related
 * sessions (management console, OS access, NetWeaver Administrator) as an array under
 * Children/Connection. Ports in the expected URLs are built from the entry's two-digit system
 * number.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RemoteDesktopManager.AddOn;
using www.brinelin.de;
using www.brinelin.de.SAPGuiAddOn;
using Xunit;
using static SAPGuiAddOn.Tests.TestHelpers;

namespace SAPGuiAddOn.Tests
{
    public class SapGuiImporterTests
    {
        /// <summary>
        /// Answers the options dialog with the choices and OK, and closes any message box.
        /// </summary>
        static System.Action<Form> Options(System.Action<FormSapLogonImportExtender> choose)
        {
            // Message boxes are closed unanswered; only the options dialog gets the choices and is
            // confirmed through its AcceptButton, which lets Import go on.
            return f =>
            {
                var options = f as FormSapLogonImportExtender;
                if (options == null)
                {
                    f.Close();
                    return;
                }
                choose(options);
                options.AcceptButton.PerformClick();
            };
        }

        static string Property(ISession session, string key)
        {
            // Keys are section and name joined with '/'; a missing key throws KeyNotFoundException
            // and fails the test.
            return (string)session.Properties[key];
        }

        [Fact]
        public void ImportsSaplogonIniEntriesWithTheirRelatedSessions()
        {
            string ini = LogonIniParserTests.WriteIni();
            var importer = new SapGuiImporter();
            List<string> dialogs;
            // Item names come from the Description section, in item order.
            ImportItem[] items = Answering(f => ChooseFile(f, ini), importer.ListItem, out dialogs);
            Assert.Equal(new[] { "Production P11", "Development D12" }, items.Select(i => i.Name));

            ISession[] sessions = Answering(Options(options =>
            {
                options.tbLogonClient.Text = "100";
                options.cbRdmEnterprise.Checked = options.cbMc.Checked = options.cbJ2eeHttps.Checked = true;
                options.cbOsAccess.Checked = options.cbOsSshSidadm.Checked = true;
                // The OS program is picked while its combo box has focus, and focus then moves on,
                // as when a user picks it.
                options.cbxOsProgram.Focus();
                options.cbxOsProgram.SelectedItem = "telnet with Putty";
                options.tbOsDescription.Focus();
                options.cbJ2eeAccess.Checked = options.cbJ2eeOnlyDirectLinks.Checked = options.cbJ2eeNwa.Checked = true;
            }), () => importer.Import("Imported", items), out dialogs);

            Assert.Equal(new[] { "Production P11", "Development D12" }, sessions.Select(s => s.Name));
            var gui = SAPGuiConfiguration.FromXml(Property(sessions[1], "AddOn/Properties"));
            // The tag is a zero-based position: Development D12 is Item2 in the ini.
            Assert.Equal(1, gui.SapConnectionTag);
            Assert.Equal(ini, gui.SapLogonIniFile);
            // The stored name joins MSSysName and Server, not the EntryKey text D12 [devhost].
            Assert.Equal("D12 [localhost]", gui.SapLogonConnectionInternalName);
            Assert.Equal("100", gui.LogonClient);

            var children = (ISession[])sessions[0].Properties["Children/Connection"];
            // Each child's name starts with the parent's description; the OS child's user is the
            // SID in lowercase followed by adm.
            Assert.Equal(new[] { "Production P11 SAP Management Console", "Production P11 with p11adm", "Production P11 - Netwaver Administrator" }, children.Select(c => c.Name));
            // With the https option, 50514 is 5, then system number 05, then 14, on the pingable
            // host.
            Assert.Equal("https://msgsrv.example:50514", Property(children[0], "WebBrowserUrl"));
            Assert.Equal(ConnectionKind.PUTTY, children[1].Kind);
            // The PuTTY child connects to the message server, the pingable host of this
            // load-balanced entry.
            Assert.Equal("msgsrv.example", children[1].Host);
            Assert.Equal("Telnet", Property(children[1], "Putty/ProtocolType"));
            Assert.Equal("23", Property(children[1], "Putty/Port"));
            // 50501 is 5, then system number 05, then 01, followed by the nwa path.
            Assert.Equal("https://msgsrv.example:50501/nwa", Property(children[2], "WebBrowserUrl"));
            // Entry 2's system number 12 gives port 51214 on its own server.
            Assert.Equal("https://localhost:51214", Property(((ISession[])sessions[1].Properties["Children/Connection"])[0], "WebBrowserUrl"));
        }

        [Fact]
        public void ImportsOnlyWhatTheOptionsAskFor()
        {
            string ini = LogonIniParserTests.WriteIni();
            var importer = new SapGuiImporter();
            var items = new[] { new ImportItem(ini, "Development D12", "D12 on Host localhost", "1") };
            List<string> dialogs;

            // Cancelling the options dialog gives null.
            Assert.Null(Answering(f => f.CancelButton.PerformClick(), () => importer.Import("Imported", items), out dialogs));
            // Called without Answering, so an empty item list must give null without showing any
            // dialog.
            Assert.Null(importer.Import("Imported", new ImportItem[0]));

            // Skipping the SAP sessions with no related session chosen gives an empty array; the
            // two dialogs are the options dialog and one more.
            Assert.Empty(Answering(Options(options => options.cbSkipSapSessionImport.Checked = true), () => importer.Import("Imported", items), out dialogs));
            Assert.Equal(2, dialogs.Count);

            ISession[] sessions = Answering(Options(options => options.cbSkipSapSessionImport.Checked = options.cbMc.Checked = true), () => importer.Import("Imported", items), out dialogs);
            // With only the management console chosen and no https option, the console comes back
            // alone, over http, on port 5, then 12, then 13.
            Assert.Equal("http://localhost:51213", Property(sessions.Single(), "WebBrowserUrl"));
            Assert.Equal(ConnectionKind.EMBEDDEDBROWSER, sessions[0].Kind);
        }
    }
}
