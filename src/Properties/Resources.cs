/*
 * Reads the program's images and strings by name from the assembly's embedded resource set through
 * one shared ResourceManager. Every property and method looks its entry up again on each call, and
 * images go through GetImage.
 */
namespace SQBConverterGUI.Properties
{
	/// <summary>
	/// The program's images and messages, read from Resources.resx.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// The base name must match the embedded resource set's name, or every lookup fails at run
		/// time.
		/// </summary>
		private static readonly System.Resources.ResourceManager resourceManager = new System.Resources.ResourceManager("SQBConverterGUI.Properties.Resources", typeof(Resources).Assembly);

		public static System.Drawing.Image InfoIcon
		{
			get
			{
				return Resources.GetImage("InfoIcon");
			}
		}

		public static System.Drawing.Image ErrorIcon
		{
			get
			{
				return Resources.GetImage("ErrorIcon");
			}
		}

		/// <summary>
		/// A format taking the number of converted files and the number of files.
		/// </summary>
		public static string FilesConvertedMessage
		{
			get
			{
				return Resources.resourceManager.GetString("FilesConvertedMessage");
			}
		}

		public static string NoFilesConvertedMessage
		{
			get
			{
				return Resources.resourceManager.GetString("NoFilesConvertedMessage");
			}
		}

		public static System.Drawing.Image a()
		{
			return Resources.GetImage("a");
		}

		public static System.Drawing.Image b()
		{
			return Resources.GetImage("b");
		}

		public static System.Drawing.Image c()
		{
			return Resources.GetImage("c");
		}

		public static System.Drawing.Image f()
		{
			return Resources.GetImage("f");
		}

		public static System.Drawing.Image h()
		{
			return Resources.GetImage("h");
		}

		/// <summary>
		/// GetObject gives null for a name that is not present, and the cast passes that null on;
		/// an entry that is not an image makes the cast throw.
		/// </summary>
		private static System.Drawing.Image GetImage(string name)
		{
			return (System.Drawing.Image)Resources.resourceManager.GetObject(name);
		}
	}
}
