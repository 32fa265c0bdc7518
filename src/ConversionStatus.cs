/// <summary>
/// The state of a file in the conversion table, in the order of ConversionTable's status images.
/// </summary>
internal enum ConversionStatus
{
	/// <summary>
	/// Added and ready to convert.
	/// </summary>
	Ready = 0,
	Converted = 1,
	/// <summary>
	/// The conversion failed; StatusText tells why.
	/// </summary>
	Error = 2,
	/// <summary>
	/// CheckSqbFile found that the file cannot be converted; StatusText tells why.
	/// </summary>
	CannotConvert = 3
}
