namespace muxLogCleaner
{
    partial class frmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.txtbxPath = new System.Windows.Forms.TextBox();
            this.btnSelectLog = new System.Windows.Forms.Button();
            this.lstbxFilt = new System.Windows.Forms.ListBox();
            this.btnAddFilt = new System.Windows.Forms.Button();
            this.btnDeleteFilt = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblFilt = new System.Windows.Forms.Label();
            this.btnClean = new System.Windows.Forms.Button();
            this.chkbxFiltEmpty = new System.Windows.Forms.CheckBox();
            this.chkbxTrimWhite = new System.Windows.Forms.CheckBox();
            this.chkbxDoubleSpace = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // txtbxPath
            // 
            this.txtbxPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbxPath.Location = new System.Drawing.Point(12, 29);
            this.txtbxPath.Name = "txtbxPath";
            this.txtbxPath.Size = new System.Drawing.Size(276, 20);
            this.txtbxPath.TabIndex = 0;
            // 
            // btnSelectLog
            // 
            this.btnSelectLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectLog.Location = new System.Drawing.Point(294, 27);
            this.btnSelectLog.Name = "btnSelectLog";
            this.btnSelectLog.Size = new System.Drawing.Size(75, 23);
            this.btnSelectLog.TabIndex = 1;
            this.btnSelectLog.Text = "Select Log";
            this.btnSelectLog.UseVisualStyleBackColor = true;
            this.btnSelectLog.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lstbxFilt
            // 
            this.lstbxFilt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstbxFilt.FormattingEnabled = true;
            this.lstbxFilt.Items.AddRange(new object[] {
            "<*>*",
            "[*]*",
            "From afar,*",
            "* pages:*",
            "You paged *",
            "Long distance to *:*",
            "To (*",
            "(New BB message (*/*) posted to \'*\' by *)",
            "* (#*) has * empty places*",
            "* Player* logged in, * record*",
            "* Players logged in.",
            "* Players online.",
            "* goes IC.",
            "* goes home.",
            "* has arrived.",
            "* has connected.",
            "* has departed.",
            "* has disconnected.",
            "* has left.",
            "* has partially disconnected.",
            "* is now IC.",
            "* joins you.",
            "* just +view*",
            "*(repose)",
            "*<repose>",
            "*/* characters added.",
            "*:",
            "*<repose>",
            "*That player does not exist.",
            "*Unknown help topic: \'*",
            "*has reconnected.",
            "*is listening. [*",
            "-=>*(#*) just looked at you.",
            "@Mail:*",
            "Away message from *",
            "CLOTHES: *",
            "Carrying:",
            "Connected players on * channel:",
            "Error. Unknown command.",
            "Error:*",
            "Game:*",
            "Height      : *",
            "Huh?  (Type &quot;help&quot; for help.)",
            "I don\'t recognize that name.",
            "IC location set to *.",
            "Idle message from*",
            "JOBS:*",
            "Last Conn   : *",
            "Last connect was from *",
            "Location    : *",
            "Location:*",
            "Long distance to *",
            "MOTD:*",
            "Mail:*",
            "Name set.",
            "No entry for *",
            "No matching attributes found.",
            "No one to page.",
            "Non-trait Attrs: *",
            "Note: *",
            "Occupation  : *",
            "Permission denied.",
            "Position:*",
            "Quote       : *",
            "RP Prefs    : *",
            "SYS:*",
            "Set.",
            "Sorry, * is not connected.",
            "Sorry, that doesn\'t seem to be an actual player.",
            "Status      : *",
            "Sweep complete.",
            "Sweeping location...",
            "That is not a player.",
            "That name is already on the list.",
            "That name is not on the list.",
            "The Following descs are available:",
            "The desc called \'*\' doesn\'t exist.",
            "Themesong   : *",
            "There are * people connected.",
            "There are * players connected.",
            "There are no unread*",
            "There\'s no place like home...",
            "You are not carrying anything.",
            "You are now IC",
            "You are now sporting your * desc.",
            "You booted your frozen connections.",
            "You cast a vote for*",
            "You do not have any more votes.",
            "You have * code credits.",
            "You have left channel *.",
            "You have placed a +vote for*",
            "You paged * with *",
            "You receive a +vote from*",
            "You see nothing special.",
            "^(.*?)  [0-9]+(s|m|h|d)(.*?)$",
            "^.*Announcement:.*$",
            "^.*MAIL: .*$",
            "^.*Set\\..*$",
            "^[0-9]+(\\.)(.*?)$",
            "* (#*): * unread (*)",
            "--------------------------- BBS at *% capacity ----------------------------",
            "*Job# Type  Title                          Due On   Assigned To      Status",
            "*----------*----------*",
            "*         NEW",
            "Bucket: *",
            "Title: *",
            "Opened On: *",
            "Opened By: *",
            "* added on *:*"});
            this.lstbxFilt.Location = new System.Drawing.Point(12, 110);
            this.lstbxFilt.Name = "lstbxFilt";
            this.lstbxFilt.Size = new System.Drawing.Size(357, 121);
            this.lstbxFilt.TabIndex = 2;
            // 
            // btnAddFilt
            // 
            this.btnAddFilt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddFilt.Location = new System.Drawing.Point(12, 246);
            this.btnAddFilt.Name = "btnAddFilt";
            this.btnAddFilt.Size = new System.Drawing.Size(75, 23);
            this.btnAddFilt.TabIndex = 3;
            this.btnAddFilt.Text = "Add Filter";
            this.btnAddFilt.UseVisualStyleBackColor = true;
            this.btnAddFilt.Click += new System.EventHandler(this.btnAddFilt_Click);
            // 
            // btnDeleteFilt
            // 
            this.btnDeleteFilt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeleteFilt.Location = new System.Drawing.Point(93, 246);
            this.btnDeleteFilt.Name = "btnDeleteFilt";
            this.btnDeleteFilt.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteFilt.TabIndex = 4;
            this.btnDeleteFilt.Text = "Delete Filter";
            this.btnDeleteFilt.UseVisualStyleBackColor = true;
            this.btnDeleteFilt.Click += new System.EventHandler(this.btnDeleteFilt_Click);
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(9, 9);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(67, 13);
            this.lblPath.TabIndex = 5;
            this.lblPath.Text = "Log to Clean";
            // 
            // lblFilt
            // 
            this.lblFilt.AutoSize = true;
            this.lblFilt.Location = new System.Drawing.Point(9, 94);
            this.lblFilt.Name = "lblFilt";
            this.lblFilt.Size = new System.Drawing.Size(155, 13);
            this.lblFilt.TabIndex = 6;
            this.lblFilt.Text = "Filters Wildcard Patterns to Use";
            // 
            // btnClean
            // 
            this.btnClean.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClean.Location = new System.Drawing.Point(294, 246);
            this.btnClean.Name = "btnClean";
            this.btnClean.Size = new System.Drawing.Size(75, 23);
            this.btnClean.TabIndex = 7;
            this.btnClean.Text = "Clean Log";
            this.btnClean.UseVisualStyleBackColor = true;
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click);
            // 
            // chkbxFiltEmpty
            // 
            this.chkbxFiltEmpty.AutoSize = true;
            this.chkbxFiltEmpty.Checked = true;
            this.chkbxFiltEmpty.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxFiltEmpty.Location = new System.Drawing.Point(12, 65);
            this.chkbxFiltEmpty.Name = "chkbxFiltEmpty";
            this.chkbxFiltEmpty.Size = new System.Drawing.Size(126, 17);
            this.chkbxFiltEmpty.TabIndex = 8;
            this.chkbxFiltEmpty.Text = "Filter out Empty Lines";
            this.chkbxFiltEmpty.UseVisualStyleBackColor = true;
            // 
            // chkbxTrimWhite
            // 
            this.chkbxTrimWhite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkbxTrimWhite.AutoSize = true;
            this.chkbxTrimWhite.Checked = true;
            this.chkbxTrimWhite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxTrimWhite.Location = new System.Drawing.Point(144, 65);
            this.chkbxTrimWhite.Name = "chkbxTrimWhite";
            this.chkbxTrimWhite.Size = new System.Drawing.Size(106, 17);
            this.chkbxTrimWhite.TabIndex = 9;
            this.chkbxTrimWhite.Text = "Trim Whitespace";
            this.chkbxTrimWhite.UseVisualStyleBackColor = true;
            // 
            // chkbxDoubleSpace
            // 
            this.chkbxDoubleSpace.AutoSize = true;
            this.chkbxDoubleSpace.Checked = true;
            this.chkbxDoubleSpace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbxDoubleSpace.Location = new System.Drawing.Point(256, 65);
            this.chkbxDoubleSpace.Name = "chkbxDoubleSpace";
            this.chkbxDoubleSpace.Size = new System.Drawing.Size(127, 17);
            this.chkbxDoubleSpace.TabIndex = 10;
            this.chkbxDoubleSpace.Text = "Double-space Output";
            this.chkbxDoubleSpace.UseVisualStyleBackColor = true;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 281);
            this.Controls.Add(this.chkbxDoubleSpace);
            this.Controls.Add(this.chkbxTrimWhite);
            this.Controls.Add(this.chkbxFiltEmpty);
            this.Controls.Add(this.btnClean);
            this.Controls.Add(this.lblFilt);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnDeleteFilt);
            this.Controls.Add(this.btnAddFilt);
            this.Controls.Add(this.lstbxFilt);
            this.Controls.Add(this.btnSelectLog);
            this.Controls.Add(this.txtbxPath);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(389, 308);
            this.Name = "frmMain";
            this.Text = "MU* Log Cleaner";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtbxPath;
        private System.Windows.Forms.Button btnSelectLog;
        private System.Windows.Forms.ListBox lstbxFilt;
        private System.Windows.Forms.Button btnAddFilt;
        private System.Windows.Forms.Button btnDeleteFilt;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label lblFilt;
        private System.Windows.Forms.Button btnClean;
        private System.Windows.Forms.CheckBox chkbxFiltEmpty;
        private System.Windows.Forms.CheckBox chkbxTrimWhite;
        private System.Windows.Forms.CheckBox chkbxDoubleSpace;
    }
}
