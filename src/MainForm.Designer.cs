using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RedGate.Shared.Controls.LineDividerGroup;
using SQBConverterGUI.Properties;

partial class MainForm
{
    private IContainer components;

#region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.m_lblConvert = new System.Windows.Forms.Label();
            this.m_comboConvert = new System.Windows.Forms.ComboBox();
            this.panel1 = new RedGate.Shared.Controls.LineDividerGroup.LineDividerGroupBox();
            this.m_infoPane = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_btnFolderPicker = new System.Windows.Forms.Button();
            this.m_chkOverwrite = new System.Windows.Forms.CheckBox();
            this.m_lblOuputFolder = new System.Windows.Forms.Label();
            this.m_textOutputFolder = new System.Windows.Forms.TextBox();
            this.m_chkNewFolder = new System.Windows.Forms.CheckBox();
            this.m_chkAppendExt = new System.Windows.Forms.CheckBox();
            this.lineDividerGroupBox1 = new RedGate.Shared.Controls.LineDividerGroup.LineDividerGroupBox();
            this.m_btnRemoveAll = new System.Windows.Forms.Button();
            this.m_btnRemoveProcessed = new System.Windows.Forms.Button();
            this.m_btnRemove = new System.Windows.Forms.Button();
            this.m_btnAdd = new System.Windows.Forms.Button();
            this.m_panelTableError = new System.Windows.Forms.TableLayoutPanel();
            this.m_lblError = new System.Windows.Forms.Label();
            this.m_picError = new System.Windows.Forms.PictureBox();
            this.m_btnConvert = new System.Windows.Forms.Button();
            this.m_btnClose = new System.Windows.Forms.Button();
            this.m_panelButtons = new System.Windows.Forms.Panel();
            this.m_separater = new System.Windows.Forms.Panel();
            this.m_folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.m_ofdContents = new System.Windows.Forms.OpenFileDialog();
            this.m_txtPassword = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.m_panelError = new System.Windows.Forms.Panel();
            this.m_tableFiles = new FileGrid();
            this.panel1.SuspendLayout();
            this.m_infoPane.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.lineDividerGroupBox1.SuspendLayout();
            this.m_panelTableError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_picError)).BeginInit();
            this.m_panelButtons.SuspendLayout();
            this.m_panelError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_tableFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // m_lblConvert
            // 
            this.m_lblConvert.AutoSize = true;
            this.m_lblConvert.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblConvert.Location = new System.Drawing.Point(4, 17);
            this.m_lblConvert.Name = "m_lblConvert";
            this.m_lblConvert.Size = new System.Drawing.Size(144, 13);
            this.m_lblConvert.TabIndex = 0;
            this.m_lblConvert.Text = "Convert SQL Backup files to:";
            // 
            // m_comboConvert
            // 
            this.m_comboConvert.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.m_comboConvert.FormattingEnabled = true;
            this.m_comboConvert.Location = new System.Drawing.Point(154, 14);
            this.m_comboConvert.Name = "m_comboConvert";
            this.m_comboConvert.Size = new System.Drawing.Size(200, 21);
            this.m_comboConvert.TabIndex = 1;
            this.m_comboConvert.SelectedIndexChanged += new System.EventHandler(this.m_comboConvert_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.m_infoPane);
            this.panel1.Controls.Add(this.m_btnFolderPicker);
            this.panel1.Controls.Add(this.m_chkOverwrite);
            this.panel1.Controls.Add(this.m_lblOuputFolder);
            this.panel1.Controls.Add(this.m_textOutputFolder);
            this.panel1.Controls.Add(this.m_chkNewFolder);
            this.panel1.Controls.Add(this.m_chkAppendExt);
            this.panel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(12, 9, 12, 12);
            this.panel1.Size = new System.Drawing.Size(670, 140);
            this.panel1.TabIndex = 2;
            this.panel1.TabStop = false;
            this.panel1.Text = "Conversion Options";
            // 
            // m_infoPane
            // 
            this.m_infoPane.ColumnCount = 2;
            this.m_infoPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_infoPane.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_infoPane.Controls.Add(this.pictureBox1, 0, 0);
            this.m_infoPane.Controls.Add(this.label2, 1, 0);
            this.m_infoPane.Location = new System.Drawing.Point(323, 26);
            this.m_infoPane.Name = "m_infoPane";
            this.m_infoPane.RowCount = 1;
            this.m_infoPane.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.m_infoPane.Size = new System.Drawing.Size(301, 61);
            this.m_infoPane.TabIndex = 9;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(Resources.InfoIcon));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(33, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(263, 39);
            this.label2.TabIndex = 1;
            this.label2.Text = "When converting files to SQL Backup 5 (.sqb) format, you must select Append new f" +
                "ile extension, or Place converted files in new folder.";
            // 
            // m_btnFolderPicker
            // 
            this.m_btnFolderPicker.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnFolderPicker.Location = new System.Drawing.Point(630, 93);
            this.m_btnFolderPicker.Name = "m_btnFolderPicker";
            this.m_btnFolderPicker.Size = new System.Drawing.Size(28, 23);
            this.m_btnFolderPicker.TabIndex = 8;
            this.m_btnFolderPicker.Text = "&...";
            this.m_btnFolderPicker.UseVisualStyleBackColor = true;
            this.m_btnFolderPicker.Click += new System.EventHandler(this.m_btnFolderPicker_Click);
            // 
            // m_chkOverwrite
            // 
            this.m_chkOverwrite.AutoSize = true;
            this.m_chkOverwrite.Location = new System.Drawing.Point(12, 49);
            this.m_chkOverwrite.Name = "m_chkOverwrite";
            this.m_chkOverwrite.Size = new System.Drawing.Size(136, 17);
            this.m_chkOverwrite.TabIndex = 4;
            this.m_chkOverwrite.Text = "&Overwrite existing files";
            this.m_chkOverwrite.UseVisualStyleBackColor = true;
            // 
            // m_lblOuputFolder
            // 
            this.m_lblOuputFolder.AutoSize = true;
            this.m_lblOuputFolder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.m_lblOuputFolder.Location = new System.Drawing.Point(18, 98);
            this.m_lblOuputFolder.Name = "m_lblOuputFolder";
            this.m_lblOuputFolder.Size = new System.Drawing.Size(78, 13);
            this.m_lblOuputFolder.TabIndex = 6;
            this.m_lblOuputFolder.Text = "Output Folder:";
            // 
            // m_textOutputFolder
            // 
            this.m_textOutputFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_textOutputFolder.Location = new System.Drawing.Point(102, 95);
            this.m_textOutputFolder.MaxLength = 255;
            this.m_textOutputFolder.Name = "m_textOutputFolder";
            this.m_textOutputFolder.Size = new System.Drawing.Size(522, 21);
            this.m_textOutputFolder.TabIndex = 7;
            this.m_textOutputFolder.TextChanged += new System.EventHandler(this.m_textOutputFolder_TextChanged);
            // 
            // m_chkNewFolder
            // 
            this.m_chkNewFolder.AutoSize = true;
            this.m_chkNewFolder.Location = new System.Drawing.Point(12, 72);
            this.m_chkNewFolder.Name = "m_chkNewFolder";
            this.m_chkNewFolder.Size = new System.Drawing.Size(190, 17);
            this.m_chkNewFolder.TabIndex = 5;
            this.m_chkNewFolder.Text = "&Place converted files in new folder";
            this.m_chkNewFolder.UseVisualStyleBackColor = true;
            this.m_chkNewFolder.CheckedChanged += new System.EventHandler(this.m_chkNewFolder_CheckedChanged);
            // 
            // m_chkAppendExt
            // 
            this.m_chkAppendExt.AutoSize = true;
            this.m_chkAppendExt.Location = new System.Drawing.Point(12, 26);
            this.m_chkAppendExt.Name = "m_chkAppendExt";
            this.m_chkAppendExt.Size = new System.Drawing.Size(226, 17);
            this.m_chkAppendExt.TabIndex = 3;
            this.m_chkAppendExt.Text = "&Append new file extension (don\'t replace)";
            this.m_chkAppendExt.UseVisualStyleBackColor = true;
            this.m_chkAppendExt.CheckedChanged += new System.EventHandler(this.m_chkAppendExt_CheckedChanged);
            // 
            // lineDividerGroupBox1
            // 
            this.lineDividerGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineDividerGroupBox1.Controls.Add(this.m_btnRemoveAll);
            this.lineDividerGroupBox1.Controls.Add(this.m_btnRemoveProcessed);
            this.lineDividerGroupBox1.Controls.Add(this.m_btnRemove);
            this.lineDividerGroupBox1.Controls.Add(this.m_btnAdd);
            this.lineDividerGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lineDividerGroupBox1.Location = new System.Drawing.Point(0, 186);
            this.lineDividerGroupBox1.Name = "lineDividerGroupBox1";
            this.lineDividerGroupBox1.Padding = new System.Windows.Forms.Padding(12, 9, 12, 12);
            this.lineDividerGroupBox1.Size = new System.Drawing.Size(673, 54);
            this.lineDividerGroupBox1.TabIndex = 3;
            this.lineDividerGroupBox1.TabStop = false;
            this.lineDividerGroupBox1.Text = "Files to convert";
            // 
            // m_btnRemoveAll
            // 
            this.m_btnRemoveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnRemoveAll.Location = new System.Drawing.Point(584, 25);
            this.m_btnRemoveAll.Name = "m_btnRemoveAll";
            this.m_btnRemoveAll.Size = new System.Drawing.Size(74, 22);
            this.m_btnRemoveAll.TabIndex = 12;
            this.m_btnRemoveAll.Text = "Remo&ve All";
            this.m_btnRemoveAll.UseVisualStyleBackColor = true;
            this.m_btnRemoveAll.Click += new System.EventHandler(this.m_btnRemoveAll_Click);
            // 
            // m_btnRemoveProcessed
            // 
            this.m_btnRemoveProcessed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnRemoveProcessed.Location = new System.Drawing.Point(437, 25);
            this.m_btnRemoveProcessed.Name = "m_btnRemoveProcessed";
            this.m_btnRemoveProcessed.Size = new System.Drawing.Size(141, 22);
            this.m_btnRemoveProcessed.TabIndex = 11;
            this.m_btnRemoveProcessed.Text = "Re&move Processed Files";
            this.m_btnRemoveProcessed.UseVisualStyleBackColor = true;
            this.m_btnRemoveProcessed.Click += new System.EventHandler(this.m_btnRemoveProcessed_Click);
            // 
            // m_btnRemove
            // 
            this.m_btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnRemove.Location = new System.Drawing.Point(357, 25);
            this.m_btnRemove.Name = "m_btnRemove";
            this.m_btnRemove.Size = new System.Drawing.Size(74, 22);
            this.m_btnRemove.TabIndex = 10;
            this.m_btnRemove.Text = "&Remove";
            this.m_btnRemove.UseVisualStyleBackColor = true;
            this.m_btnRemove.Click += new System.EventHandler(this.m_btnRemove_Click);
            // 
            // m_btnAdd
            // 
            this.m_btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnAdd.Location = new System.Drawing.Point(277, 25);
            this.m_btnAdd.Name = "m_btnAdd";
            this.m_btnAdd.Size = new System.Drawing.Size(74, 22);
            this.m_btnAdd.TabIndex = 9;
            this.m_btnAdd.Text = "Add &Files...";
            this.m_btnAdd.UseVisualStyleBackColor = true;
            this.m_btnAdd.Click += new System.EventHandler(this.m_btnAdd_Click);
            // 
            // m_panelTableError
            // 
            this.m_panelTableError.BackColor = System.Drawing.SystemColors.Info;
            this.m_panelTableError.ColumnCount = 2;
            this.m_panelTableError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.m_panelTableError.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.m_panelTableError.Controls.Add(this.m_lblError, 1, 0);
            this.m_panelTableError.Controls.Add(this.m_picError, 0, 0);
            this.m_panelTableError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_panelTableError.Location = new System.Drawing.Point(0, 0);
            this.m_panelTableError.Name = "m_panelTableError";
            this.m_panelTableError.RowCount = 1;
            this.m_panelTableError.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.m_panelTableError.Size = new System.Drawing.Size(649, 38);
            this.m_panelTableError.TabIndex = 4;
            // 
            // m_lblError
            // 
            this.m_lblError.BackColor = System.Drawing.Color.Transparent;
            this.m_lblError.Location = new System.Drawing.Point(43, 0);
            this.m_lblError.Name = "m_lblError";
            this.m_lblError.Size = new System.Drawing.Size(603, 38);
            this.m_lblError.TabIndex = 1;
            this.m_lblError.Text = "Some error or other";
            this.m_lblError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // m_picError
            // 
            this.m_picError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.m_picError.ErrorImage = null;
            this.m_picError.Image = ((System.Drawing.Image)(Resources.ErrorIcon));
            this.m_picError.InitialImage = null;
            this.m_picError.Location = new System.Drawing.Point(3, 3);
            this.m_picError.Name = "m_picError";
            this.m_picError.Size = new System.Drawing.Size(34, 35);
            this.m_picError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.m_picError.TabIndex = 0;
            this.m_picError.TabStop = false;
            // 
            // m_btnConvert
            // 
            this.m_btnConvert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnConvert.Location = new System.Drawing.Point(502, 14);
            this.m_btnConvert.Name = "m_btnConvert";
            this.m_btnConvert.Size = new System.Drawing.Size(74, 22);
            this.m_btnConvert.TabIndex = 13;
            this.m_btnConvert.Text = "&Convert";
            this.m_btnConvert.UseVisualStyleBackColor = true;
            this.m_btnConvert.Click += new System.EventHandler(this.m_btnConvert_Click);
            // 
            // m_btnClose
            // 
            this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnClose.Location = new System.Drawing.Point(582, 14);
            this.m_btnClose.Name = "m_btnClose";
            this.m_btnClose.Size = new System.Drawing.Size(74, 22);
            this.m_btnClose.TabIndex = 14;
            this.m_btnClose.Text = "Clo&se";
            this.m_btnClose.UseVisualStyleBackColor = true;
            this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
            // 
            // m_panelButtons
            // 
            this.m_panelButtons.BackColor = System.Drawing.SystemColors.Control;
            this.m_panelButtons.Controls.Add(this.m_btnClose);
            this.m_panelButtons.Controls.Add(this.m_btnConvert);
            this.m_panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.m_panelButtons.Location = new System.Drawing.Point(0, 540);
            this.m_panelButtons.Name = "m_panelButtons";
            this.m_panelButtons.Size = new System.Drawing.Size(670, 48);
            this.m_panelButtons.TabIndex = 6;
            // 
            // m_separater
            // 
            this.m_separater.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_separater.BackColor = System.Drawing.SystemColors.ControlDark;
            this.m_separater.Location = new System.Drawing.Point(0, 540);
            this.m_separater.Name = "m_separater";
            this.m_separater.Size = new System.Drawing.Size(670, 1);
            this.m_separater.TabIndex = 7;
            // 
            // m_ofdContents
            // 
            this.m_ofdContents.DefaultExt = "sqb";
            this.m_ofdContents.Filter = "SQL Backup Files|*.sqb|All Files|*.*";
            this.m_ofdContents.Multiselect = true;
            this.m_ofdContents.SupportMultiDottedExtensions = true;
            // 
            // m_txtPassword
            // 
            this.m_txtPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.m_txtPassword.Location = new System.Drawing.Point(502, 513);
            this.m_txtPassword.Name = "m_txtPassword";
            this.m_txtPassword.PasswordChar = '*';
            this.m_txtPassword.Size = new System.Drawing.Size(154, 21);
            this.m_txtPassword.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(439, 516);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Password:";
            // 
            // m_panelError
            // 
            this.m_panelError.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_panelError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.m_panelError.Controls.Add(this.m_panelTableError);
            this.m_panelError.Location = new System.Drawing.Point(7, 243);
            this.m_panelError.Name = "m_panelError";
            this.m_panelError.Size = new System.Drawing.Size(651, 40);
            this.m_panelError.TabIndex = 15;
            // 
            // m_tableFiles
            // 
            this.m_tableFiles.AllowUserToAddRows = false;
            this.m_tableFiles.AllowUserToDeleteRows = false;
            this.m_tableFiles.AllowUserToResizeRows = false;
            this.m_tableFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tableFiles.BackgroundColor = System.Drawing.SystemColors.Window;
            this.m_tableFiles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_tableFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.m_tableFiles.Location = new System.Drawing.Point(7, 286);
            this.m_tableFiles.Model = null;
            this.m_tableFiles.Name = "m_tableFiles";
            this.m_tableFiles.ReadOnly = true;
            this.m_tableFiles.RowHeadersVisible = false;
            this.m_tableFiles.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.m_tableFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.m_tableFiles.Size = new System.Drawing.Size(651, 222);
            this.m_tableFiles.TabIndex = 5;
            this.m_tableFiles.VirtualMode = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(670, 588);
            this.Controls.Add(this.m_panelError);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.m_txtPassword);
            this.Controls.Add(this.m_separater);
            this.Controls.Add(this.m_panelButtons);
            this.Controls.Add(this.m_tableFiles);
            this.Controls.Add(this.m_lblConvert);
            this.Controls.Add(this.m_comboConvert);
            this.Controls.Add(this.lineDividerGroupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(441, 467);
            this.Name = "MainForm";
            this.Text = "SQL Backup File Converter";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.m_infoPane.ResumeLayout(false);
            this.m_infoPane.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.lineDividerGroupBox1.ResumeLayout(false);
            this.m_panelTableError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_picError)).EndInit();
            this.m_panelButtons.ResumeLayout(false);
            this.m_panelError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_tableFiles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

#endregion

    private Label m_lblConvert;
    private ComboBox m_comboConvert;
    private LineDividerGroupBox panel1;
    private CheckBox m_chkNewFolder;
    private CheckBox m_chkOverwrite;
    private CheckBox m_chkAppendExt;
    private Button m_btnFolderPicker;
    private Label m_lblOuputFolder;
    private TextBox m_textOutputFolder;
    private LineDividerGroupBox lineDividerGroupBox1;
    private Button m_btnRemoveAll;
    private Button m_btnRemoveProcessed;
    private Button m_btnRemove;
    private Button m_btnAdd;
    private TableLayoutPanel m_panelTableError;
    private PictureBox m_picError;
    private FileGrid m_tableFiles;
    private Label m_lblError;
    private Button m_btnConvert;
    private Button m_btnClose;
    private Panel m_panelButtons;
    private Panel m_separater;
    private FolderBrowserDialog m_folderBrowserDialog;
    private OpenFileDialog m_ofdContents;
    private TextBox m_txtPassword;
    private Label label1;
    private Panel m_panelError;
    private TableLayoutPanel m_infoPane;
    private PictureBox pictureBox1;
    private Label label2;

    private void InitializeDataForm()
    {
        m_tableFiles.Model = m_filenames;
        m_tableFiles.Columns[0].Resizable = DataGridViewTriState.False;
        m_tableFiles.Columns[0].Width = 36;

        m_tableFiles.Columns[1].Width = 122;
        m_tableFiles.Columns[1].MinimumWidth = 122;

        m_tableFiles.Columns[2].FillWeight = 60;
        m_tableFiles.Columns[3].FillWeight = 40;
        m_tableFiles.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        m_tableFiles.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

        m_tableFiles.Columns[2].MinimumWidth = 100;
        m_tableFiles.Columns[3].MinimumWidth = 100;

        m_comboConvert.Items.Add("Microsoft Tape Format (.bak)");
        m_comboConvert.Items.Add("SQL Backup 5 (.sqb)");
        m_comboConvert.SelectedIndex = 0;
        m_chkNewFolder_CheckedChanged(null, null);

        m_tableFiles.SelectionChanged += m_tableFiles_SelectionChanged;
        m_tableFiles.CellClick += m_tableFiles_CellClick;

        // force selection to it's update
        m_tableFiles_SelectionChanged(null, null);

        m_filenames.RowCountChanged += m_filenames_RowCountChanged;
    }
}
