/// <summary>
/// Raised by a TableModel when its number of rows has changed.
/// </summary>
internal delegate void RowCountChangedHandler();
