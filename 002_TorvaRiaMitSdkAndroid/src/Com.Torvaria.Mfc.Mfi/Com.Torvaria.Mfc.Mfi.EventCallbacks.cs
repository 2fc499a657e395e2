// Callback interfaces of com.torvaria.mfc.mfi (the MFI client's event callbacks), with the members their callers and invokers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {

	[Register ("com/torvaria/mfc/mfi/BaseMfiEventCallback", "", "Com.Torvaria.Mfc.Mfi.IBaseMfiEventCallbackInvoker")]
	public partial interface IBaseMfiEventCallback : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Binds Java onError with JNI signature (ILjava/lang/String;)V, meaning an int then a
		/// String and no return value. Each interface below that extends IBaseMfiEventCallback
		/// inherits this member, so its implementers take failures here and success through their
		/// own OnSuccess.
		/// </summary>
		[Register ("onError", "(ILjava/lang/String;)V", "")]
		void OnError (int p0, string? p1);
	}

	[Register ("com/torvaria/mfc/mfi/StartEventCallback", "", "Com.Torvaria.Mfc.Mfi.IStartEventCallbackInvoker")]
	public partial interface IStartEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// Success carries one User object, per (Lcom/torvaria/mfc/mfi/User;)V; the nullable
		/// annotation tells implementers the argument may arrive as null.
		/// </summary>
		[Register ("onSuccess", "(Lcom/torvaria/mfc/mfi/User;)V", "")]
		void OnSuccess (global::Com.Torvaria.Mfc.Mfi.User? p0);
	}

	[Register ("com/torvaria/mfc/mfi/StopEventCallback", "", "Com.Torvaria.Mfc.Mfi.IStopEventCallbackInvoker")]
	public partial interface IStopEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// The empty signature ()V reports success with no payload.
		/// </summary>
		[Register ("onSuccess", "()V", "")]
		void OnSuccess ();
	}

	[Register ("com/torvaria/mfc/mfi/SilentStartForMfiAdminEventCallback", "", "Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallbackInvoker")]
	public partial interface ISilentStartForMfiAdminEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// Receives an Android Intent, per (Landroid/content/Intent;)V, next to the success and
		/// error members of the same callback.
		/// </summary>
		[Register ("onRequestActivity", "(Landroid/content/Intent;)V", "")]
		void OnRequestActivity (global::Android.Content.Intent? p0);

		/// <summary>
		/// Takes User and then MfiAdmin; JNI matches on the full signature, so the parameter order
		/// must stay as declared.
		/// </summary>
		[Register ("onSuccess", "(Lcom/torvaria/mfc/mfi/User;Lcom/torvaria/mfc/mfi/MfiAdmin;)V", "")]
		void OnSuccess (global::Com.Torvaria.Mfc.Mfi.User? p0, global::Com.Torvaria.Mfc.Mfi.MfiAdmin? p1);

		/// <summary>
		/// Has its own Java name, onSuccessNoLogin, and only the MfiAdmin argument, so it binds as
		/// a separate member rather than as an OnSuccess overload.
		/// </summary>
		[Register ("onSuccessNoLogin", "(Lcom/torvaria/mfc/mfi/MfiAdmin;)V", "")]
		void OnSuccessNoLogin (global::Com.Torvaria.Mfc.Mfi.MfiAdmin? p0);
	}

	[Register ("com/torvaria/mfc/mfi/UnsupportMfiService1CardDeleteEventCallback", "", "Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallbackInvoker")]
	public partial interface IUnsupportMfiService1CardDeleteEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// Success for this delete callback has no payload, ()V.
		/// </summary>
		[Register ("onSuccess", "()V", "")]
		void OnSuccess ();
	}

	[Register ("com/torvaria/mfc/mfi/ICachedCardEnableEventCallback", "", "Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallbackInvoker")]
	public partial interface ICachedCardEnableEventCallback : global::Android.OS.IInterface {

		/// <summary>
		/// This interface extends IInterface rather than IBaseMfiEventCallback, so it declares its
		/// own onError with the same (int, String) signature.
		/// </summary>
		[Register ("onError", "(ILjava/lang/String;)V", "")]
		void OnError (int p0, string? p1);

		/// <summary>
		/// Success delivers two Strings, (Ljava/lang/String;Ljava/lang/String;)V, in the Java
		/// parameter order.
		/// </summary>
		[Register ("onSuccess", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		void OnSuccess (string? p0, string? p1);
	}

	[Register ("com/torvaria/mfc/mfi/CardIssueEventCallback")]
	public partial interface _CardIssueEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// Success delivers a single Card object.
		/// </summary>
		[Register ("onSuccess", "(Lcom/torvaria/mfc/mfi/Card;)V", "")]
		void OnSuccess (global::Com.Torvaria.Mfc.Mfi.Card? p0);
	}

	[Register ("com/torvaria/mfc/mfi/CardListEventCallback")]
	public partial interface _CardListEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// The leading [ in ([Lcom/torvaria/mfc/mfi/Card;)V marks an array, so success hands over
		/// every Card at once as a Card[].
		/// </summary>
		[Register ("onSuccess", "([Lcom/torvaria/mfc/mfi/Card;)V", "")]
		void OnSuccess (global::Com.Torvaria.Mfc.Mfi.Card[]? p0);
	}

	[Register ("com/torvaria/mfc/mfi/CardAccessEventCallback")]
	public partial interface _CardAccessEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// Success with no data, ()V.
		/// </summary>
		[Register ("onSuccess", "()V", "")]
		void OnSuccess ();
	}

	[Register ("com/torvaria/mfc/mfi/CardReissuableDeleteEventCallback")]
	public partial interface _CardReissuableDeleteEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// Same signature as the card-issue success: one Card object.
		/// </summary>
		[Register ("onSuccess", "(Lcom/torvaria/mfc/mfi/Card;)V", "")]
		void OnSuccess (global::Com.Torvaria.Mfc.Mfi.Card? p0);
	}

	[Register ("com/torvaria/mfc/mfi/ServerOperationEventCallback")]
	public partial interface _ServerOperationEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// Success with no data, ()V, like the card-access callback.
		/// </summary>
		[Register ("onSuccess", "()V", "")]
		void OnSuccess ();
	}

	[Register ("com/torvaria/mfc/mfi/CardInfoListWithSpStatusEventCallback")]
	public partial interface ICardInfoListWithSpStatusEventCallback : IBaseMfiEventCallback {
		/// <summary>
		/// Success delivers a CardInfoWithSpStatus array; the [ prefix in the signature marks it as
		/// an array.
		/// </summary>
		[Register ("onSuccess", "([Lcom/torvaria/mfc/mfi/CardInfoWithSpStatus;)V", "")]
		void OnSuccess (global::Com.Torvaria.Mfc.Mfi.CardInfoWithSpStatus[]? p0);
	}

	[Register ("com/torvaria/mfc/mfi/CardDeleteEventCallback")]
	public partial interface _CardDeleteEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/CardDisableEventCallback")]
	public partial interface _CardDisableEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/CardEnableEventCallback")]
	public partial interface _CardEnableEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/CardAdditionalInfoListEventCallback")]
	public partial interface _CardAdditionalInfoListEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/InitializedEventCallback")]
	public partial interface _InitializedEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/LinkageDataListEventCallback")]
	public partial interface _LinkageDataListEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/CachedCardListEventCallback")]
	public partial interface ICachedCardListEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/GoogleTosGetEventCallback")]
	public partial interface IGoogleTosGetEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/MfiTosDataGetEventCallback")]
	public partial interface IMfiTosDataGetEventCallback : IJavaObject, IJavaPeerable {	}

	[Register ("com/torvaria/mfc/mfi/UnsupportMfiService1CardExistEventCallback")]
	public partial interface IUnsupportMfiService1CardExistEventCallback : IJavaObject, IJavaPeerable {	}
}
