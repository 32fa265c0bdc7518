/// <summary>
/// How the grid shows one column: its sort mode, its kind and the image drawn in its header.
/// </summary>
internal struct ColumnDescriptor
{
	/// <summary>
	/// The kind of an image column, showing GetImageForCell; the default, 0, is a text column showing
	/// GetValueForCell.
	/// </summary>
	public const int ImageColumn = 1;

	public System.Windows.Forms.DataGridViewColumnSortMode SortMode;
	public int Kind;
	public System.Drawing.Image HeaderImage;

	public void a(System.Windows.Forms.DataGridViewColumnSortMode sortMode)
	{
		this.SortMode = sortMode;
	}

	public void a(int kind)
	{
		this.Kind = kind;
	}

	public void a(System.Drawing.Image headerImage)
	{
		this.HeaderImage = headerImage;
	}
}
