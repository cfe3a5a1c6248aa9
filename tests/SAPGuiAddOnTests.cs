/*
 * Drives the SAP GUI session add-on the way the host does. Editor builds the editor from
 * CreateEditor and places it in a shown window, the tests fill its controls, found by name, and
 * read the saved XML back with SAPGuiConfiguration. Open calls ConnectExternal inside Answering,
 * which answers each dialog and records its title, and turns the started process's standard output
 * into the argument list. Installation paths are static state shared by every add-on instance, so
 * a test that registers its own path must do so after constructing the add-on.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using RemoteDesktopManager.AddOn;
using www.brinelin.de;
using Xunit;
using static SAPGuiAddOn.Tests.TestHelpers;
using AddOn = www.brinelin.de.SAPGuiAddOn.SAPGuiAddOn;

namespace SAPGuiAddOn.Tests
{
    public class SAPGuiAddOnTests
    {
        /// <summary>
        /// The editor as the host shows it: in a window, loaded with the session's XML.
        /// </summary>
        static ISessionEditorUserControl Editor(string xml, SessionAddOnEditMode mode)
        {
            // CreateEditor's result is both the editor interface and a Control; it is placed in a
            // shown window before LoadInControls runs, and that window stays open for the rest of
            // the test.
            ISessionEditorUserControl editor = new AddOn().CreateEditor();
            var window = new Form();
            window.Controls.Add((Control)editor);
            window.Show();
            editor.LoadInControls(xml, mode);
            return editor;
        }

        /// <summary>
        /// Opens the session and waits for the sapshcut stand-in; gives the arguments it got and
        /// the titles of the dialogs shown, each answered with the answer.
        /// </summary>
        static string[] Open(string xml, System.Action<Form> answer, out List<string> dialogs)
        {
            List<string> titles = null;
            // When ConnectExternal starts nothing it returns null, WaitForExit is skipped and the
            // output is empty, so Open gives an empty array; the tests expecting no start rely on
            // this.
            string output = StandardOutputOf(() => Answering(answer, () => new AddOn().ConnectExternal(xml), out titles)?.WaitForExit());
            dialogs = titles;
            // Blank pieces, such as the one after the last newline, are dropped.
            return output.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void RegistersTheSapLogonInstallationAndGivesTheHost()
        {
            var addOn = new AddOn();
            // The test needs SAP GUI's SAPDestDir registry value on the machine.
            string sapDestDir = (string)Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\SAP\SAP Shared", "SAPDestDir", null);

            // Constructing the add-on registers its installation path, SAPDestDir joined with
            // SAPgui, under ADDON_NAME.
            Assert.Equal(Path.Combine(sapDestDir, "SAPgui"), AddOnServices.GetInstallationPath(AddOn.ADDON_NAME));
            Assert.True(AddOnServices.EnsureConfiguredInstallationPath(AddOn.ADDON_NAME));
            Assert.NotNull(addOn.SmallImage);
            // For a custom connection the host is the custom server; otherwise it is the SAP
            // connection name, even when a custom server is set.
            Assert.Equal("h1", addOn.GetHost(new SAPGuiConfiguration { IsCustomConnection = true, CustomServer = "h1", SapConnectionName = "P11" }.ToXml()));
            Assert.Equal("P11", addOn.GetHost(new SAPGuiConfiguration { CustomServer = "h1", SapConnectionName = "P11" }.ToXml()));
        }

        [Fact]
        public void EditorSavesACustomConnectionThatLoadsBackUnchanged()
        {
            var editor = Editor(null, SessionAddOnEditMode.Add);
            var controls = (Control)editor;
            Find<TextBox>(controls, "tbCustomServer").Text = "h1";
            Find<TextBox>(controls, "tbCustomSID").Text = "ABC";
            Find<TextBox>(controls, "tbCustomSystemNo").Text = "12";
            Find<CheckBox>(controls, "cbxCustomUseLoadBalancing").Checked = true;
            Find<TextBox>(controls, "tbCustomLogonGroup").Text = "PUBLIC";
            Find<TextBox>(controls, "tbLogonUsername").Text = "user1";
            Find<TextBox>(controls, "tbLogonPassword").Text = "pw";
            Find<ComboBox>(controls, "cbxLogonTracelevel").SelectedItem = "3";
            Find<ComboBox>(controls, "cbxAutomationType").SelectedIndex = 0;
            Find<TextBox>(controls, "tbSncName").Text = "p:CN=ABC";

            Assert.True(editor.CanSaveFromControls());
            // The default name is the SID, the logon group in brackets, then the server.
            Assert.Equal("ABC [PUBLIC] on h1", editor.DefaultName);
            var saved = SAPGuiConfiguration.FromXml(editor.SaveFromControls());
            // The saved XML goes through a second editor in Edit mode, so loading and saving must
            // both keep every field.
            var again = SAPGuiConfiguration.FromXml(Editor(saved.ToXml(), SessionAddOnEditMode.Edit).SaveFromControls());

            Assert.True(again.IsCustomConnection);
            Assert.Equal("pw", again.LogonPassword);
            Assert.Equal("3", again.LogonTracelevel);
            // Each save encrypts with a fresh random IV, so the encrypted passwords differ and are
            // cleared before the rest is compared.
            saved.EncryptedPassword = again.EncryptedPassword = null;
            Assert.Equal(saved.ToXml(), again.ToXml());
        }

        [Fact]
        public void EditorCopiesAnIniEntryIntoACustomConnection()
        {
            var controls = (Control)Editor(null, SessionAddOnEditMode.Add);
            string ini = LogonIniParserTests.WriteIni();
            List<string> messages;
            // Typed key by key: the path is read once it names the file, with no message before.
            Answering(f => f.Close(), () => { for (int n = 1; n <= ini.Length; n++) Find<TextBox>(controls, "tbConnectionIniFile").Text = ini.Substring(0, n); return 0; }, out messages);
            Assert.Empty(messages);
            // Index 0 is the first ini entry, P11.
            Find<ComboBox>(controls, "cbxConnection").SelectedIndex = 0;
            Find<Button>(controls, "btnIniToCust").PerformClick();

            var editor = (ISessionEditorUserControl)controls;
            // The server copied is the message server, since the entry's Server value is the logon
            // group PUBLIC.
            Assert.Equal("P11 [PUBLIC] on msgsrv.example", editor.DefaultName);
            string xml = editor.SaveFromControls();
            var cfg = SAPGuiConfiguration.FromXml(xml);
            Assert.True(cfg.IsCustomConnection);
            // The system number is copied as the ini holds it, 5, not padded to 05.
            Assert.Equal("5", cfg.CustomSystemNr);
            Assert.Equal("/H/saprouter/S/3299", cfg.CustomSapRouterString);
            // Set from the entry's LowSpeedConnection value 1.
            Assert.True(cfg.CustomWAN);
            Assert.Equal("p:CN=P11, O=Example", cfg.SncName);

            // Editing it again keeps it a custom connection, with the ini selection it had.
            Assert.Equal(xml, Editor(xml, SessionAddOnEditMode.Edit).SaveFromControls());
        }

        [Fact]
        public void EditorRefusesToSaveIncompleteConnections()
        {
            List<string> messages;
            var editor = Editor(null, SessionAddOnEditMode.Add);
            var controls = (Control)editor;
            Find<CheckBox>(controls, "cbxCustomConnection").Checked = true;
            // A custom connection with no server is refused with a message.
            Assert.False(Answering(f => f.Close(), editor.CanSaveFromControls, out messages));
            Find<TextBox>(controls, "tbCustomServer").Text = "h1";
            Find<CheckBox>(controls, "cbxCustomUseLoadBalancing").Checked = true;
            // Load balancing with no logon group is refused as well.
            Assert.False(Answering(f => f.Close(), editor.CanSaveFromControls, out messages));
            Find<CheckBox>(controls, "cbxCustomUseLoadBalancing").Checked = false;
            Assert.True(editor.CanSaveFromControls());
            Find<CheckBox>(controls, "cbxCustomConnection").Checked = false;
            // With neither a custom connection nor an ini entry picked, saving is refused with
            // exactly one message.
            Assert.False(Answering(f => f.Close(), editor.CanSaveFromControls, out messages));
            Assert.Single(messages);

            // Editing a custom session may keep an empty server.
            editor = Editor(new SAPGuiConfiguration { IsCustomConnection = true }.ToXml(), SessionAddOnEditMode.Edit);
            // Unlike Add mode, Edit mode accepts a custom connection with an empty server.
            Assert.True(editor.CanSaveFromControls());
        }

        [Fact]
        public void OpensCustomConnectionsBehindARouter()
        {
            var cfg = new SAPGuiConfiguration
            {
                IsCustomConnection = true, CustomServer = "h1", CustomSID = "ABC", CustomSystemNr = "12",
                CustomUseLogonGroup = true, CustomLogonGroup = "PUBLIC", CustomSapRouterString = "/H/saprouter/S/3299",
                LogonClient = "100", LogonLanguage = "default", LogonUserName = "user1", LogonPassword = "p w", MaximizeGui = true
            };
            List<string> dialogs;

            // Arguments come in this order; the language value default adds no argument, and the
            // password with a space stays one argument. With a logon group the route ends at the
            // message server /M/h1 on port 36 followed by system number 12, then /G/PUBLIC.
            Assert.Equal(new[] { "-client=100", "-user=user1", "-pw=p w", "-max", "-sid=ABC", "-gui=/H/saprouter/S/3299/M/h1/S/3612/G/PUBLIC" },
                Open(cfg.ToXml(), f => f.Close(), out dialogs));
            Assert.Empty(dialogs);

            cfg.CustomUseLogonGroup = false;
            cfg.CustomSystemNr = "30";
            // Without a logon group the route names the application server /H/h1 on port 32
            // followed by system number 30, giving 3230.
            Assert.Contains("-gui=/H/saprouter/S/3299/H/h1/S/3230", Open(cfg.ToXml(), f => f.Close(), out dialogs));
            cfg.CustomSapRouterString = null;
            // With no router string, the gui argument is only the server and the system number.
            Assert.Contains("-gui=h1 30", Open(cfg.ToXml(), f => f.Close(), out dialogs));
        }

        [Fact]
        public void OpensTheSaplogonIniEntryPickedInTheEditor()
        {
            string ini = LogonIniParserTests.WriteIni();
            var editor = Editor(null, SessionAddOnEditMode.Add);
            var iniFile = Find<TextBox>((Control)editor, "tbConnectionIniFile");
            iniFile.Text = ini;
            var connection = Find<ComboBox>((Control)editor, "cbxConnection");
            // The entry is picked while the combo box has focus, and focus then moves back to the
            // file box, as when a user picks it.
            connection.Focus();
            connection.SelectedIndex = 1;
            iniFile.Focus();
            Assert.True(editor.CanSaveFromControls());
            string xml = editor.SaveFromControls();
            List<string> dialogs;

            // For an ini session the host is the entry's description.
            Assert.Equal("Development D12", new AddOn().GetHost(xml));
            // An ini session passes the file and the entry description, with no server details.
            Assert.Equal(new[] { "-INI_FILE=" + ini, "-sysname=Development D12" }, Open(xml, f => f.Close(), out dialogs));
            Assert.Empty(dialogs);

            // A session whose entry is no longer in the ini still loads into the editor.
            editor = Editor(new SAPGuiConfiguration { SapLogonIniFile = ini, SapConnectionTag = 5 }.ToXml(), SessionAddOnEditMode.Edit);
            // Tag 5 lies beyond the file's two entries; saving still keeps the ini path.
            Assert.Equal(ini, SAPGuiConfiguration.FromXml(editor.SaveFromControls()).SapLogonIniFile);
        }

        [Fact]
        public void AsksWhenTheIniEntryAtThatPositionChanged()
        {
            // Tag 1 is the second entry, whose stored name D12 [oldhost] no longer matches the D12
            // [localhost] that the ini now gives.
            string xml = new SAPGuiConfiguration { SapLogonIniFile = LogonIniParserTests.WriteIni(), SapConnectionTag = 1, SapLogonConnectionInternalName = "D12 [oldhost]" }.ToXml();
            string shownNew = null;
            List<string> dialogs;

            // Cancelling the mismatch dialog starts nothing.
            Assert.Empty(Open(xml, f => { shownNew = f.Controls["lblNameNew"].Text; f.DialogResult = DialogResult.Cancel; }, out dialogs));
            Assert.Equal(new[] { "Saplogon.ini differs to stored Session entry" }, dialogs);
            // The dialog shows the name rebuilt from the current ini.
            Assert.Equal("D12 [localhost]", shownNew);
            // Ignoring the mismatch opens the entry that is now at that position.
            Assert.Contains("-sysname=Development D12", Open(xml, f => f.DialogResult = DialogResult.Ignore, out dialogs));
        }

        [Fact]
        public void StartsNothingWhenTheIniOrSapshcutIsMissing()
        {
            List<string> dialogs;
            // A missing ini file gives one dialog and starts nothing.
            Assert.Empty(Open(new SAPGuiConfiguration { SapLogonIniFile = "/nonexistent/saplogon.ini" }.ToXml(), f => f.Close(), out dialogs));
            Assert.Single(dialogs);

            var addOn = new AddOn();
            // Registered after the add-on is created, so it replaces the path registered then; the
            // temp folder is expected to hold no sapshcut.exe.
            AddOnServices.RegisterInstallationPath("", AddOn.ADDON_NAME, Path.GetTempPath(), new[] { "sapshcut.exe" }, "", "", "", null, null);
            Process started = Answering(f => f.Close(), () => addOn.ConnectExternal(new SAPGuiConfiguration { IsCustomConnection = true, CustomServer = "h1", CustomSystemNr = "00" }.ToXml()), out dialogs);
            // With the program missing, ConnectExternal gives null and shows one dialog.
            Assert.Null(started);
            Assert.Single(dialogs);
        }
    }
}
