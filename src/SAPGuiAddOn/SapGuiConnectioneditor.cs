/*
 * Edits one stored connection session: it fills its tabs from an XML configuration, lets the user
 * either pick an entry from a logon ini file or type the server details by hand, and turns the
 * controls back into XML. LoadInControls sets every field from SAPGuiConfiguration, reads the ini
 * file into the connection combo and restores the saved index. CanSaveFromControls checks the
 * required fields, and then SaveFromControls copies every field into a new configuration. Two
 * hidden text boxes carry the combo index and the entry's internal name from the selection handler
 * to saving. The custom-connection checkbox is disabled, so only code changes it: typing a server
 * with no ini path, picking a combo entry, copying an ini entry, or loading the saved flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RemoteDesktopManager.AddOn;
using System.Collections;
using System.Diagnostics;
using www.brinelin.de.Properties;

namespace www.brinelin.de.SAPGuiAddOn
{
    public class SapGuiConnectioneditor : UserControl, ISessionEditorUserControl
    {
        /// <summary>
        /// Used only to choose the file dialog's starting folder when no ini path has been entered
        /// yet.
        /// </summary>
        string defaultLogonInifile = @"c:\windows\saplogon.ini";
        IContainer components;
        /// <summary>
        /// Set only by LoadInControls after it reads the ini file. tbConnectionIniFile_TextChanged
        /// compares the new path against it to skip a second read. It starts empty, so the first
        /// existing path that is assigned is always read.
        /// </summary>
        string currentIniFile = String.Empty;
        /// <summary>
        /// Holds one section description per ini connection, in section order, and is bound as the
        /// combo's data source. A new list is built on each successful read.
        /// </summary>
        ArrayList cbxList;
        /// <summary>
        /// Edit mode passed in by LoadInControls. CanSaveFromControls demands a server name for
        /// custom connections only in Add mode.
        /// </summary>
        SessionAddOnEditMode fMode;

        System.Windows.Forms.ToolTip toolTipConnEditor;
        System.Windows.Forms.TabControl tc1;
        System.Windows.Forms.TabPage tabAdvanced;
        System.Windows.Forms.Panel panelLogon;
        System.Windows.Forms.TabPage tabAutomation;
        System.Windows.Forms.TabPage tabCustomConnection;
        System.Windows.Forms.MaskedTextBox tbLogonClient;
        System.Windows.Forms.TextBox tbLogonPassword;
        System.Windows.Forms.TextBox tbLogonUsername;
        System.Windows.Forms.Label lblLogonClient;
        System.Windows.Forms.Label lblLogonPwd;
        System.Windows.Forms.Label lblUser;
        System.Windows.Forms.Label lblLanguage;
        System.Windows.Forms.Panel panelAutomation;
        System.Windows.Forms.Panel panelCustomConnection;
        System.Windows.Forms.ComboBox cbxAutomationType;
        System.Windows.Forms.Label lblAutomationType;
        System.Windows.Forms.Label lblAutomationTitle;
        System.Windows.Forms.TextBox tbAutomationCommand;
        System.Windows.Forms.Label lblAutomationCmd;
        System.Windows.Forms.ComboBox cbxLogonTracelevel;
        System.Windows.Forms.Label lblTracelevel;
        System.Windows.Forms.TextBox tbAutomationTitle;
        System.Windows.Forms.CheckBox cbxLogonMaxgui;
        System.Windows.Forms.TabPage tabSNC;
        System.Windows.Forms.Panel panelSNC;
        System.Windows.Forms.TextBox tbSncOptions;
        System.Windows.Forms.TextBox tbSncName;
        System.Windows.Forms.Label lblSncOptions;
        System.Windows.Forms.Label lblSncName;
        System.Windows.Forms.LinkLabel linkLabelSncNote;
        System.Windows.Forms.Label lblCustomSid;
        System.Windows.Forms.Label lblCustomSapRouter;
        System.Windows.Forms.Label lblCustomSystemNo;
        System.Windows.Forms.Label lblCustomServer;
        System.Windows.Forms.TextBox tbCustomSapRouter;
        System.Windows.Forms.TextBox tbCustomSystemNo;
        System.Windows.Forms.TextBox tbCustomServer;
        System.Windows.Forms.TextBox tbCustomSID;
        System.Windows.Forms.TabPage tabConnection;
        System.Windows.Forms.PictureBox pbLogo;
        System.Windows.Forms.ComboBox cbxConnection;
        System.Windows.Forms.Label lblSapConnection;
        System.Windows.Forms.Button btnSelectIniFile;
        System.Windows.Forms.Label lblSapIniFile;
        System.Windows.Forms.PictureBox pbLogoCC;
        System.Windows.Forms.ComboBox cbxLoginLanguage;
        /// <summary>
        /// Hidden and disabled. It holds the zero-based combo index as text, which is parsed on
        /// save and must be an integer for ini connections to pass CanSaveFromControls.
        /// </summary>
        System.Windows.Forms.TextBox tbConnectionTag;
        System.Windows.Forms.GroupBox gbCustomLogonGroup;
        System.Windows.Forms.TextBox tbCustomLogonGroup;
        System.Windows.Forms.CheckBox cbxCustomUseLoadBalancing;
        /// <summary>
        /// Checked means the session uses the typed custom fields. Cleared means it uses the
        /// selected ini entry.
        /// </summary>
        System.Windows.Forms.CheckBox cbxCustomConnection;
        System.Windows.Forms.PictureBox pbLogon;
        System.Windows.Forms.PictureBox pbAutomation;
        System.Windows.Forms.PictureBox pbSnc;
        System.Windows.Forms.TextBox tbConnectionIniFile;
        System.Windows.Forms.CheckBox cbxUseSncOverEnvironment;
        System.Windows.Forms.Button btnIniToCust;
        System.Windows.Forms.CheckBox cbxCustomWan;
        /// <summary>
        /// Hidden. It holds the internal name read from the ini file for the chosen entry and is
        /// saved as SapLogonConnectionInternalName.
        /// </summary>
        System.Windows.Forms.TextBox tbConnectionInternalName;


        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base class disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the five tabs and their controls and wires the handlers for the ini path box,
        /// file button, combo, copy button, server box, link label and connection tab. Layout stays
        /// suspended until every child is added. The trace level offers 0 to 5, and the automation
        /// type offers three fixed strings that LoadInControls selects by exact text.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (SapGuiConnectioneditor));
            this.components = new System.ComponentModel.Container();
            this.toolTipConnEditor = new System.Windows.Forms.ToolTip(this.components);
            this.tbLogonClient = new System.Windows.Forms.MaskedTextBox();
            this.lblAutomationTitle = new System.Windows.Forms.Label();
            this.cbxLogonTracelevel = new System.Windows.Forms.ComboBox();
            this.cbxLogonMaxgui = new System.Windows.Forms.CheckBox();
            this.lblSncName = new System.Windows.Forms.Label();
            this.tbSncName = new System.Windows.Forms.TextBox();
            this.tbSncOptions = new System.Windows.Forms.TextBox();
            this.tbCustomServer = new System.Windows.Forms.TextBox();
            this.tbCustomSystemNo = new System.Windows.Forms.TextBox();
            this.tbCustomSapRouter = new System.Windows.Forms.TextBox();
            this.tbCustomSID = new System.Windows.Forms.TextBox();
            this.linkLabelSncNote = new System.Windows.Forms.LinkLabel();
            this.cbxAutomationType = new System.Windows.Forms.ComboBox();
            this.tbLogonPassword = new System.Windows.Forms.TextBox();
            this.tbLogonUsername = new System.Windows.Forms.TextBox();
            this.tbAutomationTitle = new System.Windows.Forms.TextBox();
            this.tbAutomationCommand = new System.Windows.Forms.TextBox();
            this.btnSelectIniFile = new System.Windows.Forms.Button();
            this.cbxConnection = new System.Windows.Forms.ComboBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.pbLogoCC = new System.Windows.Forms.PictureBox();
            this.cbxLoginLanguage = new System.Windows.Forms.ComboBox();
            this.tbConnectionTag = new System.Windows.Forms.TextBox();
            this.tbCustomLogonGroup = new System.Windows.Forms.TextBox();
            this.cbxCustomUseLoadBalancing = new System.Windows.Forms.CheckBox();
            this.cbxCustomConnection = new System.Windows.Forms.CheckBox();
            this.pbLogon = new System.Windows.Forms.PictureBox();
            this.pbAutomation = new System.Windows.Forms.PictureBox();
            this.pbSnc = new System.Windows.Forms.PictureBox();
            this.tbConnectionIniFile = new System.Windows.Forms.TextBox();
            this.cbxUseSncOverEnvironment = new System.Windows.Forms.CheckBox();
            this.btnIniToCust = new System.Windows.Forms.Button();
            this.cbxCustomWan = new System.Windows.Forms.CheckBox();
            this.tc1 = new System.Windows.Forms.TabControl();
            this.tabConnection = new System.Windows.Forms.TabPage();
            this.tbConnectionInternalName = new System.Windows.Forms.TextBox();
            this.lblSapConnection = new System.Windows.Forms.Label();
            this.lblSapIniFile = new System.Windows.Forms.Label();
            this.tabCustomConnection = new System.Windows.Forms.TabPage();
            this.panelCustomConnection = new System.Windows.Forms.Panel();
            this.gbCustomLogonGroup = new System.Windows.Forms.GroupBox();
            this.lblCustomSid = new System.Windows.Forms.Label();
            this.lblCustomSapRouter = new System.Windows.Forms.Label();
            this.lblCustomSystemNo = new System.Windows.Forms.Label();
            this.lblCustomServer = new System.Windows.Forms.Label();
            this.tabAdvanced = new System.Windows.Forms.TabPage();
            this.panelLogon = new System.Windows.Forms.Panel();
            this.lblTracelevel = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblLogonClient = new System.Windows.Forms.Label();
            this.lblLogonPwd = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.tabAutomation = new System.Windows.Forms.TabPage();
            this.panelAutomation = new System.Windows.Forms.Panel();
            this.lblAutomationCmd = new System.Windows.Forms.Label();
            this.lblAutomationType = new System.Windows.Forms.Label();
            this.tabSNC = new System.Windows.Forms.TabPage();
            this.panelSNC = new System.Windows.Forms.Panel();
            this.lblSncOptions = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutomation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnc)).BeginInit();
            this.tc1.SuspendLayout();
            this.tabConnection.SuspendLayout();
            this.tabCustomConnection.SuspendLayout();
            this.panelCustomConnection.SuspendLayout();
            this.gbCustomLogonGroup.SuspendLayout();
            this.tabAdvanced.SuspendLayout();
            this.panelLogon.SuspendLayout();
            this.tabAutomation.SuspendLayout();
            this.panelAutomation.SuspendLayout();
            this.tabSNC.SuspendLayout();
            this.panelSNC.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbLogonClient
            // 
            this.tbLogonClient.Location = new System.Drawing.Point(122, 6);
            this.tbLogonClient.Name = "tbLogonClient";
            this.tbLogonClient.Size = new System.Drawing.Size(41, 20);
            this.tbLogonClient.TabIndex = 1;
            this.tbLogonClient.Text = "default";
            this.toolTipConnEditor.SetToolTip(this.tbLogonClient, "Client number to log in");
            // 
            // lblAutomationTitle
            // 
            this.lblAutomationTitle.AutoSize = true;
            this.lblAutomationTitle.Location = new System.Drawing.Point(70, 79);
            this.lblAutomationTitle.Name = "lblAutomationTitle";
            this.lblAutomationTitle.Size = new System.Drawing.Size(27, 13);
            this.lblAutomationTitle.TabIndex = 4;
            this.lblAutomationTitle.Text = "Title";
            this.toolTipConnEditor.SetToolTip(this.lblAutomationTitle, "(optional) title, which is shown on SAP GUI");
            // 
            // cbxLogonTracelevel
            // 
            this.cbxLogonTracelevel.FormattingEnabled = true;
            this.cbxLogonTracelevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cbxLogonTracelevel.Location = new System.Drawing.Point(276, 92);
            this.cbxLogonTracelevel.Name = "cbxLogonTracelevel";
            this.cbxLogonTracelevel.Size = new System.Drawing.Size(60, 21);
            this.cbxLogonTracelevel.TabIndex = 10;
            this.toolTipConnEditor.SetToolTip(this.cbxLogonTracelevel, "(optional) Tracelevel for diagnostics of FrontendApplication");
            // 
            // cbxLogonMaxgui
            // 
            this.cbxLogonMaxgui.AutoSize = true;
            this.cbxLogonMaxgui.Location = new System.Drawing.Point(196, 9);
            this.cbxLogonMaxgui.Name = "cbxLogonMaxgui";
            this.cbxLogonMaxgui.Size = new System.Drawing.Size(91, 17);
            this.cbxLogonMaxgui.TabIndex = 2;
            this.cbxLogonMaxgui.Text = "Maximize GUI";
            this.toolTipConnEditor.SetToolTip(this.cbxLogonMaxgui, "maximize Application after logon");
            this.cbxLogonMaxgui.UseVisualStyleBackColor = true;
            // 
            // lblSncName
            // 
            this.lblSncName.AutoSize = true;
            this.lblSncName.Location = new System.Drawing.Point(66, 30);
            this.lblSncName.Name = "lblSncName";
            this.lblSncName.Size = new System.Drawing.Size(60, 13);
            this.lblSncName.TabIndex = 1;
            this.lblSncName.Text = "SNC Name";
            this.toolTipConnEditor.SetToolTip(this.lblSncName, "SNC Options (SNC Name)");
            // 
            // tbSncName
            // 
            this.tbSncName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSncName.Location = new System.Drawing.Point(143, 30);
            this.tbSncName.Name = "tbSncName";
            this.tbSncName.Size = new System.Drawing.Size(193, 20);
            this.tbSncName.TabIndex = 2;
            this.toolTipConnEditor.SetToolTip(this.tbSncName, "SNC Name ( Connection Names)");
            // 
            // tbSncOptions
            // 
            this.tbSncOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSncOptions.Location = new System.Drawing.Point(143, 53);
            this.tbSncOptions.Name = "tbSncOptions";
            this.tbSncOptions.Size = new System.Drawing.Size(193, 20);
            this.tbSncOptions.TabIndex = 4;
            this.toolTipConnEditor.SetToolTip(this.tbSncOptions, "Additional SNC Options");
            // 
            // tbCustomServer
            // 
            this.tbCustomServer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCustomServer.Location = new System.Drawing.Point(109, 12);
            this.tbCustomServer.Name = "tbCustomServer";
            this.tbCustomServer.Size = new System.Drawing.Size(233, 20);
            this.tbCustomServer.TabIndex = 1;
            this.toolTipConnEditor.SetToolTip(this.tbCustomServer, "Hostname / Messageserver");
            this.tbCustomServer.TextChanged += new System.EventHandler(this.tbCustomServer_TextChanged);
            // 
            // tbCustomSystemNo
            // 
            this.tbCustomSystemNo.Location = new System.Drawing.Point(126, 51);
            this.tbCustomSystemNo.Name = "tbCustomSystemNo";
            this.tbCustomSystemNo.Size = new System.Drawing.Size(51, 20);
            this.tbCustomSystemNo.TabIndex = 3;
            this.toolTipConnEditor.SetToolTip(this.tbCustomSystemNo, "Systemnumber (2 Digits)");
            // 
            // tbCustomSapRouter
            // 
            this.tbCustomSapRouter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCustomSapRouter.Location = new System.Drawing.Point(146, 129);
            this.tbCustomSapRouter.Name = "tbCustomSapRouter";
            this.tbCustomSapRouter.Size = new System.Drawing.Size(196, 20);
            this.tbCustomSapRouter.TabIndex = 7;
            this.toolTipConnEditor.SetToolTip(this.tbCustomSapRouter, "(optional) SAP Routerstring \"[/H/<saprouter1>[/S/<saprouterservice1>[...]/\"");
            // 
            // tbCustomSID
            // 
            this.tbCustomSID.Location = new System.Drawing.Point(126, 90);
            this.tbCustomSID.Name = "tbCustomSID";
            this.tbCustomSID.Size = new System.Drawing.Size(51, 20);
            this.tbCustomSID.TabIndex = 5;
            this.toolTipConnEditor.SetToolTip(this.tbCustomSID, "SAP System ID, SID (3 Chars)");
            // 
            // linkLabelSncNote
            // 
            this.linkLabelSncNote.AutoSize = true;
            this.linkLabelSncNote.Location = new System.Drawing.Point(3, 76);
            this.linkLabelSncNote.Name = "linkLabelSncNote";
            this.linkLabelSncNote.Size = new System.Drawing.Size(292, 13);
            this.linkLabelSncNote.TabIndex = 5;
            this.linkLabelSncNote.TabStop = true;
            this.linkLabelSncNote.Text = "More details on SNC (Single Sign On) see SAP Note 138498";
            this.toolTipConnEditor.SetToolTip(this.linkLabelSncNote, "Opens SAP Note 138498 on SAPNet (requires SAPNet Account)");
            this.linkLabelSncNote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSncNote_LinkClicked);
            // 
            // cbxAutomationType
            // 
            this.cbxAutomationType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxAutomationType.FormattingEnabled = true;
            this.cbxAutomationType.Items.AddRange(new object[] {
            "Transaction",
            "Report",
            "System Command"});
            this.cbxAutomationType.Location = new System.Drawing.Point(112, 6);
            this.cbxAutomationType.Name = "cbxAutomationType";
            this.cbxAutomationType.Size = new System.Drawing.Size(224, 21);
            this.cbxAutomationType.TabIndex = 1;
            this.toolTipConnEditor.SetToolTip(this.cbxAutomationType, "Type for Automation on Connection");
            // 
            // tbLogonPassword
            // 
            this.tbLogonPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLogonPassword.Location = new System.Drawing.Point(122, 60);
            this.tbLogonPassword.Name = "tbLogonPassword";
            this.tbLogonPassword.Size = new System.Drawing.Size(214, 20);
            this.tbLogonPassword.TabIndex = 6;
            this.toolTipConnEditor.SetToolTip(this.tbLogonPassword, "Password");
            this.tbLogonPassword.UseSystemPasswordChar = true;
            // 
            // tbLogonUsername
            // 
            this.tbLogonUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLogonUsername.Location = new System.Drawing.Point(122, 33);
            this.tbLogonUsername.Name = "tbLogonUsername";
            this.tbLogonUsername.Size = new System.Drawing.Size(214, 20);
            this.tbLogonUsername.TabIndex = 4;
            this.toolTipConnEditor.SetToolTip(this.tbLogonUsername, "Username for Connection and specified client");
            // 
            // tbAutomationTitle
            // 
            this.tbAutomationTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAutomationTitle.Location = new System.Drawing.Point(112, 76);
            this.tbAutomationTitle.Name = "tbAutomationTitle";
            this.tbAutomationTitle.Size = new System.Drawing.Size(224, 20);
            this.tbAutomationTitle.TabIndex = 5;
            this.toolTipConnEditor.SetToolTip(this.tbAutomationTitle, "(optional) Automation-Title of SAP Gui Connection");
            // 
            // tbAutomationCommand
            // 
            this.tbAutomationCommand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbAutomationCommand.Location = new System.Drawing.Point(112, 34);
            this.tbAutomationCommand.Name = "tbAutomationCommand";
            this.tbAutomationCommand.Size = new System.Drawing.Size(224, 20);
            this.tbAutomationCommand.TabIndex = 3;
            this.toolTipConnEditor.SetToolTip(this.tbAutomationCommand, "Executing Command after Login with this Connection");
            // 
            // btnSelectIniFile
            // 
            this.btnSelectIniFile.AccessibleDescription = "Select saplogon.ini File";
            this.btnSelectIniFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectIniFile.Location = new System.Drawing.Point(311, 16);
            this.btnSelectIniFile.Name = "btnSelectIniFile";
            this.btnSelectIniFile.Size = new System.Drawing.Size(28, 21);
            this.btnSelectIniFile.TabIndex = 2;
            this.btnSelectIniFile.Text = "...";
            this.toolTipConnEditor.SetToolTip(this.btnSelectIniFile, "Select local saplogon.ini File ");
            this.btnSelectIniFile.UseVisualStyleBackColor = true;
            this.btnSelectIniFile.Click += new System.EventHandler(this.btnSelectIniFile_Click);
            // 
            // cbxConnection
            // 
            this.cbxConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxConnection.FormattingEnabled = true;
            this.cbxConnection.Location = new System.Drawing.Point(160, 41);
            this.cbxConnection.Name = "cbxConnection";
            this.cbxConnection.Size = new System.Drawing.Size(145, 21);
            this.cbxConnection.TabIndex = 4;
            this.toolTipConnEditor.SetToolTip(this.cbxConnection, "Connection Description from saplogon.ini-File. Take the technical Connectionparam" +
                    "eters from this Connection");
            this.cbxConnection.SelectedIndexChanged += new System.EventHandler(this.cbxConnection_SelectedIndexChanged);
            // 
            // pbLogo
            // 
            this.pbLogo.Location = new System.Drawing.Point(6, 6);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(55, 56);
            this.pbLogo.TabIndex = 11;
            this.pbLogo.TabStop = false;
            this.toolTipConnEditor.SetToolTip(this.pbLogo, "SAP Logon Logo");
            // 
            // pbLogoCC
            // 
            this.pbLogoCC.Location = new System.Drawing.Point(3, 3);
            this.pbLogoCC.Name = "pbLogoCC";
            this.pbLogoCC.Size = new System.Drawing.Size(55, 56);
            this.pbLogoCC.TabIndex = 12;
            this.pbLogoCC.TabStop = false;
            this.toolTipConnEditor.SetToolTip(this.pbLogoCC, "SAP Logon Logo - Custom Connection");
            // 
            // cbxLoginLanguage
            // 
            this.cbxLoginLanguage.FormattingEnabled = true;
            this.cbxLoginLanguage.Location = new System.Drawing.Point(122, 92);
            this.cbxLoginLanguage.Name = "cbxLoginLanguage";
            this.cbxLoginLanguage.Size = new System.Drawing.Size(60, 21);
            this.cbxLoginLanguage.TabIndex = 8;
            this.toolTipConnEditor.SetToolTip(this.cbxLoginLanguage, "Logon Language");
            // 
            // tbConnectionTag
            // 
            this.tbConnectionTag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbConnectionTag.Enabled = false;
            this.tbConnectionTag.Location = new System.Drawing.Point(126, 68);
            this.tbConnectionTag.Name = "tbConnectionTag";
            this.tbConnectionTag.Size = new System.Drawing.Size(28, 20);
            this.tbConnectionTag.TabIndex = 5;
            this.toolTipConnEditor.SetToolTip(this.tbConnectionTag, "ItemId in saplogon.ini-File");
            this.tbConnectionTag.Visible = false;
            // 
            // tbCustomLogonGroup
            // 
            this.tbCustomLogonGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbCustomLogonGroup.Location = new System.Drawing.Point(6, 50);
            this.tbCustomLogonGroup.Name = "tbCustomLogonGroup";
            this.tbCustomLogonGroup.Size = new System.Drawing.Size(147, 20);
            this.tbCustomLogonGroup.TabIndex = 1;
            this.toolTipConnEditor.SetToolTip(this.tbCustomLogonGroup, "Name of Logon Group, defined on Messageserver");
            // 
            // cbxCustomUseLoadBalancing
            // 
            this.cbxCustomUseLoadBalancing.AutoSize = true;
            this.cbxCustomUseLoadBalancing.Location = new System.Drawing.Point(6, 29);
            this.cbxCustomUseLoadBalancing.Name = "cbxCustomUseLoadBalancing";
            this.cbxCustomUseLoadBalancing.Size = new System.Drawing.Size(85, 17);
            this.cbxCustomUseLoadBalancing.TabIndex = 0;
            this.cbxCustomUseLoadBalancing.Text = "LogonGroup";
            this.toolTipConnEditor.SetToolTip(this.cbxCustomUseLoadBalancing, "use Logongroup for loadbalancing");
            this.cbxCustomUseLoadBalancing.UseVisualStyleBackColor = true;
            // 
            // cbxCustomConnection
            // 
            this.cbxCustomConnection.AutoSize = true;
            this.cbxCustomConnection.Enabled = false;
            this.cbxCustomConnection.Location = new System.Drawing.Point(4, 66);
            this.cbxCustomConnection.Name = "cbxCustomConnection";
            this.cbxCustomConnection.Size = new System.Drawing.Size(15, 14);
            this.cbxCustomConnection.TabIndex = 14;
            this.toolTipConnEditor.SetToolTip(this.cbxCustomConnection, "Checked = manually typed Connection. Otherwise connection got from ini-File.");
            this.cbxCustomConnection.UseVisualStyleBackColor = true;
            // 
            // pbLogon
            // 
            this.pbLogon.Location = new System.Drawing.Point(3, 6);
            this.pbLogon.Name = "pbLogon";
            this.pbLogon.Size = new System.Drawing.Size(55, 56);
            this.pbLogon.TabIndex = 13;
            this.pbLogon.TabStop = false;
            this.toolTipConnEditor.SetToolTip(this.pbLogon, "SAP Logon Logo - Custom Connection");
            // 
            // pbAutomation
            // 
            this.pbAutomation.Location = new System.Drawing.Point(5, 6);
            this.pbAutomation.Name = "pbAutomation";
            this.pbAutomation.Size = new System.Drawing.Size(55, 56);
            this.pbAutomation.TabIndex = 14;
            this.pbAutomation.TabStop = false;
            this.toolTipConnEditor.SetToolTip(this.pbAutomation, "SAP Logon Logo - Custom Connection");
            // 
            // pbSnc
            // 
            this.pbSnc.Location = new System.Drawing.Point(3, 11);
            this.pbSnc.Name = "pbSnc";
            this.pbSnc.Size = new System.Drawing.Size(55, 56);
            this.pbSnc.TabIndex = 18;
            this.pbSnc.TabStop = false;
            this.toolTipConnEditor.SetToolTip(this.pbSnc, "SAP Logon Logo - Custom Connection");
            // 
            // tbConnectionIniFile
            // 
            this.tbConnectionIniFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbConnectionIniFile.Location = new System.Drawing.Point(160, 15);
            this.tbConnectionIniFile.Name = "tbConnectionIniFile";
            this.tbConnectionIniFile.Size = new System.Drawing.Size(145, 20);
            this.tbConnectionIniFile.TabIndex = 1;
            this.toolTipConnEditor.SetToolTip(this.tbConnectionIniFile, "saplogon.ini-Files contains a bulk of Connections. This ini-File is used for this" +
                    " connection Parameters");
            this.tbConnectionIniFile.TextChanged += new System.EventHandler(this.tbConnectionIniFile_TextChanged);
            // 
            // cbxUseSncOverEnvironment
            // 
            this.cbxUseSncOverEnvironment.AutoSize = true;
            this.cbxUseSncOverEnvironment.Location = new System.Drawing.Point(69, 7);
            this.cbxUseSncOverEnvironment.Name = "cbxUseSncOverEnvironment";
            this.cbxUseSncOverEnvironment.Size = new System.Drawing.Size(154, 17);
            this.cbxUseSncOverEnvironment.TabIndex = 0;
            this.cbxUseSncOverEnvironment.Text = "Use Windows Environment";
            this.toolTipConnEditor.SetToolTip(this.cbxUseSncOverEnvironment, "Use Userenvironment for SNC Parameters (SNC_LIB and SNC_QOP)");
            this.cbxUseSncOverEnvironment.UseVisualStyleBackColor = true;
            // 
            // btnIniToCust
            // 
            this.btnIniToCust.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIniToCust.Image = ((System.Drawing.Image)(resources.GetObject("btnIniToCust.Image")));
            this.btnIniToCust.Location = new System.Drawing.Point(311, 38);
            this.btnIniToCust.Name = "btnIniToCust";
            this.btnIniToCust.Size = new System.Drawing.Size(28, 23);
            this.btnIniToCust.TabIndex = 12;
            this.btnIniToCust.Text = "...";
            this.toolTipConnEditor.SetToolTip(this.btnIniToCust, "Personalize - Copies Connectiondata from ini File to custom Connection");
            this.btnIniToCust.UseVisualStyleBackColor = true;
            this.btnIniToCust.Click += new System.EventHandler(this.btnIniToCust_Click);
            // 
            // cbxCustomWan
            // 
            this.cbxCustomWan.AutoSize = true;
            this.cbxCustomWan.Location = new System.Drawing.Point(67, 155);
            this.cbxCustomWan.Name = "cbxCustomWan";
            this.cbxCustomWan.Size = new System.Drawing.Size(137, 17);
            this.cbxCustomWan.TabIndex = 15;
            this.cbxCustomWan.Text = "Low Speed Connection";
            this.toolTipConnEditor.SetToolTip(this.cbxCustomWan, "Checkes: Connection over WAN (use Low Speed Connection)");
            this.cbxCustomWan.UseVisualStyleBackColor = true;
            // 
            // tc1
            // 
            this.tc1.Controls.Add(this.tabConnection);
            this.tc1.Controls.Add(this.tabCustomConnection);
            this.tc1.Controls.Add(this.tabAdvanced);
            this.tc1.Controls.Add(this.tabAutomation);
            this.tc1.Controls.Add(this.tabSNC);
            this.tc1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc1.Location = new System.Drawing.Point(0, 0);
            this.tc1.Name = "tc1";
            this.tc1.SelectedIndex = 0;
            this.tc1.Size = new System.Drawing.Size(353, 223);
            this.tc1.TabIndex = 0;
            // 
            // tabConnection
            // 
            this.tabConnection.Controls.Add(this.tbConnectionInternalName);
            this.tabConnection.Controls.Add(this.btnIniToCust);
            this.tabConnection.Controls.Add(this.tbConnectionIniFile);
            this.tabConnection.Controls.Add(this.tbConnectionTag);
            this.tabConnection.Controls.Add(this.pbLogo);
            this.tabConnection.Controls.Add(this.cbxConnection);
            this.tabConnection.Controls.Add(this.lblSapConnection);
            this.tabConnection.Controls.Add(this.btnSelectIniFile);
            this.tabConnection.Controls.Add(this.lblSapIniFile);
            this.tabConnection.Location = new System.Drawing.Point(4, 22);
            this.tabConnection.Name = "tabConnection";
            this.tabConnection.Padding = new System.Windows.Forms.Padding(3);
            this.tabConnection.Size = new System.Drawing.Size(345, 197);
            this.tabConnection.TabIndex = 4;
            this.tabConnection.Text = "Connection";
            this.tabConnection.UseVisualStyleBackColor = true;
            this.tabConnection.Click += new System.EventHandler(this.tabConnection_Click);
            // 
            // tbConnectionInternalName
            // 
            this.tbConnectionInternalName.Location = new System.Drawing.Point(160, 68);
            this.tbConnectionInternalName.Name = "tbConnectionInternalName";
            this.tbConnectionInternalName.Size = new System.Drawing.Size(100, 20);
            this.tbConnectionInternalName.TabIndex = 13;
            this.tbConnectionInternalName.Visible = false;
            // 
            // lblSapConnection
            // 
            this.lblSapConnection.AutoSize = true;
            this.lblSapConnection.Location = new System.Drawing.Point(69, 44);
            this.lblSapConnection.Name = "lblSapConnection";
            this.lblSapConnection.Size = new System.Drawing.Size(64, 13);
            this.lblSapConnection.TabIndex = 3;
            this.lblSapConnection.Text = "Connection:";
            // 
            // lblSapIniFile
            // 
            this.lblSapIniFile.AutoSize = true;
            this.lblSapIniFile.Location = new System.Drawing.Point(69, 16);
            this.lblSapIniFile.Name = "lblSapIniFile";
            this.lblSapIniFile.Size = new System.Drawing.Size(85, 13);
            this.lblSapIniFile.TabIndex = 0;
            this.lblSapIniFile.Text = "saplogon.ini File:";
            // 
            // tabCustomConnection
            // 
            this.tabCustomConnection.Controls.Add(this.panelCustomConnection);
            this.tabCustomConnection.Location = new System.Drawing.Point(4, 22);
            this.tabCustomConnection.Name = "tabCustomConnection";
            this.tabCustomConnection.Size = new System.Drawing.Size(345, 197);
            this.tabCustomConnection.TabIndex = 2;
            this.tabCustomConnection.Text = "Custom Connection";
            this.tabCustomConnection.UseVisualStyleBackColor = true;
            // 
            // panelCustomConnection
            // 
            this.panelCustomConnection.Controls.Add(this.cbxCustomWan);
            this.panelCustomConnection.Controls.Add(this.cbxCustomConnection);
            this.panelCustomConnection.Controls.Add(this.gbCustomLogonGroup);
            this.panelCustomConnection.Controls.Add(this.pbLogoCC);
            this.panelCustomConnection.Controls.Add(this.tbCustomSID);
            this.panelCustomConnection.Controls.Add(this.tbCustomSapRouter);
            this.panelCustomConnection.Controls.Add(this.tbCustomSystemNo);
            this.panelCustomConnection.Controls.Add(this.tbCustomServer);
            this.panelCustomConnection.Controls.Add(this.lblCustomSid);
            this.panelCustomConnection.Controls.Add(this.lblCustomSapRouter);
            this.panelCustomConnection.Controls.Add(this.lblCustomSystemNo);
            this.panelCustomConnection.Controls.Add(this.lblCustomServer);
            this.panelCustomConnection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCustomConnection.Location = new System.Drawing.Point(0, 0);
            this.panelCustomConnection.Name = "panelCustomConnection";
            this.panelCustomConnection.Size = new System.Drawing.Size(345, 197);
            this.panelCustomConnection.TabIndex = 0;
            // 
            // gbCustomLogonGroup
            // 
            this.gbCustomLogonGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCustomLogonGroup.Controls.Add(this.tbCustomLogonGroup);
            this.gbCustomLogonGroup.Controls.Add(this.cbxCustomUseLoadBalancing);
            this.gbCustomLogonGroup.Location = new System.Drawing.Point(183, 40);
            this.gbCustomLogonGroup.Name = "gbCustomLogonGroup";
            this.gbCustomLogonGroup.Size = new System.Drawing.Size(159, 83);
            this.gbCustomLogonGroup.TabIndex = 8;
            this.gbCustomLogonGroup.TabStop = false;
            this.gbCustomLogonGroup.Text = "use Loadbalancing";
            // 
            // lblCustomSid
            // 
            this.lblCustomSid.AutoSize = true;
            this.lblCustomSid.Location = new System.Drawing.Point(64, 93);
            this.lblCustomSid.Name = "lblCustomSid";
            this.lblCustomSid.Size = new System.Drawing.Size(25, 13);
            this.lblCustomSid.TabIndex = 4;
            this.lblCustomSid.Text = "SID";
            // 
            // lblCustomSapRouter
            // 
            this.lblCustomSapRouter.AutoSize = true;
            this.lblCustomSapRouter.Location = new System.Drawing.Point(64, 132);
            this.lblCustomSapRouter.Name = "lblCustomSapRouter";
            this.lblCustomSapRouter.Size = new System.Drawing.Size(60, 13);
            this.lblCustomSapRouter.TabIndex = 6;
            this.lblCustomSapRouter.Text = "SAPRouter";
            // 
            // lblCustomSystemNo
            // 
            this.lblCustomSystemNo.AutoSize = true;
            this.lblCustomSystemNo.Location = new System.Drawing.Point(64, 54);
            this.lblCustomSystemNo.Name = "lblCustomSystemNo";
            this.lblCustomSystemNo.Size = new System.Drawing.Size(55, 13);
            this.lblCustomSystemNo.TabIndex = 2;
            this.lblCustomSystemNo.Text = "SystemNo";
            // 
            // lblCustomServer
            // 
            this.lblCustomServer.AutoSize = true;
            this.lblCustomServer.Location = new System.Drawing.Point(64, 15);
            this.lblCustomServer.Name = "lblCustomServer";
            this.lblCustomServer.Size = new System.Drawing.Size(38, 13);
            this.lblCustomServer.TabIndex = 0;
            this.lblCustomServer.Text = "Server";
            // 
            // tabAdvanced
            // 
            this.tabAdvanced.Controls.Add(this.panelLogon);
            this.tabAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabAdvanced.Name = "tabAdvanced";
            this.tabAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabAdvanced.Size = new System.Drawing.Size(345, 197);
            this.tabAdvanced.TabIndex = 0;
            this.tabAdvanced.Text = "Logon";
            this.tabAdvanced.ToolTipText = "specify Logon and additional Properties for connection";
            this.tabAdvanced.UseVisualStyleBackColor = true;
            // 
            // panelLogon
            // 
            this.panelLogon.Controls.Add(this.pbLogon);
            this.panelLogon.Controls.Add(this.cbxLoginLanguage);
            this.panelLogon.Controls.Add(this.cbxLogonMaxgui);
            this.panelLogon.Controls.Add(this.cbxLogonTracelevel);
            this.panelLogon.Controls.Add(this.lblTracelevel);
            this.panelLogon.Controls.Add(this.lblLanguage);
            this.panelLogon.Controls.Add(this.tbLogonClient);
            this.panelLogon.Controls.Add(this.tbLogonPassword);
            this.panelLogon.Controls.Add(this.tbLogonUsername);
            this.panelLogon.Controls.Add(this.lblLogonClient);
            this.panelLogon.Controls.Add(this.lblLogonPwd);
            this.panelLogon.Controls.Add(this.lblUser);
            this.panelLogon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLogon.Location = new System.Drawing.Point(3, 3);
            this.panelLogon.Name = "panelLogon";
            this.panelLogon.Size = new System.Drawing.Size(339, 191);
            this.panelLogon.TabIndex = 0;
            // 
            // lblTracelevel
            // 
            this.lblTracelevel.AutoSize = true;
            this.lblTracelevel.Location = new System.Drawing.Point(213, 95);
            this.lblTracelevel.Name = "lblTracelevel";
            this.lblTracelevel.Size = new System.Drawing.Size(57, 13);
            this.lblTracelevel.TabIndex = 9;
            this.lblTracelevel.Text = "Tracelevel";
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(60, 92);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(55, 13);
            this.lblLanguage.TabIndex = 7;
            this.lblLanguage.Text = "Language";
            // 
            // lblLogonClient
            // 
            this.lblLogonClient.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblLogonClient.AutoSize = true;
            this.lblLogonClient.Location = new System.Drawing.Point(60, 9);
            this.lblLogonClient.Name = "lblLogonClient";
            this.lblLogonClient.Size = new System.Drawing.Size(33, 13);
            this.lblLogonClient.TabIndex = 0;
            this.lblLogonClient.Text = "Client";
            // 
            // lblLogonPwd
            // 
            this.lblLogonPwd.AutoSize = true;
            this.lblLogonPwd.Location = new System.Drawing.Point(60, 63);
            this.lblLogonPwd.Name = "lblLogonPwd";
            this.lblLogonPwd.Size = new System.Drawing.Size(53, 13);
            this.lblLogonPwd.TabIndex = 5;
            this.lblLogonPwd.Text = "Password";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(60, 36);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(58, 13);
            this.lblUser.TabIndex = 3;
            this.lblUser.Text = "User name";
            // 
            // tabAutomation
            // 
            this.tabAutomation.Controls.Add(this.panelAutomation);
            this.tabAutomation.Location = new System.Drawing.Point(4, 22);
            this.tabAutomation.Name = "tabAutomation";
            this.tabAutomation.Padding = new System.Windows.Forms.Padding(3);
            this.tabAutomation.Size = new System.Drawing.Size(345, 197);
            this.tabAutomation.TabIndex = 1;
            this.tabAutomation.Text = "Automation";
            this.tabAutomation.ToolTipText = "Perform Activities direct after logon on session";
            this.tabAutomation.UseVisualStyleBackColor = true;
            // 
            // panelAutomation
            // 
            this.panelAutomation.Controls.Add(this.pbAutomation);
            this.panelAutomation.Controls.Add(this.tbAutomationTitle);
            this.panelAutomation.Controls.Add(this.lblAutomationTitle);
            this.panelAutomation.Controls.Add(this.tbAutomationCommand);
            this.panelAutomation.Controls.Add(this.lblAutomationCmd);
            this.panelAutomation.Controls.Add(this.cbxAutomationType);
            this.panelAutomation.Controls.Add(this.lblAutomationType);
            this.panelAutomation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelAutomation.Location = new System.Drawing.Point(3, 3);
            this.panelAutomation.Name = "panelAutomation";
            this.panelAutomation.Size = new System.Drawing.Size(339, 191);
            this.panelAutomation.TabIndex = 0;
            // 
            // lblAutomationCmd
            // 
            this.lblAutomationCmd.AutoSize = true;
            this.lblAutomationCmd.Location = new System.Drawing.Point(69, 37);
            this.lblAutomationCmd.Name = "lblAutomationCmd";
            this.lblAutomationCmd.Size = new System.Drawing.Size(37, 13);
            this.lblAutomationCmd.TabIndex = 2;
            this.lblAutomationCmd.Text = "Action";
            // 
            // lblAutomationType
            // 
            this.lblAutomationType.AutoSize = true;
            this.lblAutomationType.Location = new System.Drawing.Point(66, 9);
            this.lblAutomationType.Name = "lblAutomationType";
            this.lblAutomationType.Size = new System.Drawing.Size(31, 13);
            this.lblAutomationType.TabIndex = 0;
            this.lblAutomationType.Text = "Type";
            // 
            // tabSNC
            // 
            this.tabSNC.Controls.Add(this.panelSNC);
            this.tabSNC.Location = new System.Drawing.Point(4, 22);
            this.tabSNC.Name = "tabSNC";
            this.tabSNC.Padding = new System.Windows.Forms.Padding(3);
            this.tabSNC.Size = new System.Drawing.Size(345, 197);
            this.tabSNC.TabIndex = 3;
            this.tabSNC.Text = "SNC";
            this.tabSNC.ToolTipText = "Configure SNC (Secure Network Connection) and SSO settings";
            this.tabSNC.UseVisualStyleBackColor = true;
            // 
            // panelSNC
            // 
            this.panelSNC.Controls.Add(this.cbxUseSncOverEnvironment);
            this.panelSNC.Controls.Add(this.pbSnc);
            this.panelSNC.Controls.Add(this.linkLabelSncNote);
            this.panelSNC.Controls.Add(this.tbSncOptions);
            this.panelSNC.Controls.Add(this.tbSncName);
            this.panelSNC.Controls.Add(this.lblSncOptions);
            this.panelSNC.Controls.Add(this.lblSncName);
            this.panelSNC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSNC.Location = new System.Drawing.Point(3, 3);
            this.panelSNC.Name = "panelSNC";
            this.panelSNC.Size = new System.Drawing.Size(339, 191);
            this.panelSNC.TabIndex = 0;
            // 
            // lblSncOptions
            // 
            this.lblSncOptions.AutoSize = true;
            this.lblSncOptions.Location = new System.Drawing.Point(66, 53);
            this.lblSncOptions.Name = "lblSncOptions";
            this.lblSncOptions.Size = new System.Drawing.Size(68, 13);
            this.lblSncOptions.TabIndex = 3;
            this.lblSncOptions.Text = "SNC Options";
            // 
            // SapGuiConnectioneditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tc1);
            this.Name = "SapGuiConnectioneditor";
            this.Size = new System.Drawing.Size(353, 223);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutomation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnc)).EndInit();
            this.tc1.ResumeLayout(false);
            this.tabConnection.ResumeLayout(false);
            this.tabConnection.PerformLayout();
            this.tabCustomConnection.ResumeLayout(false);
            this.panelCustomConnection.ResumeLayout(false);
            this.panelCustomConnection.PerformLayout();
            this.gbCustomLogonGroup.ResumeLayout(false);
            this.gbCustomLogonGroup.PerformLayout();
            this.tabAdvanced.ResumeLayout(false);
            this.panelLogon.ResumeLayout(false);
            this.panelLogon.PerformLayout();
            this.tabAutomation.ResumeLayout(false);
            this.panelAutomation.ResumeLayout(false);
            this.panelAutomation.PerformLayout();
            this.tabSNC.ResumeLayout(false);
            this.panelSNC.ResumeLayout(false);
            this.panelSNC.PerformLayout();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Hands a fixed note address to the shell, which opens it with the default handler for web
        /// addresses.
        /// </summary>
        void linkLabelSncNote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(@"https://service.sap.com/sap/support/notes/138498");            
        }

        /// <summary>
        /// Images are assigned after InitializeComponent, because the picture boxes exist only once
        /// it has run.
        /// </summary>
        public SapGuiConnectioneditor()
        {
            InitializeComponent();
            pbLogo.Image = Resources.SAPLogon32x32_32;
            pbAutomation.Image = Resources.SAPGuiIconLarge;
            pbLogoCC.Image = Resources.SAPGuiIconLarge;
            pbLogon.Image = Resources.SAPGuiIconLarge;
            pbSnc.Image = Resources.SAPGuiIconLarge;
        }

        void btnSelectIniFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofi = new OpenFileDialog();
            ofi.DefaultExt = "ini";
            ofi.Multiselect = false;
            ofi.DereferenceLinks = true;

            
            // With no path yet, the dialog starts from the default path's folder. The text box
            // stays empty, so cancelling the dialog leaves no path behind.
            string iniFile = this.tbConnectionIniFile.Text;
            if (string.IsNullOrEmpty(iniFile))
            {
                iniFile = defaultLogonInifile;
            }
            // Takes the folder part of the current or default path, so the dialog opens where the
            // file is expected.
            ofi.InitialDirectory = System.IO.Path.GetDirectoryName(iniFile);
            ofi.AddExtension = true;
            ofi.FileName = "saplogon.ini";
            ofi.Filter = "saplogon.ini (*.ini)|*.ini|All files (*.*)|*.*";
            ofi.RestoreDirectory = true;

            if (ofi.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                    // Setting the text raises tbConnectionIniFile_TextChanged, which may already
                    // read the file. readIni is also called here so the list is rebuilt even when
                    // the handler skipped the read because the path matched currentIniFile.
                    this.tbConnectionIniFile.Text = ofi.FileName;
                    this.readIni();
            }
        }


        /// <summary>
        /// Fills the connection combo with one description per ini section, numbered from 1 to
        /// GetMaxSessionsInIni. An empty path returns at once. Zero sessions only shows a message
        /// and leaves the old list bound. Any exception is shown as a message and swallowed, so
        /// callers go on with the previous list.
        /// </summary>
        void readIni()
        {
            if (string.IsNullOrEmpty(this.tbConnectionIniFile.Text))
            {
                return;
            }
            try
            {
                LogonIniParser parser = new LogonIniParser(this.tbConnectionIniFile.Text);
                if (parser.GetMaxSessionsInIni() == 0)
                {
                    MessageBox.Show("no Connection Infomations found in file", "Remote Desktop Manager", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    this.cbxList = new ArrayList();
                    // Sections are numbered from 1. With three sections, i runs 1 to 3 and the
                    // list holds their descriptions at indexes 0 to 2.
                    for (int i = 1; i <= parser.GetMaxSessionsInIni(); i++)
                    {
                        string key = parser.GetSectionKey(LogonIniParser.sectionDescription, i);
                        this.cbxList.Add(key);
                    }
                    // Binding a non-empty list selects its first item, which raises
                    // cbxConnection_SelectedIndexChanged. That handler writes tag "0" and clears
                    // the custom flag.
                    cbxConnection.DataSource = this.cbxList;
               }
            }
            catch (Exception e)
            {
                MessageBox.Show(string.Format("Error: {0}", e.Message), "Error occured during opening file!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #region ISessionEditorUserControl Members

        /// <summary>
        /// Runs three checks in order, and each failure shows a message and returns false. A custom
        /// connection in Add mode needs a server. A custom connection with logon groups needs a
        /// group name. An ini connection needs a path and an integer tag.
        /// </summary>
        bool ISessionEditorUserControl.CanSaveFromControls()
        {
            if (string.IsNullOrEmpty(this.tbCustomServer.Text) && cbxCustomConnection.Checked && this.fMode == SessionAddOnEditMode.Add)
            {
                MessageBox.Show("The server name is required!", "Remote Desktop Manager - SAP GUI AddOn", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (cbxCustomConnection.Checked && cbxCustomUseLoadBalancing.Checked && string.IsNullOrEmpty(this.tbCustomLogonGroup.Text))
            {
                MessageBox.Show("The Logon Group is required!", "Remote Desktop Manager - SAP GUI AddOn", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;

            }
            // Only a parse target; its value is never read.
            int i;
            if (!cbxCustomConnection.Checked && (string.IsNullOrEmpty(this.tbConnectionIniFile.Text) || string.IsNullOrEmpty(this.tbConnectionTag.Text) || !int.TryParse(this.tbConnectionTag.Text, out i)))
            {
                MessageBox.Show("Selected saplogon.ini and Connection within is required!", "Remote Desktop Manager - SAP GUI AddOn", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// For a custom connection with SID "ABC", group "PUB" and server "host1", this gives "ABC
        /// [PUB] on host1", or "ABC on host1" without load balancing. Otherwise it returns the
        /// combo's visible description.
        /// </summary>
        string ISessionEditorUserControl.DefaultName
        {
            get
            {
                if (this.cbxCustomConnection.Checked)
                {
                    string groupPart = string.Empty;
                    if (this.cbxCustomUseLoadBalancing.Checked)
                    {
                        groupPart = string.Format(" [{0}]", this.tbCustomLogonGroup.Text);
                    }
                    return string.Format("{0}{1} on {2}", this.tbCustomSID.Text, groupPart, this.tbCustomServer.Text);
                }
                else
                {
                    return this.cbxConnection.Text;
                }
            }
        }

        void ISessionEditorUserControl.LoadInControls(string Xml, SessionAddOnEditMode aMode)
        {
            this.fMode = aMode;
            var cfg = SAPGuiConfiguration.FromXml(Xml);
            this.tbAutomationCommand.Text = cfg.AutomationCommand;
            this.tbAutomationTitle.Text = cfg.AutomationTitle;
            // Only a non-empty saved type changes the automation selection.
            if (!string.IsNullOrEmpty(cfg.AutomationType))
            {
                this.cbxAutomationType.SelectedItem = cfg.AutomationType;
            }
            this.tbCustomSapRouter.Text = cfg.CustomSapRouterString;
            this.tbCustomServer.Text = cfg.CustomServer;
            this.tbCustomSID.Text = cfg.CustomSID;
            this.tbCustomSystemNo.Text = cfg.CustomSystemNr;
            this.cbxCustomUseLoadBalancing.Checked= cfg.CustomUseLogonGroup;
            this.tbCustomLogonGroup.Text = cfg.CustomLogonGroup;
            this.cbxCustomWan.Checked = cfg.CustomWAN;
            this.tbLogonClient.Text = cfg.LogonClient;
            // The list always offers default, EN and DE. Any other saved language is appended so
            // it can be selected, so a saved "FR" gives default, EN, DE, FR.
            var values = new ArrayList();
            values.Add("default");
            values.Add("EN");
            values.Add("DE");
            if (!string.IsNullOrEmpty(cfg.LogonLanguage) && cfg.LogonLanguage != "default" && cfg.LogonLanguage != "EN" && cfg.LogonLanguage != "DE")
                values.Add(cfg.LogonLanguage);
            this.cbxLoginLanguage.DataSource = values;
            if (!string.IsNullOrEmpty(cfg.LogonLanguage))
            {
                
                this.cbxLoginLanguage.SelectedItem= cfg.LogonLanguage;
            }
            this.tbLogonPassword.Text = cfg.LogonPassword;
            this.cbxLogonTracelevel.Text = cfg.LogonTracelevel;
            this.tbLogonUsername.Text = cfg.LogonUserName;
            this.cbxLogonMaxgui.Checked = cfg.MaximizeGui;
            this.cbxConnection.SelectedText= cfg.SapConnectionName;
            this.tbConnectionTag.Text= cfg.SapConnectionTag.ToString();
            // Setting the path raises tbConnectionIniFile_TextChanged. Because currentIniFile
            // still holds the previous value, an existing file may be read here, before the
            // explicit readIni below.
            this.tbConnectionIniFile.Text = cfg.SapLogonIniFile;
            this.tbSncName.Text = cfg.SncName;
            this.tbSncOptions.Text = cfg.SncOptions;
            // Once the ini file is read (binding its list clears the custom flag), the list must
            // be filled before SelectedIndex is restored from the saved tag. The path is then
            // recorded so the TextChanged handler skips a second read. A new session has no ini
            // file yet, so there is nothing to restore, and a tag past the entries the file
            // still has (or could not be read for) is not restored.
            if (!cbxCustomConnection.Checked && !string.IsNullOrEmpty(cfg.SapLogonIniFile))
            {
                this.readIni();
                // With a saved tag of 2 and three entries, index 2 (the third description) is
                // selected. With only two entries, the index is left as the binding chose it.
                if (cfg.SapConnectionTag < this.cbxConnection.Items.Count)
                    this.cbxConnection.SelectedIndex = cfg.SapConnectionTag;
                this.currentIniFile = this.tbConnectionIniFile.Text;
                this.tabConnection.Focus();
            }
            else
            {
                this.tabCustomConnection.Focus();
            }
            // This is set after the custom fields and the ini selection, so the saved flag
            // overrides whatever the server text and ini change handlers set.
            this.cbxCustomConnection.Checked = cfg.IsCustomConnection;
        }
        
        /// <summary>
        /// The interface requires this member; the control takes no action when the embedded mode
        /// changes.
        /// </summary>
        void ISessionEditorUserControl.NotifyEmbeddedModeChanged(bool embeddedMode)
        {
        }

        /// <summary>
        /// The interface requires this member; a changed session name does not affect any control.
        /// </summary>
        void ISessionEditorUserControl.NotifyNameChanged(string name)
        {
        }

        /// <summary>
        /// Starts from a fresh configuration, so values that are not set keep SAPGuiConfiguration's
        /// defaults. This happens when no automation type or language is selected, or when the tag
        /// does not parse. The result is returned as XML for the host to store.
        /// </summary>
        string ISessionEditorUserControl.SaveFromControls()
        {
            SAPGuiConfiguration cfg = new SAPGuiConfiguration();
            if (this.cbxAutomationType.SelectedItem != null)
            {
                cfg.AutomationType = this.cbxAutomationType.SelectedItem.ToString();
            }
            cfg.AutomationCommand = this.tbAutomationCommand.Text;
            cfg.AutomationTitle = this.tbAutomationTitle.Text;
            cfg.CustomSapRouterString = this.tbCustomSapRouter.Text;
            cfg.CustomServer = this.tbCustomServer.Text;
            cfg.CustomSID = this.tbCustomSID.Text;
            cfg.CustomSystemNr = this.tbCustomSystemNo.Text;
            cfg.CustomUseLogonGroup = this.cbxCustomUseLoadBalancing.Checked;
            cfg.CustomLogonGroup = this.tbCustomLogonGroup.Text;
            cfg.CustomWAN = cbxCustomWan.Checked;
            cfg.IsCustomConnection = this.cbxCustomConnection.Checked;
            cfg.LogonClient = this.tbLogonClient.Text;
            if (this.cbxLoginLanguage.SelectedItem != null)
            {
                cfg.LogonLanguage = this.cbxLoginLanguage.SelectedItem.ToString();
            }
            cfg.LogonPassword = this.tbLogonPassword.Text;
            cfg.LogonTracelevel = this.cbxLogonTracelevel.Text;
            cfg.LogonUserName = this.tbLogonUsername.Text;
            cfg.MaximizeGui = this.cbxLogonMaxgui.Checked;
            cfg.SapConnectionName = this.cbxConnection.Text;
            cfg.SapLogonConnectionInternalName = this.tbConnectionInternalName.Text;
            int i = 0;
            if (int.TryParse(this.tbConnectionTag.Text, out i))
            {
                cfg.SapConnectionTag= i;
            }

            cfg.SapLogonIniFile = this.tbConnectionIniFile.Text;
            cfg.SncName = this.tbSncName.Text;
            cfg.SncOptions = this.tbSncOptions.Text;
            return cfg.ToXml();
        }

        /// <summary>
        /// The interface requires this member; no control states are changed here.
        /// </summary>
        void ISessionEditorUserControl.SetControlStates()
        {
        }
        #endregion

        /// <summary>
        /// Wired to the connection tab's Click event and does nothing.
        /// </summary>
        void tabConnection_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Runs only while no ini path is set: a non-empty server turns custom mode on, and an
        /// empty one turns it off. This also fires when LoadInControls or btnIniToCust_Click
        /// assigns the server text.
        /// </summary>
        void tbCustomServer_TextChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tbConnectionIniFile.Text))
            {
                this.cbxCustomConnection.Checked = !string.IsNullOrEmpty(this.tbCustomServer.Text);
            }
        }


        void cbxConnection_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tag stores the zero-based combo index, not the ini section number.
            // LoadInControls gives it back to SelectedIndex unchanged. The entry's internal name is
            // kept for ConnectExternal's check. Picking an ini entry always switches the connection
            // back to ini mode.
            this.tbConnectionTag.Text = this.cbxConnection.SelectedIndex.ToString();
            // SelectedIndex is -1 when the list is empty or unbound, and then no parser is built.
            // Adding 1 maps combo index 0 to section 1. Each selection opens a new parser on the
            // current path.
            if (this.cbxConnection.SelectedIndex >= 0)
                this.tbConnectionInternalName.Text = new LogonIniParser(this.tbConnectionIniFile.Text).GetSysnameFromKey(this.cbxConnection.SelectedIndex + 1);
            this.cbxCustomConnection.Checked = false;
        }

        void tbConnectionIniFile_TextChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.tbConnectionIniFile.Text))
            {
                // A path equal to the one recorded after the last load is not read again. This
                // avoids rebuilding the combo list when the same path is assigned. A path that names
                // no file yet, as while it is typed, is not read either.
                if (tbConnectionIniFile.Text != this.currentIniFile && System.IO.File.Exists(tbConnectionIniFile.Text))
                {
                    this.readIni();
                }
            }
            else
            {
                // An empty path unbinds the list, which empties the combo.
                this.cbxConnection.DataSource = null;
            }

        }

        /// <summary>
        /// Copies the selected ini entry's technical fields into the custom and SNC tabs, then
        /// switches the session to custom mode.
        /// </summary>
        void btnIniToCust_Click(object sender, EventArgs e)
        {
            // Combo indexes are zero-based and ini sections start at 1, so index 0 reads section
            // 1.
            int selIndex = this.cbxConnection.SelectedIndex+1;
            try {
                LogonIniParser parser = new LogonIniParser(this.tbConnectionIniFile.Text);


                this.tbCustomSID.Text = parser.GetSectionKey(LogonIniParser.sectionSID, selIndex);
                this.tbCustomSystemNo.Text = parser.GetSectionKey(LogonIniParser.sectionDatabase, selIndex);
                // An origin of "MS_SEL_GROUPS" marks a load-balanced entry. In that case the
                // server key holds the logon group and the message-server key holds the host.
                // Otherwise the server key holds the host and the group is cleared.
                this.cbxCustomUseLoadBalancing.Checked = parser.GetSectionKey(LogonIniParser.sectionOrigin, selIndex) == "MS_SEL_GROUPS";
                if (cbxCustomUseLoadBalancing.Checked)
                {
                    this.tbCustomLogonGroup.Text = parser.GetSectionKey(LogonIniParser.sectionServer, selIndex);
                    this.tbCustomServer.Text = parser.GetSectionKey(LogonIniParser.sectionMSSrvName, selIndex);
                }
                else
                {
                    this.tbCustomLogonGroup.Text = "";
                    this.tbCustomServer.Text = parser.GetSectionKey(LogonIniParser.sectionServer, selIndex);
                }
                this.tbCustomSapRouter.Text = parser.GetSectionKey(LogonIniParser.sectionRouter, selIndex);
                // The low-speed box is checked only when the stored value is exactly "1".
                this.cbxCustomWan.Checked = ("1" == parser.GetSectionKey(LogonIniParser.sectionWAN, selIndex));
                this.tbSncOptions.Text = parser.GetSectionKey(LogonIniParser.sectionSncChoice, selIndex);
                this.tbSncName.Text = parser.GetSectionKey(LogonIniParser.sectionSncName, selIndex);
                this.tbConnectionInternalName.Text = parser.GetSysnameFromKey(selIndex);
                // Set last, after the server text change handler has run, so this copy always ends
                // in custom mode.
                this.cbxCustomConnection.Checked = true;
            } 
            
            catch (Exception)
            {
                // Any failure shows one message. Fields copied before the failure keep their new
                // values.
                MessageBox.Show("error on copy setting from your ini-file to custom connection!");
            }
            

        }


    }
}
