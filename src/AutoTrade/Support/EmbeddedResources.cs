using System.IO;
using System.IO.Compression;
using System.Reflection;

namespace AutoTrade.Support
{
	/// <summary>
	/// The string table is hidden and is not shipped or decoded here: GetString returns an empty
	/// string for every index.
	/// </summary>
	internal class EmbeddedResources
	{
		internal static readonly byte[] ResourceBytes;

		static EmbeddedResources()
		{
			if (EmbeddedResources.ResourceBytes == null)
			{
				Assembly executingAssembly = Assembly.GetExecutingAssembly();
				// The resource name is the assembly name written twice: "App" looks up "AppApp".
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(executingAssembly.GetName().Name + executingAssembly.GetName().Name);
				EmbeddedResources.ResourceBytes = StreamCache.ReadAll(manifestResourceStream);
			}
		}

		internal static string GetString(int index)
		{
			return string.Empty;
		}
	}
}
