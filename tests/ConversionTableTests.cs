/*
 * Checks ConversionTable as a row model. Rows are keyed by file name, a chosen sort column stays
 * in force as rows are added, and RowCountChanged fires on removal but not on a replacement. The
 * cells map column 0 to the mark, 1 to the status, 2 to the name and 3 to the converted name.
 */
using System.Linq;
using Xunit;

public class ConversionTableTests
{
    private static ConversionTable Table(params string[] names)
    {
        var table = new ConversionTable();
        foreach (var name in names)
        {
            table.AddOrReplace(new ConversionItem(name));
        }
        return table;
    }

    [Fact]
    public void SortColumnSortsBothWaysAndKeepsSortingNewRows()
    {
        var table = Table("b", "c", "a");
        table.SetSortColumn(2, true);
        Assert.Equal(new[] { "a", "b", "c" }, table.Select(item => item.FileName));

        // Sorting descending on column 2 puts the added "d" first, ahead of c, b and a, so
        // AddOrReplace inserts in sort order rather than at the end.
        table.SetSortColumn(2, false);
        table.AddOrReplace(new ConversionItem("d"));
        Assert.Equal(new[] { "d", "c", "b", "a" }, table.Select(item => item.FileName));
    }

    [Fact]
    public void AReplacedRowKeepsItsPlaceAndRaisesNoEvent()
    {
        var table = Table("a", "b");
        var raised = 0;
        table.RowCountChanged += () => raised++;
        // Same name as row 0, so it takes that row's place: same index, count still 2, no event.
        var replacement = new ConversionItem("a");

        table.AddOrReplace(replacement);

        Assert.Same(replacement, table.GetRow(0));
        Assert.Equal(2, table.GetRowCount());
        Assert.Equal(0, raised);
    }

    [Fact]
    public void RemoveItemsDropsEveryRowOfTheNamesAndRaisesTheEvent()
    {
        var table = Table("a", "b", "c");
        var raised = 0;
        table.RowCountChanged += () => raised++;

        // New instances that only share the names of rows c and a still remove them, so removal
        // matches by name; two rows go but the event fires once.
        table.RemoveItems(new[] { new ConversionItem("c"), new ConversionItem("a") });

        Assert.Equal(new[] { "b" }, table.Select(item => item.FileName));
        Assert.Equal(1, raised);
    }

    [Fact]
    public void TheCellsShowTheRowAndEachStatusHasItsOwnImage()
    {
        var table = Table("a");
        var item = table.GetRow(0);
        item.ConvertedFileName = "a.bak";
        Assert.Equal(new object[] { false, ConversionStatus.Ready, "a", "a.bak" }, Enumerable.Range(0, 4).Select(col => table.GetValueForCell(col, 0)));
        Assert.Null(table.GetImageForCell(0, 0));
        Assert.Null(table.GetImageForCell(2, 0));

        var images = new[] { ConversionStatus.Ready, ConversionStatus.Converted, ConversionStatus.Error, ConversionStatus.CannotConvert }.Select(status =>
        {
            item.Status = status;
            return table.GetImageForCell(1, 0);
        }).ToList();
        Assert.DoesNotContain(null, images);
        Assert.Equal(4, images.Distinct().Count());
    }
}
