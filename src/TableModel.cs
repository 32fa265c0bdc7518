/// <summary>
/// Abstract grid model whose subclasses supply the column count, row count and cell values. Images
/// and sorting default to nothing, and FireRowCountChanged raises RowCountChanged only when a
/// handler is attached.
/// </summary>
internal abstract class TableModel : CellModelBase
{
	public abstract int GetColumnCount();
	public abstract int GetRowCount();
	public abstract object GetValueForCell(int col, int row);
	public event RowCountChangedHandler RowCountChanged;
	public virtual System.Drawing.Image GetImageForCell(int col, int row)
	{
		return null;
	}
	public virtual void SetSortColumn(int col, bool ascending)
	{
	}
	public virtual void FireRowCountChanged()
	{
		if (this.RowCountChanged != null)
		{
			this.RowCountChanged();
		}
	}
}
