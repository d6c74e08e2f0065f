/*
 * Win32 key-down, key-up and character message identifiers, used for comparison against incoming
 * window messages.
 */
namespace SelnoVo
{
	public static class PInvoke
	{
		public const int WM_KEYDOWN = 0x0100;
		public const int WM_KEYUP = 0x0101;
		public const int WM_CHAR = 0x0102;
	}
}
