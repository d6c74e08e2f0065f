/*
 * Win32 key-down and key-up message identifiers, used for comparison against incoming window
 * messages.
 */
namespace SelnoVo
{
	public static class PInvoke
	{
		public const int WM_KEYDOWN = 0x0100;
		public const int WM_KEYUP = 0x0101;
	}
}
