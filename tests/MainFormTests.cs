/*
 * Drives the real main window through Window, which shows a MainForm and reaches its private
 * fields and methods by reflection, and through TestFiles, which writes backup files into a
 * temporary folder. Each test feeds files through the form's private AddFile, acts on buttons, the
 * grid or the options, then checks the ConversionTable rows, the grid and the controls. Clicks and
 * selection changes are followed by Application.DoEvents so the form's handlers run before the
 * asserts. Conversion is checked both through the Convert button with its progress dialog and by
 * calling ConvertFiles directly.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SQBConverterGUI;
using Xunit;

public class MainFormTests
{
    /// <summary>
    /// The table holds full paths, so only the file name part is compared.
    /// </summary>
    private static string[] Names(Window window)
    {
        return window.Table.Select(item => Path.GetFileName(item.FileName)).ToArray();
    }

    /// <summary>
    /// ClearSelection first so exactly one row ends up selected; DoEvents lets queued messages run
    /// before the test reads the form.
    /// </summary>
    private static void SelectOnly(Window window, int row)
    {
        window.Grid.ClearSelection();
        window.Grid.Rows[row].Selected = true;
        Application.DoEvents();
    }

    [Fact]
    public void OpensWithTheColumnsTargetsAndConvertDisabled()
    {
        using (var window = new Window())
        {
            // The first header is a single space, over the mark column 0.
            Assert.Equal(new[] { " ", "Conversion status", "File name", "Converted file name" }, window.Grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
            Assert.Equal(2, window.Get<ComboBox>("m_comboConvert").Items.Count);
            Assert.False(window.Get<Button>("m_btnConvert").Enabled);
            Assert.False(window.Get<Panel>("m_panelError").Visible);
        }
    }

    [Fact]
    public void AddFileChecksEachFileAndReplacesARowAddedAgain()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            var valid = files.Write("db.sqb");
            window.Call("AddFile", valid);
            // Writing 61 at offset 981 makes CheckSqbFile report NewerVersion, so this row is
            // added as CannotConvert with a "newer version" message.
            window.Call("AddFile", files.Write("newer.sqb", change: bytes => bytes[981] = 61));
            // A path with no file behind it is still added, as a row whose status text says "not
            // found".
            window.Call("AddFile", Path.Combine(files.Folder, "missing.sqb"));
            // Adding db.sqb again replaces its row in place, so there are three rows, not four,
            // and it keeps index 0.
            window.Call("AddFile", valid);

            Assert.Equal(new[] { "db.sqb", "newer.sqb", "missing.sqb" }, Names(window));
            Assert.Equal(3, window.Grid.RowCount);
            Assert.Equal(ConversionStatus.Ready, window.Table.GetRow(0).Status);
            Assert.Equal(string.Empty, window.Table.GetRow(0).StatusText);
            Assert.Equal(ConversionStatus.CannotConvert, window.Table.GetRow(1).Status);
            Assert.Contains("newer version", window.Table.GetRow(1).StatusText);
            Assert.Contains("not found", window.Table.GetRow(2).StatusText);
        }
    }

    [Fact]
    public void RemoveTakesTheSelectedRowsAndRemoveAllTheRest()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            foreach (var name in new[] { "a.sqb", "b.sqb", "c.sqb" })
            {
                window.Call("AddFile", files.Write(name));
            }
            SelectOnly(window, 1);
            window.Click("m_btnRemove");
            Assert.Equal(new[] { "a.sqb", "c.sqb" }, Names(window));
            Assert.Equal(2, window.Grid.RowCount);

            // Remove All empties the table, and with no rows Convert is disabled again.
            window.Click("m_btnRemoveAll");
            Assert.Equal(0, window.Grid.RowCount);
            Assert.False(window.Get<Button>("m_btnConvert").Enabled);
        }
    }

    [Fact]
    public void RemoveProcessedTakesOnlyTheConvertedRows()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            window.Call("AddFile", files.Write("done.sqb"));
            window.Call("AddFile", files.Write("failed.sqb"));
            window.Call("AddFile", files.Write("fresh.sqb"));
            window.Table.GetRow(0).Status = ConversionStatus.Converted;
            window.Table.GetRow(1).Status = ConversionStatus.Error;

            // Only the Converted row goes; the Error row stays along with the untouched Ready row.
            window.Click("m_btnRemoveProcessed");

            Assert.Equal(new[] { "failed.sqb", "fresh.sqb" }, Names(window));
        }
    }

    [Fact]
    public void AHeaderClickSortsAscendingThenDescending()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            foreach (var name in new[] { "b.sqb", "c.sqb", "a.sqb" })
            {
                window.Call("AddFile", files.Write(name));
            }
            var header = window.Grid.Columns[2].HeaderCell;
            // Column 2 at row -1 is the header; a left-button click is needed because FileGrid
            // ignores other buttons.
            var click = new DataGridViewCellMouseEventArgs(2, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

            // The first click finds no ascending glyph and sorts ascending; the second finds it
            // and sorts descending.
            Window.Call(window.Grid, "OnColumnHeaderMouseClick", click);
            Assert.Equal(new[] { "a.sqb", "b.sqb", "c.sqb" }, Names(window));
            Assert.Equal(SortOrder.Ascending, header.SortGlyphDirection);

            Window.Call(window.Grid, "OnColumnHeaderMouseClick", click);
            Assert.Equal(new[] { "c.sqb", "b.sqb", "a.sqb" }, Names(window));
            Assert.Equal(SortOrder.Descending, header.SortGlyphDirection);
            // The grid reads its cells from the model in virtual mode, so row 0 shows the sorted
            // order, as a full path.
            Assert.Equal("c.sqb", Path.GetFileName((string)window.Grid.Rows[0].Cells[2].Value));
        }
    }

    [Fact]
    public void SelectingARowShowsItsErrorAndAValidRowHidesThePane()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            window.Call("AddFile", files.Write("good.sqb"));
            // CheckSqbFile reports NotSqbFile for the "SSBX" signature, so this row carries a
            // status text for the error pane to show.
            window.Call("AddFile", files.Write("bad.sqb", "SSBX"));
            var pane = window.Get<Panel>("m_panelError");

            SelectOnly(window, 1);
            Assert.True(pane.Visible);
            Assert.Equal(window.Table.GetRow(1).StatusText, window.Get<Label>("m_lblError").Text);

            SelectOnly(window, 0);
            Assert.False(pane.Visible);
        }
    }

    [Fact]
    public void TheOptionsDecideWhenConvertIsEnabled()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            var convert = window.Get<Button>("m_btnConvert");
            window.Call("AddFile", files.Write("db.sqb"));
            Assert.True(convert.Enabled);

            // The second choice in m_comboConvert disables Convert until append-extension or a new
            // folder is chosen; with a new folder, the output folder must also be filled in.
            window.Get<ComboBox>("m_comboConvert").SelectedIndex = 1;
            Assert.False(convert.Enabled);
            window.Get<CheckBox>("m_chkAppendExt").Checked = true;
            Assert.True(convert.Enabled);

            window.Get<CheckBox>("m_chkAppendExt").Checked = false;
            window.Get<CheckBox>("m_chkNewFolder").Checked = true;
            Assert.False(convert.Enabled);
            Assert.True(window.Get<TextBox>("m_textOutputFolder").Enabled);
            window.Get<TextBox>("m_textOutputFolder").Text = files.Folder;
            Assert.True(convert.Enabled);
        }
    }

    [Fact]
    public void AClickInColumnZeroMarksTheRowForThePassword()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            window.Call("AddFile", files.Write("db.sqb"));
            var item = window.Table.GetRow(0);

            // OnCellClick is called directly; a click in column 0 toggles the row's mark, which
            // the table then shows as an image, while a click in another column leaves the mark
            // alone.
            Window.Call(window.Grid, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.True(item.IsSelected);
            Assert.NotNull(window.Table.GetImageForCell(0, 0));

            Window.Call(window.Grid, "OnCellClick", new DataGridViewCellEventArgs(2, 0));
            Assert.True(item.IsSelected);
            Window.Call(window.Grid, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
            Assert.False(item.IsSelected);
        }
    }

    [Fact]
    public void ConvertShowsTheProgressAndConvertsTheFilesNotYetConverted()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            var plain = files.Write("plain.sqb");
            window.Call("AddFile", plain);
            // Row 1 gets the "SSBE" signature and is marked below for password "pw"; notes.txt
            // gets a signature CheckSqbFile rejects, so its row is CannotConvert.
            window.Call("AddFile", files.Write("secret.sqb", "SSBE"));
            window.Call("AddFile", files.Write("notes.txt", "NOTE"));
            window.Call("AddFile", files.Write("locked.sqb"));
            // locked.bak already sits where locked.sqb would be converted to, and overwrite is
            // off, so that row ends as Error with "already exists".
            File.WriteAllText(Path.Combine(files.Folder, "locked.bak"), "there already");
            Window.Call(window.Grid, "OnCellClick", new DataGridViewCellEventArgs(0, 1));
            window.Get<TextBox>("m_txtPassword").Text = "pw";
            var label = string.Empty;
            var ticks = 0;
            // The Convert click returns only once the progress dialog closes, so a timer, whose
            // ticks still run in the dialog's message loop, closes it.
            var timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                // The dialog is closed when the run is done, or after ten seconds.
                var dialog = Application.OpenForms.OfType<ProgressDialog>().FirstOrDefault();
                // Every 20 ms it checks whether Cancel has turned into Close at the end of the
                // run; 500 ticks at 20 ms each make up the ten seconds.
                if (dialog != null && (dialog.BtnCancel.Text == "Close" || ++ticks > 500))
                {
                    label = dialog.ConvertingLabel.Text;
                    dialog.BtnCancel.PerformClick();
                }
            };
            timer.Start();
            window.Click("m_btnConvert");
            timer.Stop();

            // Three files are attempted, the CannotConvert notes.txt not being counted; plain and
            // the marked secret succeed and locked fails.
            Assert.Equal("2 files converted of 3.", label);
            Assert.Equal(new[] { ConversionStatus.Converted, ConversionStatus.Converted, ConversionStatus.CannotConvert, ConversionStatus.Error }, window.Table.Select(item => item.Status).ToArray());
            // With the default options the .bak file holds the source's bytes unchanged.
            Assert.Equal(File.ReadAllBytes(plain), File.ReadAllBytes(Path.Combine(files.Folder, "plain.bak")));
            Assert.Contains("already exists", window.Table.GetRow(3).StatusText);
            Assert.True(window.Get<Button>("m_btnConvert").Enabled);
        }
    }

    /// <summary>
    /// Each case gives the append-extension, new-folder and overwrite options and the expected
    /// target, relative to the temporary folder.
    /// </summary>
    [Theory]
    [InlineData(false, false, false, "db.bak")]
    [InlineData(true, false, false, "db.sqb.sqb")]
    [InlineData(false, true, false, "out/db.sqb")]
    [InlineData(false, false, true, "db.bak")]
    public void TheTargetNameFollowsTheOptions(bool appendExt, bool newFolder, bool overwrite, string target)
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            var source = files.Write("db.sqb");
            Directory.CreateDirectory(Path.Combine(files.Folder, "out"));
            if (overwrite)
            {
                // An existing target file checks that overwrite replaces it instead of failing the
                // row.
                File.WriteAllText(Path.Combine(files.Folder, target), "old");
            }
            var item = new ConversionItem(source);
            // The second conversion choice is passed whenever appendExt or newFolder is set, the
            // combinations the form accepts for it; appendExt alone gives db.sqb.sqb, newFolder
            // alone gives out/db.sqb.
            var toSqb = appendExt || newFolder;

            // ConvertFiles takes the items, the dialog, then toSqb, newFolder, appendExt,
            // overwrite, the output folder and the password, in that order.
            window.Call("ConvertFiles", new List<ConversionItem> { item }, new ProgressDialog(), toSqb, newFolder, appendExt, overwrite, Path.Combine(files.Folder, "out"), string.Empty);
            Application.DoEvents();

            Assert.Equal(Path.Combine(files.Folder, target), item.ConvertedFileName);
            Assert.Equal(ConversionStatus.Converted, item.Status);
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(item.ConvertedFileName));
        }
    }

    [Fact]
    public void AnEncryptedFileGetsThePasswordOnlyWhenItIsMarked()
    {
        using (var files = new TestFiles())
        using (var window = new Window())
        {
            var unmarked = new ConversionItem(files.Write("a.sqb", "SSBE"));
            var marked = new ConversionItem(files.Write("b.sqb", "SSBE")) { IsSelected = true };

            // The first item is not marked, so the "pw" password reaches only the second, and the
            // first ends as Error mentioning the password.
            window.Call("ConvertFiles", new List<ConversionItem> { unmarked, marked }, new ProgressDialog(), false, false, false, false, string.Empty, "pw");
            Application.DoEvents();

            Assert.Equal(ConversionStatus.Error, unmarked.Status);
            Assert.Contains("password", unmarked.StatusText);
            Assert.Equal(ConversionStatus.Converted, marked.Status);
        }
    }

    [Fact]
    public void CloseClosesTheWindow()
    {
        using (var window = new Window())
        {
            window.Click("m_btnClose");
            // m_btnClose closes the form, and closing a form shown modelessly disposes it.
            Assert.True(window.Form.IsDisposed);
        }
    }
}
