/*
 * Gives the resource names that Resources.cs asks for by number. The names stay hidden: each
 * is the number itself as decimal text, the name under which Resources.resx holds it.
 */
internal static class c1fd062773b329f31a0e77b629cf105f1
{
	internal static string c07adfa34cda09488d331154b58cbf106(int id)
	{
		return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
	}
}
