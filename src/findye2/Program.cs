using System;
using System.Windows.Forms;

namespace findye2
{
	internal static class Program
	{
		/// <summary>
		/// Opens DyeFinder, or frmAutoDye with "auto", or frmCheckColor with "check".
		/// </summary>
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			string window = args.Length > 0 ? args[0] : string.Empty;
			if (window == "auto")
			{
				Application.Run(new frmAutoDye());
			}
			else if (window == "check")
			{
				Application.Run(new frmCheckColor());
			}
			else
			{
				Application.Run(new DyeFinder());
			}
		}
	}
}
