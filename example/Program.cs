/*
 * A Windows Forms window that hosts the SAP GUI add-on, the saplogon.ini importer and the NIPing
 * tool, and drives them from a row of buttons. Sessions live only in the list view, and each row's
 * Tag holds its ISession. A session's add-on data is an XML string stored under
 * "AddOn/Properties". SapGuiXml reads that string, EditSession writes it back, and Edit and Open
 * do nothing for a session that lacks it. Every button acts on the currently selected row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using RemoteDesktopManager.AddOn;
using www.brinelin.de;
using www.brinelin.de.SAPGuiAddOn;

namespace SAPGuiAddOn.Example
{
    /// <summary>
    /// Example host: does the host program's part for the three add-ons (creates them, keeps the
    /// sessions in memory and calls the add-ons from its buttons) and nothing more.
    /// </summary>
    class MainForm : Form
    {
        // The SAP GUI add-on comes first: it registers the installation path that NIPing checks.
        readonly www.brinelin.de.SAPGuiAddOn.SAPGuiAddOn sapGui = new www.brinelin.de.SAPGuiAddOn.SAPGuiAddOn();
        readonly SapGuiImporter importer = new SapGuiImporter();
        readonly SapNipingAddOn niping = new SapNipingAddOn();
        /// <summary>
        /// Single selection lets Selected read only the first selected item.
        /// </summary>
        readonly ListView sessions = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
        readonly TextBox details = new TextBox { Dock = DockStyle.Bottom, Height = 150, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }

        MainForm()
        {
            Text = "SAP GUI add-ons";
            ClientSize = new System.Drawing.Size(700, 450);
            sessions.Columns.Add("Name", 300);
            sessions.Columns.Add("Kind", 120);
            sessions.Columns.Add("Host", 250);
            // Changing the selection refreshes the details box below the list.
            sessions.SelectedIndexChanged += (s, e) => ShowDetails();
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            AddButton(buttons, "New SAP GUI session", () => NewSession());
            AddButton(buttons, "Edit", () => Edit(Selected));
            AddButton(buttons, "Open", () => Open(Selected));
            AddButton(buttons, "Import from saplogon.ini", () => Import());
            AddButton(buttons, niping.MenuText, () => Niping(Selected));
            // The Fill list is added first, so WinForms docks it last, into the space left by the
            // top button panel and the bottom text box.
            Controls.Add(sessions);
            Controls.Add(details);
            Controls.Add(buttons);
        }

        static void AddButton(Control panel, string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => action();
            panel.Controls.Add(button);
        }

        ISession Selected
        {
            // Returns null when no row is selected; Edit, Open and Niping each accept null and
            // then do nothing.
            get { return sessions.SelectedItems.Count == 0 ? null : (ISession)sessions.SelectedItems[0].Tag; }
        }

        static string SapGuiXml(ISession session)
        {
            object xml;
            // Returns null for a null session or a missing key, so callers can use null to mean
            // the session has no add-on data.
            return session != null && session.Properties.TryGetValue("AddOn/Properties", out xml) ? (string)xml : null;
        }

        void AddToList(ISession session)
        {
            // Sub-items follow the column order Name, Kind, Host, which Edit relies on when it
            // updates indexes 0 and 2.
            sessions.Items.Add(new ListViewItem(new[] { session.Name, session.Kind.ToString(), session.Host }) { Tag = session });
            object children;
            // Children are added recursively right after their parent, so a session tree is shown
            // flattened in depth-first order.
            if (session.Properties.TryGetValue("Children/Connection", out children))
                foreach (ISession child in (ISession[])children)
                    AddToList(child);
        }

        void ShowDetails()
        {
            ISession session = Selected;
            if (session == null)
                return;
            // Child-session arrays are shown as comma-separated names, and multi-line values are
            // split into separate lines. For example, two children A and B give the line
            // "Children/Connection: A, B".
            details.Lines = new[] { "Kind: " + session.Kind, "Host: " + session.Host, "Group: " + session.Group, "Description: " + session.Description }
                .Concat(session.Properties.Select(p => p.Key + ": " + (p.Value is ISession[] ? string.Join(", ", ((ISession[])p.Value).Select(c => c.Name)) : p.Value)))
                .SelectMany(line => line.Split('\n')).ToArray();
        }

        void NewSession()
        {
            // The session starts with an empty name and host and is listed only if the editor is
            // confirmed with OK.
            ISession session = AddOnServices.CreateSession("", "", ConnectionKind.CUSTOM);
            if (EditSession(session, SessionAddOnEditMode.Add))
                AddToList(session);
        }

        void Edit(ISession session)
        {
            // Only sessions that already carry add-on XML are editable, and a null selection also
            // fails this check.
            if (SapGuiXml(session) != null && EditSession(session, SessionAddOnEditMode.Edit))
            {
                // The Kind column is left unchanged because editing does not change session.Kind.
                sessions.SelectedItems[0].SubItems[0].Text = session.Name;
                sessions.SelectedItems[0].SubItems[2].Text = session.Host;
                ShowDetails();
            }
        }

        /// <summary>
        /// Shows the add-on's editor; OK saves only when the editor says it can.
        /// </summary>
        bool EditSession(ISession session, SessionAddOnEditMode mode)
        {
            ISessionEditorUserControl editor = sapGui.CreateEditor();
            using (var dialog = new Form { Text = sapGui.Name, StartPosition = FormStartPosition.CenterParent })
            {
                var control = (Control)editor;
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
                // The button has no DialogResult of its own, so the dialog stays open until the
                // editor reports that its input can be saved.
                ok.Click += (s, e) => { if (editor.CanSaveFromControls()) dialog.DialogResult = DialogResult.OK; };
                control.Dock = DockStyle.Top;
                // Sizes the dialog to fit the editor plus the OK button docked beneath it.
                dialog.ClientSize = control.Size + new System.Drawing.Size(0, ok.Height);
                dialog.Controls.Add(control);
                dialog.Controls.Add(ok);
                // For a new session the XML is null, and the mode tells the editor it is adding a
                // session.
                editor.LoadInControls(SapGuiXml(session), mode);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return false;
                // The XML is saved first because the host is then derived from that saved XML.
                string xml = editor.SaveFromControls();
                session.SetProperty("AddOn", "Properties", xml);
                session.Name = editor.DefaultName;
                session.Host = sapGui.GetHost(xml);
                return true;
            }
        }

        void Open(ISession session)
        {
            string xml = SapGuiXml(session);
            if (xml != null)
                sapGui.ConnectExternal(xml);
        }

        void Import()
        {
            ImportItem[] items = importer.ListItem();
            // A null list means there is nothing to offer, so no dialog opens.
            if (items == null)
                return;
            using (var dialog = new Form { Text = importer.MenuText, ClientSize = new System.Drawing.Size(400, 300), StartPosition = FormStartPosition.CenterParent })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = "Name" };
                list.Items.AddRange(items.Where(i => i != null).ToArray());
                // Setting DialogResult on the button makes a click close the dialog with OK.
                var ok = new Button { Text = "Import", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialog.Controls.Add(list);
                dialog.Controls.Add(ok);
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // Only checked items are imported, and an empty selection still reaches Import as
                // an empty array.
                ImportItem[] picked = list.CheckedItems.Cast<ImportItem>().ToArray();
                ISession[] imported = importer.Import("Imported", picked);
                if (imported != null)
                    foreach (ISession session in imported)
                        AddToList(session);
            }
        }

        void Niping(ISession session)
        {
            // A null result, or no selection, means no NIPing window is shown.
            ToolExecuteResult result = session == null ? null : niping.Execute(session);
            if (result != null)
                result.Form.ShowDialog(this);
        }
    }
}
