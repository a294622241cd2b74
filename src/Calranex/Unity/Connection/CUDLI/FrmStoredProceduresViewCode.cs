using System;
using System.Windows.Forms;
using Calranex.Utility;

namespace Calranex.Unity.Connection.CUDLI
{
    public partial class FrmStoredProceduresViewCode : Form
    {
        private readonly string _caption;
        private readonly string _sqlSource;

        /// <summary>
        /// Caption and source are only stored here; they are applied when the form loads.
        /// </summary>
        public FrmStoredProceduresViewCode(string pCaption, string pSqlSource)
        {
            _caption = pCaption;
            _sqlSource = pSqlSource;
            InitializeComponent();
        }

        private void ToolStripMenuItemFind_Click(object sender, EventArgs e)
        {
            scintillaSQL.FindReplace.ShowFind();
        }

        private void FrmStoredProceduresViewCode_Load(object sender, EventArgs e)
        {
            Text = _caption;
            // The designer leaves the editor read-only, which blocks text changes, so read-only is
            // lifted only for this assignment and restored at once to keep the view uneditable.
            scintillaSQL.IsReadOnly = false;
            scintillaSQL.Text = _sqlSource;
            scintillaSQL.IsReadOnly = true;
        }

        private void ToolStripMenuItemSaveToFile_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
                return; //return and don't do anything if user clicks cancel on the save file dialog

            try
            {
                // This overwrites any existing file at the chosen path and writes the text as
                // UTF-8.
                using (var sw = new System.IO.StreamWriter(saveFileDialog1.FileName))
                {
                    sw.Write(scintillaSQL.Text);
                }
            }

            catch (Exception ex)
            {
                Logger.Log("(error) saving file in ToolStripMenuItemSaveToFile_Click on frmStoredPRoceduresviewCode.cs:" + ex.ToString(), true, true, false, false, true, false, false);
                return; // if this failed, don't want to prompt them to open the file location, so return out
            }

            if (MessageBox.Show("File saved.  Open parent folder now?", "File Saved",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //yes clicked on file saved dialog, so open the folder the file was saved in
                System.Diagnostics.Process.Start(System.IO.Directory.GetParent(saveFileDialog1.FileName).ToString());
            }
        }




    }

}
