using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SQBConverterGUI.Properties;

/// <summary>
/// Main form used for the File Converter
/// </summary>
internal partial class MainForm : Form
{
    private bool m_busy;

    private ConversionTable m_filenames = new ConversionTable();

    /// <summary>
    /// Constructor
    /// </summary>
    public MainForm()
    {
        InitializeComponent();

        // This must run after InitializeComponent because it sets up the grid columns and combo
        // items created there.
        InitializeDataForm();
    }

    /// <summary>
    /// <see cref="T:System.Windows.Forms.Form"/>. Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The number of files in the table has changed.
    /// </summary>
    private void m_filenames_RowCountChanged()
    {
        EnableConvertIfRequired();
    }

    /// <summary>
    /// Show the error of the selected file, or a hint when some files have errors.
    /// </summary>
    private void m_tableFiles_SelectionChanged(object sender, EventArgs e)
    {
        // With nothing selected, a hint is shown if any file has an error. Otherwise control falls
        // through to the multi-row branch, which finds no rows and hides the pane.
        if (m_tableFiles.SelectedRows.Count == 0)
        {
            foreach (ConversionItem item in m_filenames)
            {
                if (item.StatusText.Length > 0)
                {
                    m_lblError.Text = "There are some errors. Select file to show the error";
                    m_panelError.Visible = true;
                    return;
                }
            }
        }

        // With several rows selected, only a hint is shown, because a single error text cannot be
        // chosen.
        if (m_tableFiles.SelectedRows.Count != 1)
        {
            foreach (DataGridViewRow row in m_tableFiles.SelectedRows)
            {
                var item = m_filenames.GetRow(row.Index);
                if (item != null && item.StatusText.Length > 0)
                {
                    m_lblError.Text = "There are some errors. Select file to show the error";
                    m_panelError.Visible = true;
                    return;
                }
            }
            m_panelError.Visible = false;
            return;
        }

        // In full-row select mode the first selected cell belongs to the single selected row.
        var rowIndex = m_tableFiles.SelectedCells[0].RowIndex;
        var selected = m_filenames.GetRow(rowIndex);
        // A missing row or an empty status text hides the pane instead of showing a blank error.
        if (selected == null || selected.StatusText.Length <= 0)
        {
            m_panelError.Visible = false;
            return;
        }
        m_lblError.Text = selected.StatusText;
        m_panelError.Visible = true;
    }

    /// <summary>
    /// Close the form.
    /// </summary>
    private void m_btnClose_Click(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Let the user pick files and add them to the table.
    /// </summary>
    private void m_btnAdd_Click(object sender, EventArgs e)
    {
        if (m_ofdContents.ShowDialog() == DialogResult.OK)
        {
            foreach (string file in m_ofdContents.FileNames)
            {
                AddFile(file);
            }
        }
    }

    /// <summary>
    /// Pass the files to the conversion method.
    /// </summary>
    private void ConvertFiles(IList<ConversionItem> filesToDo, SQBConverterGUI.ProgressDialog dia, bool toSqb, bool newFolder, bool appendExt, bool overWrite, string folder, string pass)
    {
        try
        {
            var ext = toSqb ? ".sqb" : ".bak";
            var current = 1;

            var errors = 0;
            var processed = 0;
            foreach (ConversionItem row in filesToDo)
            {
                var filename = string.Empty;

                if (newFolder)
                {
                    // Only the file name is kept, so the source folder structure is dropped and
                    // every output lands directly in the chosen folder.
                    filename = Path.Combine(folder, Path.GetFileName(row.FileName));
                }
                else
                {
                    filename = row.FileName;
                }

                if (appendExt)
                {
                    // Appending keeps the old extension, so "db.sqb" becomes "db.sqb.bak" when
                    // converting to .bak.
                    filename = filename + ext;
                }
                else
                {
                    // Replacing swaps the last extension, so "db.sqb" becomes "db.bak". Without a
                    // new folder, a .sqb source converted to .sqb gets its own path back, which is
                    // why the form's hint asks for one of the two options.
                    filename = Path.ChangeExtension(filename, ext);
                }

                // The password is passed only for rows whose IsSelected is set; every other row is
                // converted with an empty password.
                var convertPass = row.IsSelected ? pass : string.Empty;

                // The target name is recorded before converting, so it is kept even when the
                // conversion fails.
                row.ConvertedFileName = filename;

                var error = string.Empty;
                if (SqbFile.ConvertFile(row.FileName, filename, convertPass, overWrite, toSqb, out error))
                {
                    row.Status = ConversionStatus.Converted;
                    row.StatusText = string.Empty;
                    processed++;
                }
                else
                {
                    row.Status = ConversionStatus.Error;
                    row.StatusText = error;
                    errors++;
                }

                var message = string.Format("Converting {0} of {1} files.", current, filesToDo.Count);

                if (errors > 0)
                {
                    message += string.Format(" {0} errors.", errors);
                }

                // This method runs off the UI thread, so grid and dialog updates are posted back
                // with BeginInvoke. The message is declared inside the loop, so each posted
                // delegate keeps the text for its own step.
                BeginInvoke((MethodInvoker)delegate()
                                    {
                                        dia.ProgressBar.PerformStep();
                                        dia.ConvertingLabel.Text = message;
                                        m_tableFiles.Invalidate();
                                        // Re-running the selection handler refreshes the error
                                        // pane with the status text just set on the row.
                                        m_tableFiles_SelectionChanged(null, null);
                                    });
                ++current;
            }

            string summary;
            if (processed != 0)
            {
                summary = string.Format(Resources.FilesConvertedMessage, processed, filesToDo.Count);
            }
            else
            {
                summary = Resources.NoFilesConvertedMessage;
            }
            // Once every file has been processed, the dialog's cancel button is turned into a
            // Close button that returns OK.
            BeginInvoke((MethodInvoker)delegate
                                {
                                    dia.ConvertingLabel.Text = summary;
                                    dia.CancelButton.DialogResult = DialogResult.OK;
                                    dia.AcceptButton = dia.CancelButton;
                                    dia.BtnCancel.Text = "Close";
                                });
        }
        catch (ThreadAbortException)
        {
            // ignore
        }
    }

    /// <summary>
    /// User is toggling the new folder option. Update the dependent options.
    /// </summary>
    private void m_chkNewFolder_CheckedChanged(object sender, EventArgs e)
    {
        var creatingNew = m_chkNewFolder.Checked;
        // The folder box, its label and its picker are enabled only while the new-folder option is
        // checked.
        m_textOutputFolder.Enabled = m_lblOuputFolder.Enabled = m_btnFolderPicker.Enabled = creatingNew;
        EnableConvertIfRequired();
    }

    /// <summary>
    /// Open the folder picker for doing the convert
    /// </summary>
    private void m_btnFolderPicker_Click(object sender, EventArgs e)
    {
        if (m_folderBrowserDialog.ShowDialog() == DialogResult.OK)
        {
            m_textOutputFolder.Text = m_folderBrowserDialog.SelectedPath;
        }
    }

    /// <summary>
    /// User is changing the folder text. Part of determining of the convert should be Enabled. 
    /// </summary>
    private void m_textOutputFolder_TextChanged(object sender, EventArgs e)
    {
        EnableConvertIfRequired();
    }

    /// <summary>
    /// Ask the table to remove the selected rows.
    /// </summary>
    private void m_btnRemove_Click(object sender, EventArgs e)
    {
        // The rows are collected before removal so that grid indexes stay valid while the loop
        // runs.
        IList<ConversionItem> selected = new List<ConversionItem>();

        foreach (DataGridViewRow row in m_tableFiles.SelectedRows)
        {
            selected.Add(m_filenames.GetRow(row.Index));
        }
        m_filenames.RemoveItems(selected);
    }

    /// <summary>
    /// Ask the table to remove all the rows.
    /// </summary>
    private void m_btnRemoveAll_Click(object sender, EventArgs e)
    {
        m_filenames.Clear();
    }

    /// <summary>
    /// Set Convert if required
    /// </summary>
    private void m_chkAppendExt_CheckedChanged(object sender, EventArgs e)
    {
        EnableConvertIfRequired();
    }

    /// <summary>
    /// Check a file and add it to the table, or replace its row when it is there already. A file
    /// that cannot be converted is added with the reason in its status text.
    /// </summary>
    private void AddFile(string fileName)
    {
        var item = new ConversionItem(fileName);
        var error = string.Empty;
        switch (SqbFile.CheckSqbFile(fileName, out error))
        {
            case SqbFile.SqbFileType.Valid:
                break;
            case SqbFile.SqbFileType.FileNotFound:
                item.StatusText = "The file was not found.";
                break;
            case SqbFile.SqbFileType.ReadError:
                item.StatusText = "The file could not be read: " + error;
                break;
            case SqbFile.SqbFileType.NotSqbFile:
                item.StatusText = "The file is not a .sqb backup file.";
                break;
            case SqbFile.SqbFileType.NewerVersion:
                item.StatusText = "The file was made by a newer version and cannot be converted.";
                break;
            default:
                item.StatusText = "The file's format is not supported.";
                break;
        }
        if (item.StatusText.Length > 0)
        {
            item.Status = ConversionStatus.CannotConvert;
        }
        m_filenames.AddOrReplace(item);
        m_tableFiles.Invalidate();
    }

    /// <summary>
    /// Convert is enabled when there are files and the options give a target for them: a .sqb
    /// target needs a new extension or a new folder, and a new folder needs its name.
    /// </summary>
    private void EnableConvertIfRequired()
    {
        var enable = !m_busy && m_filenames.GetRowCount() > 0;
        if (m_comboConvert.SelectedIndex == 1 && !m_chkAppendExt.Checked && !m_chkNewFolder.Checked)
        {
            enable = false;
        }
        if (m_chkNewFolder.Checked && m_textOutputFolder.Text.Length == 0)
        {
            enable = false;
        }
        m_btnConvert.Enabled = enable;
    }

    /// <summary>
    /// The target format has changed.
    /// </summary>
    private void m_comboConvert_SelectedIndexChanged(object sender, EventArgs e)
    {
        EnableConvertIfRequired();
    }

    /// <summary>
    /// Ask the table to remove the converted rows.
    /// </summary>
    private void m_btnRemoveProcessed_Click(object sender, EventArgs e)
    {
        IList<ConversionItem> processed = new List<ConversionItem>();

        foreach (ConversionItem item in m_filenames)
        {
            if (item.Status == ConversionStatus.Converted)
            {
                processed.Add(item);
            }
        }
        m_filenames.RemoveItems(processed);
    }

    /// <summary>
    /// A click in column 0 marks the row for the password, or unmarks it.
    /// </summary>
    private void m_tableFiles_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex != 0 || e.RowIndex < 0)
        {
            return;
        }
        var item = m_filenames.GetRow(e.RowIndex);
        item.IsSelected = !item.IsSelected;
        m_tableFiles.InvalidateRow(e.RowIndex);
    }

    /// <summary>
    /// Convert the files not yet converted on a background thread while the progress dialog is
    /// shown. Cancel stops the thread; the rows keep what was done.
    /// </summary>
    private void m_btnConvert_Click(object sender, EventArgs e)
    {
        IList<ConversionItem> filesToDo = new List<ConversionItem>();

        foreach (ConversionItem item in m_filenames)
        {
            if (item.Status == ConversionStatus.Ready || item.Status == ConversionStatus.Error)
            {
                filesToDo.Add(item);
            }
        }

        var dia = new SQBConverterGUI.ProgressDialog();
        dia.ProgressBar.Maximum = filesToDo.Count;
        var toSqb = m_comboConvert.SelectedIndex == 1;
        var newFolder = m_chkNewFolder.Checked;
        var appendExt = m_chkAppendExt.Checked;
        var overWrite = m_chkOverwrite.Checked;
        var folder = m_textOutputFolder.Text;
        var pass = m_txtPassword.Text;
        var thread = new Thread(() => ConvertFiles(filesToDo, dia, toSqb, newFolder, appendExt, overWrite, folder, pass));

        m_busy = true;
        thread.Start();
        if (dia.ShowDialog(this) == DialogResult.Cancel && thread.IsAlive)
        {
            thread.Abort();
        }
        m_busy = false;
        m_tableFiles.Invalidate();
        EnableConvertIfRequired();
    }
}
