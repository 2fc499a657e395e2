// Listener interfaces of com.torvaria.mfc (FeliCa / FSC events, push notifications), with the members their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc {

	[Register ("com/torvaria/mfc/FelicaEventListener", "", "Com.Torvaria.Mfc._FelicaEventListenerInvoker")]
	public partial interface _FelicaEventListener : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Maps to the Java errorOccurred(int, String, AppInfo) callback. The connector string
		/// names the invoker type and assembly the runtime uses to route Java calls to this member.
		/// </summary>
		[Register ("errorOccurred", "(ILjava/lang/String;Lcom/torvaria/mfc/AppInfo;)V", "GetErrorOccurred_ILjava_lang_String_Lcom_torvaria_mfc_AppInfo_Handler:Com.Torvaria.Mfc._FelicaEventListenerInvoker, TorvaRia.MitSdk.Android")]
		void ErrorOccurred (int p0, string p1, global::Com.Torvaria.Mfc.AppInfo p2);

		/// <summary>
		/// Maps to the Java finished() callback, which takes no arguments.
		/// </summary>
		[Register ("finished", "()V", "GetFinishedHandler:Com.Torvaria.Mfc._FelicaEventListenerInvoker, TorvaRia.MitSdk.Android")]
		void Finished ();
	}

	[Register ("com/torvaria/mfc/IFelicaEventListener", "", "")]
	public partial interface IFelicaEventListener : IJavaObject, IJavaPeerable {
	}

	[Register ("com/torvaria/mfc/IFelicaPushAppNotificationListener", "", "")]
	public partial interface IFelicaPushAppNotificationListener : IJavaObject, IJavaPeerable {
	}

	[Register ("com/torvaria/mfc/PushAppNotificationListener", "", "")]
	public partial interface IPushAppNotificationListener : IJavaObject, IJavaPeerable {
	}

	[Register ("com/torvaria/mfc/IFSCEventListener", "", "")]
	public partial interface IFSCEventListener : IJavaObject, IJavaPeerable {
	}

	[Register ("com/torvaria/mfc/FSCEventListener", "", "")]
	public partial interface _FSCEventListener : IJavaObject, IJavaPeerable {
	}

	// event args for the FSC listener's errorOccurred / finished events
	public partial class ErrorOccurredEventArgs : global::System.EventArgs {
	}

	public partial class FinishedEventArgs : global::System.EventArgs {
	}

	/// <summary>
	/// Parameterless callback type held in the implementor's OperationRequestedHandler field.
	/// </summary>
	public delegate void FSCEventOperationRequestedHandler ();

	[global::Android.Runtime.Register ("mono/com/torvaria/mfc/FSCEventListenerImplementor")]
	internal sealed partial class _FSCEventListenerImplementor : global::Java.Lang.Object, _FSCEventListener {

		/// <summary>
		/// Creates the Java-side listener object and keeps the object passed in as sender.
		/// </summary>
		public unsafe _FSCEventListenerImplementor (object sender)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means Java already created this object, so construction stops early and
			// sender is left unset.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() selects the Java type registered for this class,
			// mono/com/torvaria/mfc/FSCEventListenerImplementor. The inherited members table then
			// drives its no-argument constructor.
			var __r = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			this.sender = sender;
		}

		object sender;

		public global::System.EventHandler<ErrorOccurredEventArgs>? ErrorOccurredHandler;

		public global::System.EventHandler<FinishedEventArgs>? FinishedHandler;

		public global::Com.Torvaria.Mfc.FSCEventOperationRequestedHandler? OperationRequestedHandler;

		/// <summary>
		/// True only when none of the three handler fields is set, meaning this implementor has
		/// nothing to forward.
		/// </summary>
		internal static bool __IsEmpty (_FSCEventListenerImplementor value)
		{
			return value.ErrorOccurredHandler == null && value.FinishedHandler == null && value.OperationRequestedHandler == null;
		}
	}
}
