/// <summary>
/// Base of the grid's models: describes each column to the grid.
/// </summary>
internal abstract class CellModelBase
{
	/// <summary>
	/// Returns the column's title and fills in how the column is sorted and shown.
	/// </summary>
	public abstract string GetColumnDescription(int colInx, ref ColumnDescriptor descriptor);
}
