using System.IO;

namespace AutoTrade.Support
{
	/// <summary>
	/// Reads a stream whole. The hidden string table it was given is not shipped, so it reads a
	/// missing stream as no bytes.
	/// </summary>
	internal static class StreamCache
	{
		internal static byte[] ReadAll(Stream stream)
		{
			if (stream == null)
			{
				return new byte[0];
			}
			using (MemoryStream memory = new MemoryStream())
			{
				stream.CopyTo(memory);
				return memory.ToArray();
			}
		}
	}
}
