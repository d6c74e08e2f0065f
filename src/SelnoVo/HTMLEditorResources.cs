/*
 * Default texts of the editor's toolbar fields.
 */
namespace SelnoVo
{
	internal static class HTMLEditorResources
	{
		internal const string DefaultFont = "Times New Roman";
		internal const string DefaultFontNameString = "Font";
	}
}
