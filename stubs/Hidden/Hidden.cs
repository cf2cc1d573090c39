// Stand-in for the obfuscator's run-time helpers that the project's files call but that no file
// holds (ChannelNames, ConstantValues, ResourceReader, AppStrings.StringResources). The originals
// give back values the code hides from a reader; this stand-in decodes nothing and returns no
// hidden value: the number it is given (as text, or as the number) and the bytes it is given.
using System.Globalization;
using System.IO;

namespace DiCo
{
	public static class ChannelNames
	{
		public static string GetName(int id) => id.ToString(CultureInfo.InvariantCulture);
	}

	public static class ConstantValues
	{
		public static int GetValue(int id) => id;
	}
}

namespace Bootstrap
{
	public static class ResourceReader
	{
		public static byte[] ReadAllBytesFromStream(long key, Stream stream)
		{
			using (var copy = new MemoryStream())
			{
				stream.CopyTo(copy);
				return copy.ToArray();
			}
		}
	}
}

namespace AppStrings
{
	public static class StringResources
	{
		public static string ReadString(int id) => id.ToString(CultureInfo.InvariantCulture);
	}
}
