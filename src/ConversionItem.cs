/// <summary>
/// Holds the state of one file in the conversion list: whether it is marked, its source and
/// converted file names, a status value and a status text. Each property only reads and writes its
/// backing field, with no checks and no change notification, and the converted name and status text
/// start empty.
/// </summary>
internal class ConversionItem
{
	private bool isSelected;
	private string fileName = string.Empty;
	private string convertedFileName = string.Empty;
	private string statusText = string.Empty;
	private ConversionStatus status;
	public ConversionItem(string fileName)
	{
		this.fileName = fileName;
	}

	public bool IsSelected
	{
		get
		{
			return this.isSelected;
		}
		set
		{
			this.isSelected = value;
		}
	}

	public string FileName
	{
		get
		{
			return this.fileName;
		}
		set
		{
			this.fileName = value;
		}
	}

	public string ConvertedFileName
	{
		get
		{
			return this.convertedFileName;
		}
		set
		{
			this.convertedFileName = value;
		}
	}

	public ConversionStatus Status
	{
		get
		{
			return this.status;
		}
		set
		{
			this.status = value;
		}
	}

	public string StatusText
	{
		get
		{
			return this.statusText;
		}
		set
		{
			this.statusText = value;
		}
	}
}
