/// <summary>
/// Holds a list of ConversionItem rows and shows them in a grid through the TableModel overrides,
/// with four columns mapped to IsSelected, Status, FileName and ConvertedFileName and images for
/// the first two. Rows are keyed by FileName: AddOrReplace swaps in an item for an existing row of
/// the same name, and RemoveItems drops every row whose name is listed. SetSortColumn stores the
/// chosen column and direction, and FireRowCountChanged reapplies them each time it runs. As a
/// result, appends, removals and Clear leave the list sorted before listeners hear of the change.
/// </summary>
internal class ConversionTable : TableModel, System.Collections.Generic.IEnumerable<ConversionItem>, System.Collections.IEnumerable
{
	private static System.Drawing.Image headerImage = SQBConverterGUI.Properties.Resources.f();
	private static System.Drawing.Image readyImage = SQBConverterGUI.Properties.Resources.h();
	private static System.Drawing.Image convertedImage = SQBConverterGUI.Properties.Resources.b();
	private static System.Drawing.Image errorImage = SQBConverterGUI.Properties.Resources.c();
	private static System.Drawing.Image cannotConvertImage = SQBConverterGUI.Properties.Resources.a();
	private System.Collections.Generic.List<ConversionItem> items = new System.Collections.Generic.List<ConversionItem>();
	/// <summary>
	/// -1 means no column has been chosen; SetSortColumn matches no case for it, so rows keep the
	/// order they were added in.
	/// </summary>
	private int sortColumn = -1;
	private bool sortAscending = true;
	public override int GetColumnCount()
	{
		return 4;
	}
	public override string GetColumnDescription(int colInx, ref ColumnDescriptor descriptor)
	{
		descriptor.a(System.Windows.Forms.DataGridViewColumnSortMode.Automatic);
		switch (colInx)
		{
		case 0:
			descriptor.a(ColumnDescriptor.ImageColumn);
			descriptor.a(ConversionTable.headerImage);
			// Column 0's title is a single space rather than an empty string; columns past 3 get
			// an empty title.
			return " ";
		case 1:
			descriptor.a(ColumnDescriptor.ImageColumn);
			return "Conversion status";
		case 2:
			return "File name";
		case 3:
			return "Converted file name";
		default:
			return string.Empty;
		}
	}
	public override int GetRowCount()
	{
		return this.items.Count;
	}
	public override object GetValueForCell(int col, int row)
	{
		// row must lie in 0 to GetRowCount() - 1, because the list indexer throws otherwise;
		// columns past 3 give null.
		ConversionItem item = this.items[row];
		switch (col)
		{
		case 0:
			return item.IsSelected;
		case 1:
			return item.Status;
		case 2:
			return item.FileName;
		case 3:
			return item.ConvertedFileName;
		default:
			return null;
		}
	}
	/// <summary>
	/// Column 0 shows the header image on rows marked for the password; column 1 shows the image of
	/// the row's status.
	/// </summary>
	public override System.Drawing.Image GetImageForCell(int col, int row)
	{
		ConversionItem item = this.items[row];
		if (col == 0)
		{
			return item.IsSelected ? ConversionTable.headerImage : null;
		}
		if (col != 1)
		{
			return null;
		}
		// Any status other than Ready, Converted and Error falls to the default image.
		switch (item.Status)
		{
		case ConversionStatus.Ready:
			return ConversionTable.readyImage;
		case ConversionStatus.Converted:
			return ConversionTable.convertedImage;
		case ConversionStatus.Error:
			return ConversionTable.errorImage;
		default:
			return ConversionTable.cannotConvertImage;
		}
	}
	public void AddOrReplace(ConversionItem item)
	{
		for (int i = 0; i < this.items.Count; i++)
		{
			// Rows match on FileName alone, so a new item whose name is already present takes that
			// row's place.
			if (this.items[i].FileName == item.FileName)
			{
				this.items[i] = item;
				// Replacing keeps the row count, so this returns without FireRowCountChanged and
				// the list is not re-sorted for the new values.
				return;
			}
		}
		this.items.Add(item);
		this.FireRowCountChanged();
	}
	public override void SetSortColumn(int col, bool ascending)
	{
		// The column is stored even when it is outside 0 to 3, in which case nothing is sorted now
		// or on later re-sorts. List.Sort is not stable, so rows that compare equal may change
		// order each time.
		this.sortColumn = col;
		this.sortAscending = ascending;
		if (ascending)
		{
			switch (col)
			{
			case 0:
				this.items.Sort(ConversionTable.CompareSelected);
				break;
			case 1:
				this.items.Sort(ConversionTable.CompareStatus);
				break;
			case 2:
				this.items.Sort(ConversionTable.CompareFileName);
				break;
			case 3:
				this.items.Sort(ConversionTable.CompareConvertedFileName);
				break;
			}
			return;
		}
		switch (col)
		{
		case 0:
			this.items.Sort(ConversionTable.CompareSelectedDescending);
			break;
		case 1:
			this.items.Sort(ConversionTable.CompareStatusDescending);
			break;
		case 2:
			this.items.Sort(ConversionTable.CompareFileNameDescending);
			break;
		case 3:
			this.items.Sort(ConversionTable.CompareConvertedFileNameDescending);
			break;
		}
	}
	private static int CompareSelected(ConversionItem first, ConversionItem second)
	{
		// false sorts before true, so an ascending sort puts unmarked rows first.
		return first.IsSelected.CompareTo(second.IsSelected);
	}
	private static int CompareStatus(ConversionItem first, ConversionItem second)
	{
		return first.Status.CompareTo(second.Status);
	}
	private static int CompareFileName(ConversionItem first, ConversionItem second)
	{
		// String.CompareTo orders by the current culture's rules.
		return first.FileName.CompareTo(second.FileName);
	}
	private static int CompareConvertedFileName(ConversionItem first, ConversionItem second)
	{
		return first.ConvertedFileName.CompareTo(second.ConvertedFileName);
	}
	public System.Collections.Generic.IEnumerator<ConversionItem> GetEnumerator()
	{
		return this.items.GetEnumerator();
	}
	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return this.items.GetEnumerator();
	}
	public ConversionItem GetRow(int index)
	{
		// Indexes at or past the end give null instead of throwing, while a negative index still
		// reaches the list indexer.
		if (index < this.items.Count)
		{
			return this.items[index];
		}
		return null;
	}
	public void RemoveItems(System.Collections.Generic.IList<ConversionItem> removed)
	{
		// The names go into a dictionary so each row is checked with one hash lookup instead of a
		// scan of removed.
		System.Collections.Generic.Dictionary<string, string> togo = new System.Collections.Generic.Dictionary<string, string>();
		foreach (ConversionItem current in removed)
		{
			// Dictionary.Add throws ArgumentException if removed holds two items with the same
			// FileName.
			togo.Add(current.FileName, current.FileName);
		}
		// Matching is by name, so rows that are different objects but share a listed name are
		// dropped too.
		this.items.RemoveAll((ConversionItem row) => togo.ContainsKey(row.FileName));
		this.FireRowCountChanged();
	}
	public void Clear()
	{
		this.items.Clear();
		this.FireRowCountChanged();
	}
	private static int CompareSelectedDescending(ConversionItem first, ConversionItem second)
	{
		// The arguments are swapped relative to CompareSelected, which reverses the order; the
		// other descending comparers do the same.
		return second.IsSelected.CompareTo(first.IsSelected);
	}
	private static int CompareStatusDescending(ConversionItem first, ConversionItem second)
	{
		return second.Status.CompareTo(first.Status);
	}
	private static int CompareFileNameDescending(ConversionItem first, ConversionItem second)
	{
		return second.FileName.CompareTo(first.FileName);
	}
	private static int CompareConvertedFileNameDescending(ConversionItem first, ConversionItem second)
	{
		return second.ConvertedFileName.CompareTo(first.ConvertedFileName);
	}
	public override void FireRowCountChanged()
	{
		// Re-sorting before raising the event means listeners read rows already in the stored
		// order.
		this.SetSortColumn(this.sortColumn, this.sortAscending);
		base.FireRowCountChanged();
	}
}
