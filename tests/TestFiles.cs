using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A temporary folder of backup files laid out as CheckSqbFile reads them.
/// </summary>
internal sealed class TestFiles : IDisposable
{
    public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public TestFiles()
    {
        Directory.CreateDirectory(Folder);
    }

    /// <summary>
    /// Writes a 2048-byte file with the length-prefixed signature at offsets 0 and 507, then applies
    /// the changes.
    /// </summary>
    public string Write(string name, string signature = "SSBF", Action<byte[]> change = null)
    {
        var bytes = new byte[2048];
        foreach (var offset in new[] { 0, 507 })
        {
            bytes[offset] = 4;
            System.Text.Encoding.ASCII.GetBytes(signature).CopyTo(bytes, offset + 1);
        }
        bytes[2047] = 42;
        if (change != null)
        {
            change(bytes);
        }
        var path = Path.Combine(Folder, name);
        File.WriteAllBytes(path, bytes);
        return path;
    }

    public void Dispose()
    {
        Directory.Delete(Folder, true);
    }
}

/// <summary>
/// The main window, shown, with its private members reached as the designer joins them.
/// </summary>
internal sealed class Window : IDisposable
{
    public readonly MainForm Form = new MainForm();

    public Window()
    {
        Form.Show();
        Application.DoEvents();
    }

    public ConversionTable Table
    {
        get { return Get<ConversionTable>("m_filenames"); }
    }

    public FileGrid Grid
    {
        get { return Get<FileGrid>("m_tableFiles"); }
    }

    public T Get<T>(string field)
    {
        return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public object Call(string method, params object[] args)
    {
        return Call(Form, method, args);
    }

    public static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
    }

    public void Click(string button)
    {
        Get<Button>(button).PerformClick();
        Application.DoEvents();
    }

    public void Dispose()
    {
        Form.Dispose();
    }
}
