using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// A virtual-mode grid that shows the rows of a TableModel and sorts through it.
/// </summary>
internal class FileGrid : DataGridView
{
    private TableModel m_model;

    private Image[] m_headerImages = new Image[0];

    /// <summary>
    /// Setting the model builds the columns at once from its descriptions and follows its row count.
    /// </summary>
    public TableModel Model
    {
        get
        {
            return m_model;
        }
        set
        {
            if (m_model != null)
            {
                m_model.RowCountChanged -= Model_RowCountChanged;
            }
            m_model = value;
            Columns.Clear();
            m_headerImages = new Image[value == null ? 0 : value.GetColumnCount()];
            if (value == null)
            {
                return;
            }
            for (int i = 0; i < m_headerImages.Length; i++)
            {
                var descriptor = new ColumnDescriptor();
                var title = value.GetColumnDescription(i, ref descriptor);
                DataGridViewColumn column;
                if (descriptor.Kind == ColumnDescriptor.ImageColumn)
                {
                    column = new DataGridViewImageColumn();
                }
                else
                {
                    column = new DataGridViewTextBoxColumn();
                }
                column.HeaderText = title;
                // The model sorts the rows, so the grid only follows the header clicks.
                column.SortMode = descriptor.SortMode == DataGridViewColumnSortMode.NotSortable
                    ? DataGridViewColumnSortMode.NotSortable
                    : DataGridViewColumnSortMode.Programmatic;
                m_headerImages[i] = descriptor.HeaderImage;
                Columns.Add(column);
            }
            value.RowCountChanged += Model_RowCountChanged;
            RowCount = value.GetRowCount();
        }
    }

    private void Model_RowCountChanged()
    {
        RowCount = m_model.GetRowCount();
        Invalidate();
        // The selected indexes may now hold other rows.
        OnSelectionChanged(System.EventArgs.Empty);
    }

    protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
    {
        base.OnCellValueNeeded(e);
        if (m_model == null)
        {
            return;
        }
        e.Value = Columns[e.ColumnIndex] is DataGridViewImageColumn
            ? m_model.GetImageForCell(e.ColumnIndex, e.RowIndex)
            : m_model.GetValueForCell(e.ColumnIndex, e.RowIndex);
    }

    /// <summary>
    /// Draws a column's header image in the middle of its header, and leaves an image cell with no
    /// image empty.
    /// </summary>
    protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
    {
        base.OnCellPainting(e);
        if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Value == null && Columns[e.ColumnIndex] is DataGridViewImageColumn)
        {
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
            return;
        }
        if (e.RowIndex != -1 || e.ColumnIndex < 0 || m_headerImages[e.ColumnIndex] == null)
        {
            return;
        }
        var image = m_headerImages[e.ColumnIndex];
        e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
        e.Graphics.DrawImage(image, e.CellBounds.X + (e.CellBounds.Width - image.Width) / 2, e.CellBounds.Y + (e.CellBounds.Height - image.Height) / 2, image.Width, image.Height);
        e.Handled = true;
    }

    /// <summary>
    /// A click on a sortable header sorts ascending, or descending when the column is already sorted
    /// ascending.
    /// </summary>
    protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
    {
        base.OnColumnHeaderMouseClick(e);
        var column = Columns[e.ColumnIndex];
        if (m_model == null || e.Button != MouseButtons.Left || column.SortMode == DataGridViewColumnSortMode.NotSortable)
        {
            return;
        }
        var ascending = column.HeaderCell.SortGlyphDirection != SortOrder.Ascending;
        foreach (DataGridViewColumn other in Columns)
        {
            other.HeaderCell.SortGlyphDirection = SortOrder.None;
        }
        column.HeaderCell.SortGlyphDirection = ascending ? SortOrder.Ascending : SortOrder.Descending;
        m_model.SetSortColumn(e.ColumnIndex, ascending);
        // The selected indexes now hold other rows.
        ClearSelection();
        Invalidate();
    }
}
