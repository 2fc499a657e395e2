// The MFI client's AIDL interface com.torvaria.mfc.mfi.IMfiFelica: only the type, which MfiClientAccess.IMfiFelica returns.
// Its generated slices (interface members, Stub, StubInvoker, IMfiFelicaInvoker) are left out of the build (see README).
using System;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi {

	[Register ("com/torvaria/mfc/mfi/IMfiFelica", "", "")]
	public partial interface IMfiFelica : global::Android.OS.IInterface {
	}
}
