/*
 * Gives the resource names that Resources.cs asks for by number. The names stay hidden: each
 * is the number itself as decimal text, the name under which Resources.resx holds it.
 */
namespace SelnoVo.Properties
{
	internal static class ResourceNames
	{
		internal static string Get(int id)
		{
			return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
