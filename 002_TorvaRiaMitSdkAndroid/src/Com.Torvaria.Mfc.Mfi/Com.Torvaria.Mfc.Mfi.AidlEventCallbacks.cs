// AIDL callback interfaces of com.torvaria.mfc.mfi that the IMfiFelica binding takes as parameters (the type only).
using System;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi {

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardAccessEventCallback", "", "")]
	public partial interface ICardAccessEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardAdditionalInfoListEventCallback", "", "")]
	public partial interface ICardAdditionalInfoListEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardDeleteEventCallback", "", "")]
	public partial interface ICardDeleteEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardEnableEventCallback", "", "")]
	public partial interface ICardEnableEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardIssueEventCallback", "", "")]
	public partial interface ICardIssueEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardListEventCallback", "", "")]
	public partial interface ICardListEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardReissuableDeleteEventCallback", "", "")]
	public partial interface ICardReissuableDeleteEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/IDataListEventCallback", "", "")]
	public partial interface IDataListEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/IInitializedEventCallback", "", "")]
	public partial interface IInitializedEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ILinkageDataListEventCallback", "", "")]
	public partial interface ILinkageDataListEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ILoginEventCallback", "", "")]
	public partial interface ILoginEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ILogoutEventCallback", "", "")]
	public partial interface ILogoutEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/IPipeEventCallback", "", "")]
	public partial interface IPipeEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/IServerOperationEventCallback", "", "")]
	public partial interface IServerOperationEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ISilentStartEventCallback", "", "")]
	public partial interface ISilentStartEventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardDeleteV2EventCallback", "", "")]
	public partial interface ICardDeleteV2EventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardEnableV2EventCallback", "", "")]
	public partial interface ICardEnableV2EventCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/ICardIssueV2EventCallback", "", "")]
	public partial interface ICardIssueV2EventCallback : global::Android.OS.IInterface {
	}
}
