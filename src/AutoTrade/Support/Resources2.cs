using System.Drawing;
using System.IO;

namespace AutoTrade.Support
{
	/// <summary>
	/// The files embedded from Support/Resources. The images and sounds are blank placeholders (each
	/// image one plain colour, each sound silence); Colors is the palette, one R/G/B/name a line.
	/// </summary>
	internal static class Resources2
	{
		internal static Bitmap dye_icon
		{
			get { return new Bitmap(Open("dye_icon.png")); }
		}

		internal static Bitmap dye_wall
		{
			get { return new Bitmap(Open("dye_wall.png")); }
		}

		internal static Bitmap dye_back
		{
			get { return new Bitmap(Open("dye_back.png")); }
		}

		internal static Bitmap Auto
		{
			get { return new Bitmap(Open("Auto.png")); }
		}

		internal static Stream NotiSound
		{
			get { return Open("NotiSound.wav"); }
		}

		internal static Stream click
		{
			get { return Open("click.wav"); }
		}

		internal static string Colors
		{
			get
			{
				using (StreamReader reader = new StreamReader(Open("Colors.txt")))
				{
					return reader.ReadToEnd();
				}
			}
		}

		private static Stream Open(string name)
		{
			return typeof(Resources2).Assembly.GetManifestResourceStream("AutoTrade.Support.Resources." + name);
		}
	}
}
