namespace www.brinelin.de.SAPGuiAddOn
{
    partial class FormSapLogonImportExtender
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbSkipSapSessionImport = new System.Windows.Forms.CheckBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tbDescription = new System.Windows.Forms.TextBox();
            this.lblLogonClient = new System.Windows.Forms.Label();
            this.tbLogonClient = new System.Windows.Forms.TextBox();
            this.lblLogonUsername = new System.Windows.Forms.Label();
            this.tbLogonUsername = new System.Windows.Forms.TextBox();
            this.lblLogonPassword = new System.Windows.Forms.Label();
            this.tbLogonPassword = new System.Windows.Forms.TextBox();
            this.cbxLogonMaxgui = new System.Windows.Forms.CheckBox();
            this.lblTracelevel = new System.Windows.Forms.Label();
            this.cbxLogonTracelevel = new System.Windows.Forms.ComboBox();
            this.cbRdmEnterprise = new System.Windows.Forms.CheckBox();
            this.cbMc = new System.Windows.Forms.CheckBox();
            this.cbOsAccess = new System.Windows.Forms.CheckBox();
            this.cbxOsProgram = new System.Windows.Forms.ComboBox();
            this.cbOsSshRoot = new System.Windows.Forms.CheckBox();
            this.cbOsSshSidadm = new System.Windows.Forms.CheckBox();
            this.cbOsSshOrasid = new System.Windows.Forms.CheckBox();
            this.cbOsSshSpecific = new System.Windows.Forms.CheckBox();
            this.tbOsSpecificName = new System.Windows.Forms.TextBox();
            this.cbOsRdpSidadm = new System.Windows.Forms.CheckBox();
            this.cbOsRdpAdministrator = new System.Windows.Forms.CheckBox();
            this.cbOsRdpSpecific = new System.Windows.Forms.CheckBox();
            this.tbOsRdpSpecificname = new System.Windows.Forms.TextBox();
            this.lblOsDescription = new System.Windows.Forms.Label();
            this.tbOsDescription = new System.Windows.Forms.TextBox();
            this.cbJ2eeAccess = new System.Windows.Forms.CheckBox();
            this.cbJ2eeHttps = new System.Windows.Forms.CheckBox();
            this.cbJ2eeOnlyDirectLinks = new System.Windows.Forms.CheckBox();
            this.cbJ2eeNwa = new System.Windows.Forms.CheckBox();
            this.cbJ2eePiDir = new System.Windows.Forms.CheckBox();
            this.cbJ2eePortal = new System.Windows.Forms.CheckBox();
            this.cbJ2eeUme = new System.Windows.Forms.CheckBox();
            this.cbJ2eeRep = new System.Windows.Forms.CheckBox();
            this.cbJ2eeRwb = new System.Windows.Forms.CheckBox();
            this.cbJ2eeSr = new System.Windows.Forms.CheckBox();
            this.cbJ2eeSld = new System.Windows.Forms.CheckBox();
            this.cbJ2eeTelnet = new System.Windows.Forms.CheckBox();
            this.cbJ2eeDefined = new System.Windows.Forms.CheckBox();
            this.tbJ2eeDefined = new System.Windows.Forms.TextBox();
            this.lblJ2eeDescription = new System.Windows.Forms.Label();
            this.tbJ2eeDescription = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // cbSkipSapSessionImport
            // 
            this.cbSkipSapSessionImport.AutoSize = true;
            this.cbSkipSapSessionImport.Location = new System.Drawing.Point(12, 12);
            this.cbSkipSapSessionImport.Name = "cbSkipSapSessionImport";
            this.cbSkipSapSessionImport.TabIndex = 0;
            this.cbSkipSapSessionImport.Text = "skip SAP GUI session import";
            this.cbSkipSapSessionImport.UseVisualStyleBackColor = true;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(12, 40);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Text = "Description";
            // 
            // tbDescription
            // 
            this.tbDescription.Location = new System.Drawing.Point(120, 37);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new System.Drawing.Size(440, 20);
            this.tbDescription.TabIndex = 2;
            // 
            // lblLogonClient
            // 
            this.lblLogonClient.AutoSize = true;
            this.lblLogonClient.Location = new System.Drawing.Point(12, 66);
            this.lblLogonClient.Name = "lblLogonClient";
            this.lblLogonClient.TabIndex = 3;
            this.lblLogonClient.Text = "Client";
            // 
            // tbLogonClient
            // 
            this.tbLogonClient.Location = new System.Drawing.Point(120, 63);
            this.tbLogonClient.Name = "tbLogonClient";
            this.tbLogonClient.Size = new System.Drawing.Size(60, 20);
            this.tbLogonClient.TabIndex = 4;
            // 
            // lblLogonUsername
            // 
            this.lblLogonUsername.AutoSize = true;
            this.lblLogonUsername.Location = new System.Drawing.Point(200, 66);
            this.lblLogonUsername.Name = "lblLogonUsername";
            this.lblLogonUsername.TabIndex = 5;
            this.lblLogonUsername.Text = "User";
            // 
            // tbLogonUsername
            // 
            this.tbLogonUsername.Location = new System.Drawing.Point(250, 63);
            this.tbLogonUsername.Name = "tbLogonUsername";
            this.tbLogonUsername.Size = new System.Drawing.Size(120, 20);
            this.tbLogonUsername.TabIndex = 6;
            // 
            // lblLogonPassword
            // 
            this.lblLogonPassword.AutoSize = true;
            this.lblLogonPassword.Location = new System.Drawing.Point(390, 66);
            this.lblLogonPassword.Name = "lblLogonPassword";
            this.lblLogonPassword.TabIndex = 7;
            this.lblLogonPassword.Text = "Password";
            // 
            // tbLogonPassword
            // 
            this.tbLogonPassword.UseSystemPasswordChar = true;
            this.tbLogonPassword.Location = new System.Drawing.Point(450, 63);
            this.tbLogonPassword.Name = "tbLogonPassword";
            this.tbLogonPassword.Size = new System.Drawing.Size(110, 20);
            this.tbLogonPassword.TabIndex = 8;
            // 
            // cbxLogonMaxgui
            // 
            this.cbxLogonMaxgui.AutoSize = true;
            this.cbxLogonMaxgui.ThreeState = true;
            this.cbxLogonMaxgui.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.cbxLogonMaxgui.Location = new System.Drawing.Point(12, 92);
            this.cbxLogonMaxgui.Name = "cbxLogonMaxgui";
            this.cbxLogonMaxgui.TabIndex = 9;
            this.cbxLogonMaxgui.Text = "maximize SAP GUI";
            this.cbxLogonMaxgui.UseVisualStyleBackColor = true;
            // 
            // lblTracelevel
            // 
            this.lblTracelevel.AutoSize = true;
            this.lblTracelevel.Location = new System.Drawing.Point(200, 95);
            this.lblTracelevel.Name = "lblTracelevel";
            this.lblTracelevel.TabIndex = 10;
            this.lblTracelevel.Text = "Tracelevel";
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
            this.cbxLogonTracelevel.Location = new System.Drawing.Point(270, 92);
            this.cbxLogonTracelevel.Name = "cbxLogonTracelevel";
            this.cbxLogonTracelevel.Size = new System.Drawing.Size(60, 20);
            this.cbxLogonTracelevel.TabIndex = 11;
            // 
            // cbRdmEnterprise
            // 
            this.cbRdmEnterprise.AutoSize = true;
            this.cbRdmEnterprise.Location = new System.Drawing.Point(12, 118);
            this.cbRdmEnterprise.Name = "cbRdmEnterprise";
            this.cbRdmEnterprise.TabIndex = 12;
            this.cbRdmEnterprise.Text = "create related sessions as sub sessions (enterprise)";
            this.cbRdmEnterprise.UseVisualStyleBackColor = true;
            // 
            // cbMc
            // 
            this.cbMc.AutoSize = true;
            this.cbMc.Location = new System.Drawing.Point(12, 150);
            this.cbMc.Name = "cbMc";
            this.cbMc.TabIndex = 13;
            this.cbMc.Text = "SAP Management Console";
            this.cbMc.UseVisualStyleBackColor = true;
            // 
            // cbOsAccess
            // 
            this.cbOsAccess.AutoSize = true;
            this.cbOsAccess.Location = new System.Drawing.Point(12, 180);
            this.cbOsAccess.Name = "cbOsAccess";
            this.cbOsAccess.TabIndex = 14;
            this.cbOsAccess.Text = "OS access";
            this.cbOsAccess.UseVisualStyleBackColor = true;
            // 
            // cbxOsProgram
            // 
            this.cbxOsProgram.FormattingEnabled = true;
            this.cbxOsProgram.Items.AddRange(new object[] {
            "ssh with Putty",
            "telnet with Putty"});
            this.cbxOsProgram.Location = new System.Drawing.Point(120, 178);
            this.cbxOsProgram.Name = "cbxOsProgram";
            this.cbxOsProgram.Size = new System.Drawing.Size(150, 20);
            this.cbxOsProgram.TabIndex = 15;
            // 
            // cbOsSshRoot
            // 
            this.cbOsSshRoot.AutoSize = true;
            this.cbOsSshRoot.Location = new System.Drawing.Point(30, 206);
            this.cbOsSshRoot.Name = "cbOsSshRoot";
            this.cbOsSshRoot.TabIndex = 16;
            this.cbOsSshRoot.Text = "root";
            this.cbOsSshRoot.UseVisualStyleBackColor = true;
            // 
            // cbOsSshSidadm
            // 
            this.cbOsSshSidadm.AutoSize = true;
            this.cbOsSshSidadm.Location = new System.Drawing.Point(130, 206);
            this.cbOsSshSidadm.Name = "cbOsSshSidadm";
            this.cbOsSshSidadm.TabIndex = 17;
            this.cbOsSshSidadm.Text = "<sid>adm";
            this.cbOsSshSidadm.UseVisualStyleBackColor = true;
            // 
            // cbOsSshOrasid
            // 
            this.cbOsSshOrasid.AutoSize = true;
            this.cbOsSshOrasid.Location = new System.Drawing.Point(230, 206);
            this.cbOsSshOrasid.Name = "cbOsSshOrasid";
            this.cbOsSshOrasid.TabIndex = 18;
            this.cbOsSshOrasid.Text = "ora<sid>";
            this.cbOsSshOrasid.UseVisualStyleBackColor = true;
            // 
            // cbOsSshSpecific
            // 
            this.cbOsSshSpecific.AutoSize = true;
            this.cbOsSshSpecific.Location = new System.Drawing.Point(330, 206);
            this.cbOsSshSpecific.Name = "cbOsSshSpecific";
            this.cbOsSshSpecific.TabIndex = 19;
            this.cbOsSshSpecific.Text = "user";
            this.cbOsSshSpecific.UseVisualStyleBackColor = true;
            // 
            // tbOsSpecificName
            // 
            this.tbOsSpecificName.Location = new System.Drawing.Point(400, 204);
            this.tbOsSpecificName.Name = "tbOsSpecificName";
            this.tbOsSpecificName.Size = new System.Drawing.Size(160, 20);
            this.tbOsSpecificName.TabIndex = 20;
            // 
            // cbOsRdpSidadm
            // 
            this.cbOsRdpSidadm.AutoSize = true;
            this.cbOsRdpSidadm.Location = new System.Drawing.Point(30, 232);
            this.cbOsRdpSidadm.Name = "cbOsRdpSidadm";
            this.cbOsRdpSidadm.TabIndex = 21;
            this.cbOsRdpSidadm.Text = "RDP <sid>adm";
            this.cbOsRdpSidadm.UseVisualStyleBackColor = true;
            // 
            // cbOsRdpAdministrator
            // 
            this.cbOsRdpAdministrator.AutoSize = true;
            this.cbOsRdpAdministrator.Location = new System.Drawing.Point(160, 232);
            this.cbOsRdpAdministrator.Name = "cbOsRdpAdministrator";
            this.cbOsRdpAdministrator.TabIndex = 22;
            this.cbOsRdpAdministrator.Text = "RDP administrator";
            this.cbOsRdpAdministrator.UseVisualStyleBackColor = true;
            // 
            // cbOsRdpSpecific
            // 
            this.cbOsRdpSpecific.AutoSize = true;
            this.cbOsRdpSpecific.Location = new System.Drawing.Point(330, 232);
            this.cbOsRdpSpecific.Name = "cbOsRdpSpecific";
            this.cbOsRdpSpecific.TabIndex = 23;
            this.cbOsRdpSpecific.Text = "RDP user";
            this.cbOsRdpSpecific.UseVisualStyleBackColor = true;
            // 
            // tbOsRdpSpecificname
            // 
            this.tbOsRdpSpecificname.Location = new System.Drawing.Point(400, 230);
            this.tbOsRdpSpecificname.Name = "tbOsRdpSpecificname";
            this.tbOsRdpSpecificname.Size = new System.Drawing.Size(160, 20);
            this.tbOsRdpSpecificname.TabIndex = 24;
            // 
            // lblOsDescription
            // 
            this.lblOsDescription.AutoSize = true;
            this.lblOsDescription.Location = new System.Drawing.Point(30, 261);
            this.lblOsDescription.Name = "lblOsDescription";
            this.lblOsDescription.TabIndex = 25;
            this.lblOsDescription.Text = "OS description";
            // 
            // tbOsDescription
            // 
            this.tbOsDescription.Location = new System.Drawing.Point(120, 258);
            this.tbOsDescription.Name = "tbOsDescription";
            this.tbOsDescription.Size = new System.Drawing.Size(440, 20);
            this.tbOsDescription.TabIndex = 26;
            // 
            // cbJ2eeAccess
            // 
            this.cbJ2eeAccess.AutoSize = true;
            this.cbJ2eeAccess.Location = new System.Drawing.Point(12, 290);
            this.cbJ2eeAccess.Name = "cbJ2eeAccess";
            this.cbJ2eeAccess.TabIndex = 27;
            this.cbJ2eeAccess.Text = "J2EE access";
            this.cbJ2eeAccess.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeHttps
            // 
            this.cbJ2eeHttps.AutoSize = true;
            this.cbJ2eeHttps.Location = new System.Drawing.Point(130, 290);
            this.cbJ2eeHttps.Name = "cbJ2eeHttps";
            this.cbJ2eeHttps.TabIndex = 28;
            this.cbJ2eeHttps.Text = "https";
            this.cbJ2eeHttps.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeOnlyDirectLinks
            // 
            this.cbJ2eeOnlyDirectLinks.AutoSize = true;
            this.cbJ2eeOnlyDirectLinks.Location = new System.Drawing.Point(230, 290);
            this.cbJ2eeOnlyDirectLinks.Name = "cbJ2eeOnlyDirectLinks";
            this.cbJ2eeOnlyDirectLinks.TabIndex = 29;
            this.cbJ2eeOnlyDirectLinks.Text = "only direct links";
            this.cbJ2eeOnlyDirectLinks.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeNwa
            // 
            this.cbJ2eeNwa.AutoSize = true;
            this.cbJ2eeNwa.Location = new System.Drawing.Point(30, 316);
            this.cbJ2eeNwa.Name = "cbJ2eeNwa";
            this.cbJ2eeNwa.TabIndex = 30;
            this.cbJ2eeNwa.Text = "NWA";
            this.cbJ2eeNwa.UseVisualStyleBackColor = true;
            // 
            // cbJ2eePiDir
            // 
            this.cbJ2eePiDir.AutoSize = true;
            this.cbJ2eePiDir.Location = new System.Drawing.Point(130, 316);
            this.cbJ2eePiDir.Name = "cbJ2eePiDir";
            this.cbJ2eePiDir.TabIndex = 31;
            this.cbJ2eePiDir.Text = "PI DIR";
            this.cbJ2eePiDir.UseVisualStyleBackColor = true;
            // 
            // cbJ2eePortal
            // 
            this.cbJ2eePortal.AutoSize = true;
            this.cbJ2eePortal.Location = new System.Drawing.Point(230, 316);
            this.cbJ2eePortal.Name = "cbJ2eePortal";
            this.cbJ2eePortal.TabIndex = 32;
            this.cbJ2eePortal.Text = "Portal";
            this.cbJ2eePortal.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeUme
            // 
            this.cbJ2eeUme.AutoSize = true;
            this.cbJ2eeUme.Location = new System.Drawing.Point(330, 316);
            this.cbJ2eeUme.Name = "cbJ2eeUme";
            this.cbJ2eeUme.TabIndex = 33;
            this.cbJ2eeUme.Text = "UME";
            this.cbJ2eeUme.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeRep
            // 
            this.cbJ2eeRep.AutoSize = true;
            this.cbJ2eeRep.Location = new System.Drawing.Point(30, 342);
            this.cbJ2eeRep.Name = "cbJ2eeRep";
            this.cbJ2eeRep.TabIndex = 34;
            this.cbJ2eeRep.Text = "PI REP";
            this.cbJ2eeRep.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeRwb
            // 
            this.cbJ2eeRwb.AutoSize = true;
            this.cbJ2eeRwb.Location = new System.Drawing.Point(130, 342);
            this.cbJ2eeRwb.Name = "cbJ2eeRwb";
            this.cbJ2eeRwb.TabIndex = 35;
            this.cbJ2eeRwb.Text = "PI RWB";
            this.cbJ2eeRwb.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeSr
            // 
            this.cbJ2eeSr.AutoSize = true;
            this.cbJ2eeSr.Location = new System.Drawing.Point(230, 342);
            this.cbJ2eeSr.Name = "cbJ2eeSr";
            this.cbJ2eeSr.TabIndex = 36;
            this.cbJ2eeSr.Text = "PI SR";
            this.cbJ2eeSr.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeSld
            // 
            this.cbJ2eeSld.AutoSize = true;
            this.cbJ2eeSld.Location = new System.Drawing.Point(330, 342);
            this.cbJ2eeSld.Name = "cbJ2eeSld";
            this.cbJ2eeSld.TabIndex = 37;
            this.cbJ2eeSld.Text = "SLD";
            this.cbJ2eeSld.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeTelnet
            // 
            this.cbJ2eeTelnet.AutoSize = true;
            this.cbJ2eeTelnet.Location = new System.Drawing.Point(430, 316);
            this.cbJ2eeTelnet.Name = "cbJ2eeTelnet";
            this.cbJ2eeTelnet.TabIndex = 38;
            this.cbJ2eeTelnet.Text = "J2EE telnet";
            this.cbJ2eeTelnet.UseVisualStyleBackColor = true;
            // 
            // cbJ2eeDefined
            // 
            this.cbJ2eeDefined.AutoSize = true;
            this.cbJ2eeDefined.Location = new System.Drawing.Point(30, 368);
            this.cbJ2eeDefined.Name = "cbJ2eeDefined";
            this.cbJ2eeDefined.TabIndex = 39;
            this.cbJ2eeDefined.Text = "path";
            this.cbJ2eeDefined.UseVisualStyleBackColor = true;
            // 
            // tbJ2eeDefined
            // 
            this.tbJ2eeDefined.Location = new System.Drawing.Point(130, 366);
            this.tbJ2eeDefined.Name = "tbJ2eeDefined";
            this.tbJ2eeDefined.Size = new System.Drawing.Size(200, 20);
            this.tbJ2eeDefined.TabIndex = 40;
            // 
            // lblJ2eeDescription
            // 
            this.lblJ2eeDescription.AutoSize = true;
            this.lblJ2eeDescription.Location = new System.Drawing.Point(30, 397);
            this.lblJ2eeDescription.Name = "lblJ2eeDescription";
            this.lblJ2eeDescription.TabIndex = 41;
            this.lblJ2eeDescription.Text = "J2EE description";
            // 
            // tbJ2eeDescription
            // 
            this.tbJ2eeDescription.Location = new System.Drawing.Point(130, 394);
            this.tbJ2eeDescription.Name = "tbJ2eeDescription";
            this.tbJ2eeDescription.Size = new System.Drawing.Size(430, 20);
            this.tbJ2eeDescription.TabIndex = 42;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(404, 430);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 43;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(485, 430);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 44;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FormSapLogonImportExtender
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(572, 465);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tbJ2eeDescription);
            this.Controls.Add(this.lblJ2eeDescription);
            this.Controls.Add(this.tbJ2eeDefined);
            this.Controls.Add(this.cbJ2eeDefined);
            this.Controls.Add(this.cbJ2eeTelnet);
            this.Controls.Add(this.cbJ2eeSld);
            this.Controls.Add(this.cbJ2eeSr);
            this.Controls.Add(this.cbJ2eeRwb);
            this.Controls.Add(this.cbJ2eeRep);
            this.Controls.Add(this.cbJ2eeUme);
            this.Controls.Add(this.cbJ2eePortal);
            this.Controls.Add(this.cbJ2eePiDir);
            this.Controls.Add(this.cbJ2eeNwa);
            this.Controls.Add(this.cbJ2eeOnlyDirectLinks);
            this.Controls.Add(this.cbJ2eeHttps);
            this.Controls.Add(this.cbJ2eeAccess);
            this.Controls.Add(this.tbOsDescription);
            this.Controls.Add(this.lblOsDescription);
            this.Controls.Add(this.tbOsRdpSpecificname);
            this.Controls.Add(this.cbOsRdpSpecific);
            this.Controls.Add(this.cbOsRdpAdministrator);
            this.Controls.Add(this.cbOsRdpSidadm);
            this.Controls.Add(this.tbOsSpecificName);
            this.Controls.Add(this.cbOsSshSpecific);
            this.Controls.Add(this.cbOsSshOrasid);
            this.Controls.Add(this.cbOsSshSidadm);
            this.Controls.Add(this.cbOsSshRoot);
            this.Controls.Add(this.cbxOsProgram);
            this.Controls.Add(this.cbOsAccess);
            this.Controls.Add(this.cbMc);
            this.Controls.Add(this.cbRdmEnterprise);
            this.Controls.Add(this.cbxLogonTracelevel);
            this.Controls.Add(this.lblTracelevel);
            this.Controls.Add(this.cbxLogonMaxgui);
            this.Controls.Add(this.tbLogonPassword);
            this.Controls.Add(this.lblLogonPassword);
            this.Controls.Add(this.tbLogonUsername);
            this.Controls.Add(this.lblLogonUsername);
            this.Controls.Add(this.tbLogonClient);
            this.Controls.Add(this.lblLogonClient);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.cbSkipSapSessionImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSapLogonImportExtender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import from saplogon.ini";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.CheckBox cbSkipSapSessionImport;
        private System.Windows.Forms.Label lblDescription;
        public System.Windows.Forms.TextBox tbDescription;
        private System.Windows.Forms.Label lblLogonClient;
        public System.Windows.Forms.TextBox tbLogonClient;
        private System.Windows.Forms.Label lblLogonUsername;
        public System.Windows.Forms.TextBox tbLogonUsername;
        private System.Windows.Forms.Label lblLogonPassword;
        public System.Windows.Forms.TextBox tbLogonPassword;
        public System.Windows.Forms.CheckBox cbxLogonMaxgui;
        private System.Windows.Forms.Label lblTracelevel;
        public System.Windows.Forms.ComboBox cbxLogonTracelevel;
        public System.Windows.Forms.CheckBox cbRdmEnterprise;
        public System.Windows.Forms.CheckBox cbMc;
        public System.Windows.Forms.CheckBox cbOsAccess;
        public System.Windows.Forms.ComboBox cbxOsProgram;
        public System.Windows.Forms.CheckBox cbOsSshRoot;
        public System.Windows.Forms.CheckBox cbOsSshSidadm;
        public System.Windows.Forms.CheckBox cbOsSshOrasid;
        public System.Windows.Forms.CheckBox cbOsSshSpecific;
        public System.Windows.Forms.TextBox tbOsSpecificName;
        public System.Windows.Forms.CheckBox cbOsRdpSidadm;
        public System.Windows.Forms.CheckBox cbOsRdpAdministrator;
        public System.Windows.Forms.CheckBox cbOsRdpSpecific;
        public System.Windows.Forms.TextBox tbOsRdpSpecificname;
        private System.Windows.Forms.Label lblOsDescription;
        public System.Windows.Forms.TextBox tbOsDescription;
        public System.Windows.Forms.CheckBox cbJ2eeAccess;
        public System.Windows.Forms.CheckBox cbJ2eeHttps;
        public System.Windows.Forms.CheckBox cbJ2eeOnlyDirectLinks;
        public System.Windows.Forms.CheckBox cbJ2eeNwa;
        public System.Windows.Forms.CheckBox cbJ2eePiDir;
        public System.Windows.Forms.CheckBox cbJ2eePortal;
        public System.Windows.Forms.CheckBox cbJ2eeUme;
        public System.Windows.Forms.CheckBox cbJ2eeRep;
        public System.Windows.Forms.CheckBox cbJ2eeRwb;
        public System.Windows.Forms.CheckBox cbJ2eeSr;
        public System.Windows.Forms.CheckBox cbJ2eeSld;
        public System.Windows.Forms.CheckBox cbJ2eeTelnet;
        public System.Windows.Forms.CheckBox cbJ2eeDefined;
        public System.Windows.Forms.TextBox tbJ2eeDefined;
        private System.Windows.Forms.Label lblJ2eeDescription;
        public System.Windows.Forms.TextBox tbJ2eeDescription;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
