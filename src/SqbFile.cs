/// <summary>
/// Converts files through a native library call and classifies a file by inspecting its first 1024
/// bytes. ConvertFile passes the paths, password and flags to DoConvertStandalone and hands back
/// its message text and a success flag. CheckSqbFile reads a fixed-size header and tests
/// length-prefixed ASCII signatures through MatchesSignature, along with two single header bytes,
/// to pick a SqbFileType.
/// </summary>
internal static class SqbFile
{
	public enum SqbFileType
	{
		FileNotFound = 0,
		ReadError = 1,
		NotSqbFile = 2,
		Valid = 3,
		Unsupported = 4,
		NewerVersion = 5
	}

	[System.Runtime.InteropServices.DllImport("GalvaTec.dll", CharSet=System.Runtime.InteropServices.CharSet.Unicode, EntryPoint="DoConvertStandalone")]
	private static extern int DoConvertStandalone(string sourcePath, string targetPath, string password, System.Text.StringBuilder message, int overwrite, int toSqb);

	public static bool ConvertFile(string sourcePath, string targetPath, string password, bool overwrite, bool toSqb, out string message)
	{
		// The native side writes its message into this buffer, whose capacity is 65535 characters.
		System.Text.StringBuilder messageBuilder = new System.Text.StringBuilder(65535);
		int result = DoConvertStandalone(sourcePath, targetPath, password, messageBuilder, overwrite ? 1 : 0, toSqb ? 1 : 0);
		message = messageBuilder.ToString();
		// Any nonzero return counts as success.
		return result != 0;
	}

	public static SqbFile.SqbFileType CheckSqbFile(string fileName, out string errorMessage)
	{
		errorMessage = string.Empty;
		if (!System.IO.File.Exists(fileName))
		{
			return SqbFileType.FileNotFound;
		}
		try
		{
			using (System.IO.FileStream stream = System.IO.File.OpenRead(fileName))
			{
				byte[] header = new byte[1024];
				// Shorter files, or a read that returns fewer than 1024 bytes, are classed as
				// NotSqbFile.
				if (stream.Length < 1024L || stream.Read(header, 0, 1024) != 1024)
				{
					return SqbFileType.NotSqbFile;
				}
				byte[] encryptedSignature = System.Text.Encoding.ASCII.GetBytes("SSBE");
				byte[] fileSignature = System.Text.Encoding.ASCII.GetBytes("SSBF");
				// Offset 507 decides which signature applies, and offset 0 must carry that same
				// signature for Valid.
				if (SqbFile.MatchesSignature(header, 507, encryptedSignature))
				{
					if (SqbFile.MatchesSignature(header, 0, encryptedSignature))
					{
						return SqbFileType.Valid;
					}
					return SqbFileType.Unsupported;
				}
				else
				{
					if (SqbFile.MatchesSignature(header, 507, fileSignature))
					{
						// With SSBF at offset 507, byte 981 above 60 is tested first, then byte
						// 982 above zero, and only after both does offset 0 get checked.
						if (header[981] > 60)
						{
							return SqbFileType.NewerVersion;
						}
						if (header[982] > 0)
						{
							return SqbFileType.Unsupported;
						}
						if (SqbFile.MatchesSignature(header, 0, fileSignature))
						{
							return SqbFileType.Valid;
						}
					}
					return SqbFileType.NotSqbFile;
				}
			}
		}
		catch (System.Exception ex)
		{
			errorMessage = ex.Message;
			return SqbFileType.ReadError;
		}
	}

	private static bool MatchesSignature(byte[] buffer, int offset, byte[] signature)
	{
		// Each signature is stored as a length byte followed by its characters: for SSBE at offset
		// 507, the buffer needs the value 4 at 507 and S, S, B, E at 508 to 511.
		if (buffer[offset] != signature.Length)
		{
			return false;
		}
		offset++;
		for (int i = 0; i < signature.Length; i++)
		{
			if (buffer[offset] != signature[i])
			{
				return false;
			}
			offset++;
		}
		return true;
	}
}
