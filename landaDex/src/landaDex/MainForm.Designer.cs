namespace landaDex
{
    partial class MainForm
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.memberPanel = new System.Windows.Forms.Panel();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.minimizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shutdownMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberLabel = new System.Windows.Forms.Label();
            this.memberPictureBox = new System.Windows.Forms.PictureBox();
            this.exitLabel = new System.Windows.Forms.Label();
            this.adminPanel = new System.Windows.Forms.Panel();
            this.adminLabel = new System.Windows.Forms.Label();
            this.adminPictureBox = new System.Windows.Forms.PictureBox();
            this.statusPanel = new System.Windows.Forms.Panel();
            this.closeLabel = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.memberPanel.SuspendLayout();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memberPictureBox)).BeginInit();
            this.adminPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adminPictureBox)).BeginInit();
            this.statusPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // memberPanel
            // 
            this.memberPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.memberPanel.ContextMenuStrip = this.contextMenu;
            this.memberPanel.Controls.Add(this.memberLabel);
            this.memberPanel.Controls.Add(this.memberPictureBox);
            this.memberPanel.Location = new System.Drawing.Point(-1, 0);
            this.memberPanel.Name = "memberPanel";
            this.memberPanel.Size = new System.Drawing.Size(512, 484);
            this.memberPanel.TabIndex = 0;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minimizeMenuItem,
            this.shutdownMenuItem});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(248, 56);
            // 
            // minimizeMenuItem
            // 
            this.minimizeMenuItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.minimizeMenuItem.Font = new System.Drawing.Font("Microsoft Tai Le", 12F);
            this.minimizeMenuItem.ForeColor = System.Drawing.Color.CadetBlue;
            this.minimizeMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("minimize.Image")));
            this.minimizeMenuItem.Name = "minimizeMenuItem";
            this.minimizeMenuItem.Size = new System.Drawing.Size(247, 26);
            this.minimizeMenuItem.Text = "Minimize";
            this.minimizeMenuItem.Click += new System.EventHandler(this.MinimizeMenuItem_Click);
            // 
            // shutdownMenuItem
            // 
            this.shutdownMenuItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.shutdownMenuItem.Font = new System.Drawing.Font("Microsoft Tai Le", 12F);
            this.shutdownMenuItem.ForeColor = System.Drawing.Color.Firebrick;
            this.shutdownMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("close.Image")));
            this.shutdownMenuItem.Name = "shutdownMenuItem";
            this.shutdownMenuItem.Size = new System.Drawing.Size(247, 26);
            this.shutdownMenuItem.Text = "Shutdown";
            this.shutdownMenuItem.Click += new System.EventHandler(this.ShutdownMenuItem_Click);
            // 
            // memberLabel
            // 
            this.memberLabel.AutoSize = true;
            this.memberLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.memberLabel.Font = new System.Drawing.Font("Ink Free", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.memberLabel.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.memberLabel.Location = new System.Drawing.Point(12, 315);
            this.memberLabel.Name = "memberLabel";
            this.memberLabel.Size = new System.Drawing.Size(232, 25);
            this.memberLabel.TabIndex = 2;
            this.memberLabel.Text = "Abone ID\'nizi Giriniz";
            this.memberLabel.Click += new System.EventHandler(this.MemberLabel_Click);
            // 
            // memberPictureBox
            // 
            this.memberPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.memberPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1234007979))));
            this.memberPictureBox.Location = new System.Drawing.Point(12, 12);
            this.memberPictureBox.Name = "memberPictureBox";
            this.memberPictureBox.Size = new System.Drawing.Size(256, 256);
            this.memberPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.memberPictureBox.TabIndex = 1;
            this.memberPictureBox.TabStop = false;
            this.memberPictureBox.Click += new System.EventHandler(this.MemberPictureBox_Click);
            // 
            // exitLabel
            // 
            this.exitLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exitLabel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.exitLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.exitLabel.Location = new System.Drawing.Point(442, 3);
            this.exitLabel.Name = "exitLabel";
            this.exitLabel.Size = new System.Drawing.Size(26, 19);
            this.exitLabel.TabIndex = 4;
            this.exitLabel.Text = "  X";
            this.exitLabel.Click += new System.EventHandler(this.ExitLabel_Click);
            // 
            // adminPanel
            // 
            this.adminPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.adminPanel.ContextMenuStrip = this.contextMenu;
            this.adminPanel.Controls.Add(this.exitLabel);
            this.adminPanel.Controls.Add(this.adminLabel);
            this.adminPanel.Controls.Add(this.adminPictureBox);
            this.adminPanel.Location = new System.Drawing.Point(518, 0);
            this.adminPanel.Name = "adminPanel";
            this.adminPanel.Size = new System.Drawing.Size(470, 484);
            this.adminPanel.TabIndex = 1;
            // 
            // adminLabel
            // 
            this.adminLabel.AutoSize = true;
            this.adminLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.adminLabel.Font = new System.Drawing.Font("Ink Free", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.adminLabel.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.adminLabel.Location = new System.Drawing.Point(3, 315);
            this.adminLabel.Name = "adminLabel";
            this.adminLabel.Size = new System.Drawing.Size(194, 25);
            this.adminLabel.TabIndex = 3;
            this.adminLabel.Text = "Admin ID\'nizi Giriniz";
            this.adminLabel.Click += new System.EventHandler(this.AdminLabel_Click);
            // 
            // adminPictureBox
            // 
            this.adminPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.adminPictureBox.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.ResolveString(-1233995986))));
            this.adminPictureBox.Location = new System.Drawing.Point(3, 12);
            this.adminPictureBox.Name = "adminPictureBox";
            this.adminPictureBox.Size = new System.Drawing.Size(256, 256);
            this.adminPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.adminPictureBox.TabIndex = 0;
            this.adminPictureBox.TabStop = false;
            this.adminPictureBox.Click += new System.EventHandler(this.AdminPictureBox_Click);
            // 
            // statusPanel
            // 
            this.statusPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.statusPanel.ContextMenuStrip = this.contextMenu;
            this.statusPanel.Controls.Add(this.closeLabel);
            this.statusPanel.Controls.Add(this.statusLabel);
            this.statusPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusPanel.Location = new System.Drawing.Point(0, 490);
            this.statusPanel.Name = "statusPanel";
            this.statusPanel.Size = new System.Drawing.Size(988, 74);
            this.statusPanel.TabIndex = 5;
            this.statusPanel.Visible = false;
            // 
            // closeLabel
            // 
            this.closeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closeLabel.AutoSize = true;
            this.closeLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeLabel.Location = new System.Drawing.Point(973, 0);
            this.closeLabel.Name = "closeLabel";
            this.closeLabel.Size = new System.Drawing.Size(12, 13);
            this.closeLabel.TabIndex = 1;
            this.closeLabel.Text = "X";
            this.closeLabel.Click += new System.EventHandler(this.CloseLabel_Click);
            // 
            // statusLabel
            // 
            this.statusLabel.AutoSize = true;
            this.statusLabel.Font = new System.Drawing.Font("Ink Free", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.statusLabel.Location = new System.Drawing.Point(6, 27);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(30, 26);
            this.statusLabel.TabIndex = 0;
            this.statusLabel.Text = "      ";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.ClientSize = new System.Drawing.Size(988, 564);
            this.Controls.Add(this.statusPanel);
            this.Controls.Add(this.adminPanel);
            this.Controls.Add(this.memberPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Spor Salonu Otomasyon Sistemi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.memberPanel.ResumeLayout(false);
            this.memberPanel.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memberPictureBox)).EndInit();
            this.adminPanel.ResumeLayout(false);
            this.adminPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.adminPictureBox)).EndInit();
            this.statusPanel.ResumeLayout(false);
            this.statusPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel memberPanel;
        private System.Windows.Forms.Panel adminPanel;
        private System.Windows.Forms.PictureBox adminPictureBox;
        private System.Windows.Forms.PictureBox memberPictureBox;
        private System.Windows.Forms.Label memberLabel;
        private System.Windows.Forms.Label adminLabel;
        private System.Windows.Forms.Label exitLabel;
        private System.Windows.Forms.Panel statusPanel;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label closeLabel;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem minimizeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shutdownMenuItem;
    }
}
