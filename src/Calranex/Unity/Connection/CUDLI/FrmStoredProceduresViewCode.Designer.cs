using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calranex.Unity.Connection.CUDLI
{
    partial class FrmStoredProceduresViewCode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal StatusStrip StatusStrip_frmStoredProceduresViewCode;
        internal ToolStripStatusLabel statusServerName;
        internal ToolStripStatusLabel statusDBName;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ToolStripMenuItemSaveToFile;
        private ToolStripMenuItem ToolStripMenuItemFind;
        private Panel panel1;
        public ScintillaNET.Scintilla scintillaSQL;
        private ToolStripStatusLabel statusProcName;
        private SaveFileDialog saveFileDialog1;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStoredProceduresViewCode));
            this.StatusStrip_frmStoredProceduresViewCode = new System.Windows.Forms.StatusStrip();
            this.statusServerName = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusDBName = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusProcName = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.ToolStripMenuItemSaveToFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItemFind = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.scintillaSQL = new ScintillaNET.Scintilla();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.StatusStrip_frmStoredProceduresViewCode.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scintillaSQL)).BeginInit();
            this.SuspendLayout();
            // 
            // StatusStrip_frmStoredProceduresViewCode
            // 
            this.StatusStrip_frmStoredProceduresViewCode.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusServerName,
            this.statusDBName,
            this.statusProcName});
            this.StatusStrip_frmStoredProceduresViewCode.Location = new System.Drawing.Point(0, 516);
            this.StatusStrip_frmStoredProceduresViewCode.Name = "StatusStrip_frmStoredProceduresViewCode";
            this.StatusStrip_frmStoredProceduresViewCode.Size = new System.Drawing.Size(762, 22);
            this.StatusStrip_frmStoredProceduresViewCode.TabIndex = 24;
            this.StatusStrip_frmStoredProceduresViewCode.Text = "StatusStrip1";
            // 
            // statusServerName
            // 
            this.statusServerName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusServerName.Name = "statusServerName";
            this.statusServerName.Size = new System.Drawing.Size(87, 17);
            this.statusServerName.Text = "Server name=";
            // 
            // statusDBName
            // 
            this.statusDBName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusDBName.ForeColor = System.Drawing.Color.Blue;
            this.statusDBName.Name = "statusDBName";
            this.statusDBName.Size = new System.Drawing.Size(71, 17);
            this.statusDBName.Text = "UnityDirDB";
            // 
            // statusProcName
            // 
            this.statusProcName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusProcName.Name = "statusProcName";
            this.statusProcName.Size = new System.Drawing.Size(117, 17);
            this.statusProcName.Text = "Stored Proc Name=";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItemSaveToFile,
            this.ToolStripMenuItemFind});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(762, 24);
            this.menuStrip1.TabIndex = 23;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ToolStripMenuItemSaveToFile
            // 
            this.ToolStripMenuItemSaveToFile.Image = global::My.Resources.Resources.disk_24;
            this.ToolStripMenuItemSaveToFile.Name = "ToolStripMenuItemSaveToFile";
            this.ToolStripMenuItemSaveToFile.Size = new System.Drawing.Size(97, 20);
            this.ToolStripMenuItemSaveToFile.Text = "Save To File";
            this.ToolStripMenuItemSaveToFile.Click += new System.EventHandler(this.ToolStripMenuItemSaveToFile_Click);
            // 
            // ToolStripMenuItemFind
            // 
            this.ToolStripMenuItemFind.Image = global::My.Resources.Resources.binoculars_32;
            this.ToolStripMenuItemFind.Name = "ToolStripMenuItemFind";
            this.ToolStripMenuItemFind.Size = new System.Drawing.Size(83, 20);
            this.ToolStripMenuItemFind.Text = "Find Text";
            this.ToolStripMenuItemFind.Click += new System.EventHandler(this.ToolStripMenuItemFind_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.scintillaSQL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Margin = new System.Windows.Forms.Padding(1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(762, 492);
            this.panel1.TabIndex = 25;
            // 
            // scintillaSQL
            // 
            this.scintillaSQL.AutoComplete.IsCaseSensitive = false;
            this.scintillaSQL.AutoComplete.ListString = "";
            this.scintillaSQL.AutoComplete.MaxHeight = 16;
            this.scintillaSQL.ConfigurationManager.Language = "mssql";
            this.scintillaSQL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scintillaSQL.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.scintillaSQL.IsBraceMatching = true;
            this.scintillaSQL.IsReadOnly = true;
            this.scintillaSQL.Lexing.Lexer = ScintillaNET.Lexer.MsSql;
            this.scintillaSQL.Lexing.LexerName = "mssql";
            this.scintillaSQL.Lexing.LineCommentPrefix = "";
            this.scintillaSQL.Lexing.StreamCommentPrefix = "";
            this.scintillaSQL.Lexing.StreamCommentSufix = "";
            this.scintillaSQL.Location = new System.Drawing.Point(0, 0);
            this.scintillaSQL.Margins.Margin1.Width = 0;
            this.scintillaSQL.MatchBraces = false;
            this.scintillaSQL.Name = "scintillaSQL";
            this.scintillaSQL.Size = new System.Drawing.Size(760, 490);
            this.scintillaSQL.Styles.BraceBad.ForeColor = System.Drawing.Color.Red;
            this.scintillaSQL.Styles.Default.BackColor = System.Drawing.SystemColors.Window;
            this.scintillaSQL.TabIndex = 23;
            // 
            // FrmStoredProceduresViewCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 538);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.StatusStrip_frmStoredProceduresViewCode);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmStoredProceduresViewCode";
            this.Text = "Stored Procedure Source Code";
            this.Load += new System.EventHandler(this.FrmStoredProceduresViewCode_Load);
            this.StatusStrip_frmStoredProceduresViewCode.ResumeLayout(false);
            this.StatusStrip_frmStoredProceduresViewCode.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scintillaSQL)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
