/*
 * Binds a Java silent-start callback interface to .NET. Java reports an error code with a message,
 * asks for an Intent to be launched, or passes a User on success.
 */
using System;
using System.Runtime;
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi
{
	/// <summary>
	/// Java implementations are called through the invoker type named here.
	/// </summary>
	[Android.Runtime.Register ("com/torvaria/mfc/mfi/SilentStartEventCallback", "", "Com.Torvaria.Mfc.Mfi._SilentStartEventCallbackInvoker")]
	public interface _SilentStartEventCallback : IBaseMfiEventCallback
	{

		/// <summary>
		/// The JNI signature (ILjava/lang/String;)V takes an int and a Java string and returns
		/// void.
		/// </summary>
		[Register ("onError", "(ILjava/lang/String;)V", "GetOnError_ILjava_lang_String_Handler:Com.Torvaria.Mfc.Mfi._SilentStartEventCallbackInvoker, TorvaRia.MitSdk.Android")]
		void OnError (int p0, string? p1);

		[Register ("onRequestActivity", "(Landroid/content/Intent;)V", "GetOnRequestActivity_Landroid_content_Intent_Handler:Com.Torvaria.Mfc.Mfi._SilentStartEventCallbackInvoker, TorvaRia.MitSdk.Android")]
		void OnRequestActivity (global::Android.Content.Intent? p0);

		[Register ("onSuccess", "(Lcom/torvaria/mfc/mfi/User;)V", "GetOnSuccess_Lcom_torvaria_mfc_mfi_User_Handler:Com.Torvaria.Mfc.Mfi._SilentStartEventCallbackInvoker, TorvaRia.MitSdk.Android")]
		void OnSuccess (global::Com.Torvaria.Mfc.Mfi.User? p0);
	}
}
