/*
 * Nests a struct whose NativeSize reports its marshaled size using Marshal.SizeOf.
 */
using System.Runtime.InteropServices;

namespace Evlaro.Windows {
	public sealed class Win32 {
		[StructLayout(LayoutKind.Explicit)]
		public struct StructSizeProbe {
			public static int NativeSize {
				get {
					return Marshal.SizeOf(typeof(StructSizeProbe));
				}
			}
		}
	}
}
