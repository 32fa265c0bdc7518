/*
 * Checks SqbFile.CheckSqbFile against files from TestFiles.Write that have one byte set to 61, or
 * none, and against a missing or too-short file; each inline case also leaves the error text
 * empty.
 */
using System.IO;
using Xunit;

public class SqbFileTests
{
    /// <summary>
    /// Offset -1 leaves the file unchanged; offset 0 overwrites the first length prefix, which
    /// gives NotSqbFile for SSBF but Unsupported for SSBE; 981 gives NewerVersion and 982
    /// Unsupported.
    /// </summary>
    [Theory]
    [InlineData("SSBF", -1, SqbFile.SqbFileType.Valid)]
    [InlineData("SSBE", -1, SqbFile.SqbFileType.Valid)]
    [InlineData("SSBE", 0, SqbFile.SqbFileType.Unsupported)]
    [InlineData("SSBF", 0, SqbFile.SqbFileType.NotSqbFile)]
    [InlineData("SSBF", 981, SqbFile.SqbFileType.NewerVersion)]
    [InlineData("SSBF", 982, SqbFile.SqbFileType.Unsupported)]
    [InlineData("SSBX", -1, SqbFile.SqbFileType.NotSqbFile)]
    public void CheckSqbFileReadsTheSignaturesAndVersion(string signature, int changedByte, object expected)
    {
        using (var files = new TestFiles())
        {
            var path = files.Write("db.sqb", signature, bytes =>
            {
                if (changedByte >= 0)
                {
                    bytes[changedByte] = 61;
                }
            });
            string error;
            Assert.Equal(expected, SqbFile.CheckSqbFile(path, out error));
            Assert.Equal(string.Empty, error);
        }
    }

    [Fact]
    public void CheckSqbFileTakesAShortFileForNoSqbFileAndAMissingOneForNotFound()
    {
        using (var files = new TestFiles())
        {
            var path = Path.Combine(files.Folder, "short.sqb");
            string error;
            Assert.Equal(SqbFile.SqbFileType.FileNotFound, SqbFile.CheckSqbFile(path, out error));
            // 1023 zero bytes, shorter than the 2048 that TestFiles writes, are taken as
            // NotSqbFile.
            File.WriteAllBytes(path, new byte[1023]);
            Assert.Equal(SqbFile.SqbFileType.NotSqbFile, SqbFile.CheckSqbFile(path, out error));
        }
    }
}
