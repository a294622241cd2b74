using System;
using System.Drawing;
using System.Windows.Forms;

namespace Calranex.Unity.Connection.CUDLI
{
    partial class FrmSearch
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
            this.labelSearchFor = new System.Windows.Forms.Label();
            this.comboSearchString = new System.Windows.Forms.ComboBox();
            this.checkWholeWords = new System.Windows.Forms.CheckBox();
            this.checkSkipObjectId = new System.Windows.Forms.CheckBox();
            this.labelSearchIn = new System.Windows.Forms.Label();
            this.comboSearchIn = new System.Windows.Forms.ComboBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSearchFor
            // 
            this.labelSearchFor.AutoSize = true;
            this.labelSearchFor.Location = new System.Drawing.Point(12, 15);
            this.labelSearchFor.Name = "labelSearchFor";
            this.labelSearchFor.Size = new System.Drawing.Size(59, 13);
            this.labelSearchFor.TabIndex = 0;
            this.labelSearchFor.Text = "Search for:";
            // 
            // comboSearchString
            // 
            this.comboSearchString.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboSearchString.FormattingEnabled = true;
            this.comboSearchString.Location = new System.Drawing.Point(90, 12);
            this.comboSearchString.MaxDropDownItems = 20;
            this.comboSearchString.Name = "comboSearchString";
            this.comboSearchString.Size = new System.Drawing.Size(312, 21);
            this.comboSearchString.TabIndex = 1;
            // 
            // checkWholeWords
            // 
            this.checkWholeWords.AutoSize = true;
            this.checkWholeWords.Location = new System.Drawing.Point(90, 42);
            this.checkWholeWords.Name = "checkWholeWords";
            this.checkWholeWords.Size = new System.Drawing.Size(139, 17);
            this.checkWholeWords.TabIndex = 2;
            this.checkWholeWords.Text = "Match whole words only";
            this.checkWholeWords.UseVisualStyleBackColor = true;
            // 
            // checkSkipObjectId
            // 
            this.checkSkipObjectId.AutoSize = true;
            this.checkSkipObjectId.Location = new System.Drawing.Point(90, 66);
            this.checkSkipObjectId.Name = "checkSkipObjectId";
            this.checkSkipObjectId.Size = new System.Drawing.Size(236, 17);
            this.checkSkipObjectId.TabIndex = 3;
            this.checkSkipObjectId.Text = "Skip matches in columns ending in ObjectId";
            this.checkSkipObjectId.UseVisualStyleBackColor = true;
            // 
            // labelSearchIn
            // 
            this.labelSearchIn.AutoSize = true;
            this.labelSearchIn.Location = new System.Drawing.Point(12, 97);
            this.labelSearchIn.Name = "labelSearchIn";
            this.labelSearchIn.Size = new System.Drawing.Size(55, 13);
            this.labelSearchIn.TabIndex = 4;
            this.labelSearchIn.Text = "Search in:";
            // 
            // comboSearchIn
            // 
            this.comboSearchIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSearchIn.FormattingEnabled = true;
            this.comboSearchIn.Items.AddRange(new object[] {
            "Views and tables",
            "Views only",
            "Tables only"});
            this.comboSearchIn.Location = new System.Drawing.Point(90, 94);
            this.comboSearchIn.Name = "comboSearchIn";
            this.comboSearchIn.Size = new System.Drawing.Size(160, 21);
            this.comboSearchIn.TabIndex = 5;
            // 
            // labelStatus
            // 
            this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStatus.Location = new System.Drawing.Point(12, 128);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(390, 20);
            this.labelStatus.TabIndex = 6;
            this.labelStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSearch
            // 
            this.buttonSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSearch.Image = global::My.Resources.Resources.zoom_24;
            this.buttonSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSearch.Location = new System.Drawing.Point(196, 156);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(100, 30);
            this.buttonSearch.TabIndex = 7;
            this.buttonSearch.Text = "     Search";
            this.buttonSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSearch.UseVisualStyleBackColor = true;
            this.buttonSearch.Click += new System.EventHandler(this.ButtonSearch_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Image = global::My.Resources.Resources.x_24;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.Location = new System.Drawing.Point(302, 156);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(100, 30);
            this.buttonCancel.TabIndex = 8;
            this.buttonCancel.Text = "      Cancel";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSearch
            // 
            this.AcceptButton = this.buttonSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(414, 198);
            this.Controls.Add(this.labelSearchFor);
            this.Controls.Add(this.comboSearchString);
            this.Controls.Add(this.checkWholeWords);
            this.Controls.Add(this.checkSkipObjectId);
            this.Controls.Add(this.labelSearchIn);
            this.Controls.Add(this.comboSearchIn);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonSearch);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSearch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search Database";
            this.Load += new System.EventHandler(this.FrmSearch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label labelSearchFor;
        private ComboBox comboSearchString;
        private CheckBox checkWholeWords;
        private CheckBox checkSkipObjectId;
        private Label labelSearchIn;
        private ComboBox comboSearchIn;
        private Label labelStatus;
        private Button buttonSearch;
        private Button buttonCancel;
    }
}
