// Completes the generated binding of the MFI client's AIDL interface com.torvaria.mfc.mfi.IMfiFelica, whose other slices
// carry the bodies: the interface members and Stub abstracts (from the StubInvoker overrides), the JNI callback fields
// the slices use, and the IMfiFelicaInvoker header with its property getters.
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Mfi {

	public partial interface IMfiFelica {

		/// <summary>
		/// Read-only property bound to the Java getter getCurrentAccountHash. The Register
		/// attribute sits on the get accessor, and its third argument names the handler method, its
		/// type (IMfiFelicaInvoker) and its assembly. That connector is used when native methods
		/// are registered for a Java class implementing this interface.
		/// </summary>
		global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoString CurrentAccountHash {
			// The signature ()Lcom/torvaria/mfc/mfi/FelicaResultInfoString; reads as no arguments
			// and an object result, with the class name running from L to the semicolon. JNI
			// resolves the Java name and signature in this attribute, not the C# property name, so
			// both strings must match the Java method exactly.
			[global::Android.Runtime.Register ("getCurrentAccountHash", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoString;", "GetGetCurrentAccountHashHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Bound to getICCode. Its result type FelicaResultInfoByteArray sits in com.torvaria.mfc,
		/// not in the mfi subpackage, as the JNI return type
		/// Lcom/torvaria/mfc/FelicaResultInfoByteArray; shows.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ICCode {
			[global::Android.Runtime.Register ("getICCode", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetICCodeHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Same return type and signature shape as ICCode; only the Java getter name getIDm and the
		/// handler connector differ.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray IDm {
			[global::Android.Runtime.Register ("getIDm", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetIDmHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Bound to getInterface and returns a FelicaResultInfoInt; the C# name differs from the
		/// keyword interface only by case, which C# accepts.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoInt Interface {
			[global::Android.Runtime.Register ("getInterface", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetInterfaceHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Bound to getLocalCidList; the FelicaResultInfoStringArray result type comes from the mfi
		/// subpackage.
		/// </summary>
		global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray LocalCidList {
			[global::Android.Runtime.Register ("getLocalCidList", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalCidListHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Same result type as LocalCidList, but bound to its own Java getter getLocalCidListV2 and
		/// its own handler, so the two are never interchangeable at the JNI level.
		/// </summary>
		global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray LocalCidListV2 {
			[global::Android.Runtime.Register ("getLocalCidListV2", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalCidListV2Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Bound to getRFSState and returns a FelicaResultInfoBoolean.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoBoolean RFSState {
			[global::Android.Runtime.Register ("getRFSState", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetGetRFSStateHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Bound to the Java getter named exactly getSeInfomation; renaming the C# property keeps
		/// the binding working, but changing the Register string would break the JNI lookup.
		/// </summary>
		global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoSeInfo SeInfomation {
			[global::Android.Runtime.Register ("getSeInfomation", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoSeInfo;", "GetGetSeInfomationHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Read side only: the Java setter is the separate SetSelectTimeout method, which returns a
		/// FelicaResultInfo rather than void, so it is not merged into this property as a set
		/// accessor.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoInt SelectTimeout {
			[global::Android.Runtime.Register ("getSelectTimeout", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSelectTimeoutHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Bound to getSystemCode, no arguments, result FelicaResultInfoInt.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoInt SystemCode {
			[global::Android.Runtime.Register ("getSystemCode", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSystemCodeHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// Bound to getUnsupportMfiService1CardPosition, result FelicaResultInfoInt.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoInt UnsupportMfiService1CardPosition {
			[global::Android.Runtime.Register ("getUnsupportMfiService1CardPosition", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetUnsupportMfiService1CardPositionHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")] get;
		}

		/// <summary>
		/// The signature reads as two Strings and an ICardAccessEventCallback, returning a
		/// FelicaResultInfo. Its parameters and its result are all annotated nullable, unlike most
		/// members here; the annotations only inform the compiler, and nothing checks for null at
		/// run time.
		/// </summary>
		[global::Android.Runtime.Register ("access", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardAccessEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetAccess_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo? Access (string? p0, string? p1, global::Com.Torvaria.Mfc.Mfi.ICardAccessEventCallback? p2);

		/// <summary>
		/// Takes a String and an IFelicaEventListener from com.torvaria.mfc, with nullable
		/// annotations throughout like Access.
		/// </summary>
		[global::Android.Runtime.Register ("activateFelica", "(Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo? ActivateFelica (string? p0, global::Com.Torvaria.Mfc.IFelicaEventListener? p1);

		/// <summary>
		/// No arguments, per (); of the parameterless members only this one marks its result as
		/// nullable.
		/// </summary>
		[global::Android.Runtime.Register ("cancelCardOperation", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelCardOperationHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo? CancelCardOperation ();

		/// <summary>
		/// No arguments; the result is declared non-nullable.
		/// </summary>
		[global::Android.Runtime.Register ("cancelMfiOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelMfiOfflineHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo CancelMfiOffline ();

		/// <summary>
		/// Same shape as CancelMfiOffline; the two differ only in the Java name the JNI lookup
		/// uses.
		/// </summary>
		[global::Android.Runtime.Register ("cancelOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelOfflineHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo CancelOffline ();

		/// <summary>
		/// Returns a FelicaResultInfoInt rather than the plain FelicaResultInfo that the other
		/// no-argument members such as Close return.
		/// </summary>
		[global::Android.Runtime.Register ("checkChipFormatting", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetCheckChipFormattingHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoInt CheckChipFormatting ();

		/// <summary>
		/// No arguments, result FelicaResultInfo.
		/// </summary>
		[global::Android.Runtime.Register ("checkOnlineAccess", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCheckOnlineAccessHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo CheckOnlineAccess ();

		/// <summary>
		/// No arguments, result FelicaResultInfo.
		/// </summary>
		[global::Android.Runtime.Register ("clearMfiAccount", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetClearMfiAccountHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo ClearMfiAccount ();

		/// <summary>
		/// No arguments; the signature ()Lcom/torvaria/mfc/FelicaResultInfo; is identical to
		/// Open's, so only the Java name tells them apart.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCloseHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Close ();

		/// <summary>
		/// Takes a CardInfo object, a String and an ICardDeleteEventCallback, so the caller gets
		/// both a direct FelicaResultInfo and a callback object registered for later events.
		/// DeleteV2 instead takes two Strings and a V2 callback type.
		/// </summary>
		[global::Android.Runtime.Register ("delete", "(Lcom/torvaria/mfc/mfi/CardInfo;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDelete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Delete (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardDeleteEventCallback p2);

		/// <summary>
		/// Takes a String and an IUnsupportMfiService1CardDeleteEventCallback, whose success member
		/// carries no data.
		/// </summary>
		[global::Android.Runtime.Register ("deleteUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo DeleteUnsupportMfiService1Card (string p0, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback p1);

		/// <summary>
		/// Takes two Strings where Delete takes a CardInfo and a String, and uses the V2 delete
		/// callback type.
		/// </summary>
		[global::Android.Runtime.Register ("deleteV2", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo DeleteV2 (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardDeleteV2EventCallback p2);

		/// <summary>
		/// Takes a CardInfo object and an ICardDisableEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("disable", "(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardDisableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDisable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Disable (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, global::Com.Torvaria.Mfc.Mfi.ICardDisableEventCallback p1);

		/// <summary>
		/// Takes a String in place of Disable's CardInfo, plus the V2 disable callback type.
		/// </summary>
		[global::Android.Runtime.Register ("disableV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDisableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo DisableV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback p1);

		/// <summary>
		/// Takes a CardInfo object and an ICardEnableEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("enable", "(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Enable (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, global::Com.Torvaria.Mfc.Mfi.ICardEnableEventCallback p1);

		/// <summary>
		/// Its callback is ICachedCardEnableEventCallback, which reports either onSuccess with two
		/// Strings or onError with an int and a String.
		/// </summary>
		[global::Android.Runtime.Register ("enableCachedCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICachedCardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo EnableCachedCard (string p0, global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback p1);

		/// <summary>
		/// Takes a String in place of Enable's CardInfo, plus ICardEnableV2EventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("enableV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardEnableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo EnableV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardEnableV2EventCallback p1);

		/// <summary>
		/// ([BII) reads as a byte array followed by two ints; the result is a
		/// FelicaResultInfoByteArray rather than a plain FelicaResultInfo.
		/// </summary>
		[global::Android.Runtime.Register ("executeFelicaCommand", "([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetExecuteFelicaCommand_arrayBIIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ExecuteFelicaCommand (byte[] p0, int p1, int p2);

		/// <summary>
		/// No arguments, result FelicaResultInfoInt.
		/// </summary>
		[global::Android.Runtime.Register ("existEmptySlot", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetExistEmptySlotHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoInt ExistEmptySlot ();

		/// <summary>
		/// No arguments, result FelicaResultInfoBoolean.
		/// </summary>
		[global::Android.Runtime.Register ("existService", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetExistServiceHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoBoolean ExistService ();

		/// <summary>
		/// Takes a String and an IUnsupportMfiService1CardExistEventCallback and returns a
		/// FelicaResultInfo.
		/// </summary>
		[global::Android.Runtime.Register ("existUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardExistEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo ExistUnsupportMfiService1Card (string p0, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback p1);

		/// <summary>
		/// ([III) reads as an int array followed by two ints; the result is a
		/// FelicaResultInfoBlockCountInformationArray.
		/// </summary>
		[global::Android.Runtime.Register ("getBlockCountInformation", "([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;", "GetGetBlockCountInformation_arrayIIIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray GetBlockCountInformation (int[] p0, int p1, int p2);

		/// <summary>
		/// Takes only an IDataListEventCallback, the same callback type the V3 list methods use.
		/// </summary>
		[global::Android.Runtime.Register ("getCachedCardList", "(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCachedCardList (global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0);

		/// <summary>
		/// First version: it takes ICardAdditionalInfoListEventCallback, where V2 takes
		/// IPipeEventCallback and V3 takes IDataListEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("getCardAdditionalInfoList", "(Lcom/torvaria/mfc/mfi/ICardAdditionalInfoListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoList (global::Com.Torvaria.Mfc.Mfi.ICardAdditionalInfoListEventCallback p0);

		/// <summary>
		/// Same shape as GetCardAdditionalInfoList, with IPipeEventCallback as the only argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCardAdditionalInfoListV2", "(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListV2 (global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0);

		/// <summary>
		/// [Ljava/lang/String; in the signature is a String array, passed here as string[] ahead of
		/// the IDataListEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("getCardAdditionalInfoListV3", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListV3 (string[] p0, global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1);

		/// <summary>
		/// Takes a String array and an IPipeEventCallback, the same callback type as the V2 list
		/// methods.
		/// </summary>
		[global::Android.Runtime.Register ("getCardAdditionalInfoListWithCidList", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListWithCidList (string[] p0, global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1);

		/// <summary>
		/// Takes a String and an IPipeEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("getCardInfoListWithSpStatus", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardInfoListWithSpStatus (string p0, global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1);

		/// <summary>
		/// Same String argument as GetCardInfoListWithSpStatus, but reports through
		/// IDataListEventCallback instead of IPipeEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("getCardInfoListWithSpStatusV3", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardInfoListWithSpStatusV3 (string p0, global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1);

		/// <summary>
		/// First of three card-list versions, which differ only in callback type:
		/// ICardListEventCallback here, IPipeEventCallback in V2, IDataListEventCallback in V3.
		/// </summary>
		[global::Android.Runtime.Register ("getCardList", "(Lcom/torvaria/mfc/mfi/ICardListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardList (global::Com.Torvaria.Mfc.Mfi.ICardListEventCallback p0);

		/// <summary>
		/// Card list through IPipeEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("getCardListV2", "(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardListV2 (global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0);

		/// <summary>
		/// Card list through IDataListEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("getCardListV3", "(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetCardListV3 (global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0);

		/// <summary>
		/// (II) reads as two ints; the result is a FelicaResultInfoByteArray.
		/// </summary>
		[global::Android.Runtime.Register ("getContainerId", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerId_IIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerId (int p0, int p1);

		/// <summary>
		/// Same (II) signature and result type as GetContainerId.
		/// </summary>
		[global::Android.Runtime.Register ("getContainerIssueInformation", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerIssueInformation_IIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerIssueInformation (int p0, int p1);

		/// <summary>
		/// (ILcom/torvaria/mfc/mfi/IGoogleTosGetEventCallback;) reads as an int followed by the
		/// callback object.
		/// </summary>
		[global::Android.Runtime.Register ("getGoogleTos", "(ILcom/torvaria/mfc/mfi/IGoogleTosGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetGoogleTos (int p0, global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback p1);

		/// <summary>
		/// (III) reads as three ints; the result is a FelicaResultInfoInt.
		/// </summary>
		[global::Android.Runtime.Register ("getKeyVersion", "(III)Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetKeyVersion_IIIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoInt GetKeyVersion (int p0, int p1, int p2);

		/// <summary>
		/// Replaces GetKeyVersion's first int with an int array, per ([III), and returns a
		/// FelicaResultInfoKeyInformationArray instead of a single int result.
		/// </summary>
		[global::Android.Runtime.Register ("getKeyVersionV2", "([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;", "GetGetKeyVersionV2_arrayIIIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray GetKeyVersionV2 (int[] p0, int p1, int p2);

		/// <summary>
		/// (I[Ljava/lang/String;...) reads as an int, then a String array, then the
		/// ILinkageDataListEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("getLinkageDataList", "(I[Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILinkageDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetLinkageDataList (int p0, string[] p1, global::Com.Torvaria.Mfc.Mfi.ILinkageDataListEventCallback p2);

		/// <summary>
		/// Takes one String and returns a FelicaResultInfoStringArray; there is no callback
		/// parameter, so the whole result arrives in the return value.
		/// </summary>
		[global::Android.Runtime.Register ("getLocalPartialCardInfoList", "(Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalPartialCardInfoList_Ljava_lang_String_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray GetLocalPartialCardInfoList (string p0);

		/// <summary>
		/// Same as GetLocalPartialCardInfoList but takes a String array, per ([Ljava/lang/String;).
		/// </summary>
		[global::Android.Runtime.Register ("getLocalPartialCardInfoListForList", "([Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalPartialCardInfoListForList_arrayLjava_lang_String_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray GetLocalPartialCardInfoListForList (string[] p0);

		/// <summary>
		/// An int followed by an IMfiTosDataGetEventCallback, the same shape as GetGoogleTos.
		/// </summary>
		[global::Android.Runtime.Register ("getMfiTosData", "(ILcom/torvaria/mfc/mfi/IMfiTosDataGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo GetMfiTosData (int p0, global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback p1);

		/// <summary>
		/// Three ints in, a FelicaResultInfoNodeInformation out.
		/// </summary>
		[global::Android.Runtime.Register ("getNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetNodeInformation_IIIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetNodeInformation (int p0, int p1, int p2);

		/// <summary>
		/// Same (III) signature and result type as GetNodeInformation; only the Java name differs.
		/// </summary>
		[global::Android.Runtime.Register ("getPrivacyNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetPrivacyNodeInformation_IIIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetPrivacyNodeInformation (int p0, int p1, int p2);

		/// <summary>
		/// Two ints in, a FelicaResultInfoIntArray out.
		/// </summary>
		[global::Android.Runtime.Register ("getSystemCodeList", "(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;", "GetGetSystemCodeList_IIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoIntArray GetSystemCodeList (int p0, int p1);

		/// <summary>
		/// No arguments, result FelicaResultInfoInt.
		/// </summary>
		[global::Android.Runtime.Register ("identifyService", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetIdentifyServiceHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoInt IdentifyService ();

		/// <summary>
		/// No arguments; ActivateFelica, by contrast, takes a String and a listener.
		/// </summary>
		[global::Android.Runtime.Register ("inactivateFelica", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetInactivateFelicaHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo InactivateFelica ();

		/// <summary>
		/// Takes a String and an IInitializedEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("initialize", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IInitializedEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetInitialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Initialize (string p0, global::Com.Torvaria.Mfc.Mfi.IInitializedEventCallback p1);

		/// <summary>
		/// No arguments, result FelicaResultInfoBoolean.
		/// </summary>
		[global::Android.Runtime.Register ("isChipInitialized", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetIsChipInitializedHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoBoolean IsChipInitialized ();

		/// <summary>
		/// One String in, a FelicaResultInfoBoolean out.
		/// </summary>
		[global::Android.Runtime.Register ("isLoginedAccount", "(Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetIsLoginedAccount_Ljava_lang_String_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoBoolean IsLoginedAccount (string p0);

		/// <summary>
		/// Takes a String and the first-version ICardIssueEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("issueCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo IssueCard (string p0, global::Com.Torvaria.Mfc.Mfi.ICardIssueEventCallback p1);

		/// <summary>
		/// Same String argument as IssueCard but with ICardIssueV2EventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("issueCardV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo IssueCardV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback p1);

		/// <summary>
		/// Takes two Strings and the same ICardIssueV2EventCallback type as IssueCardV2, so one
		/// callback implementation can serve both calls.
		/// </summary>
		[global::Android.Runtime.Register ("issueCardWithOtp", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo IssueCardWithOtp (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback p2);

		/// <summary>
		/// Takes two Strings and an ILoginEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILoginEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Login (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ILoginEventCallback p2);

		/// <summary>
		/// Z in the signature is the JNI code for a Java boolean, which maps to the C# bool first
		/// parameter here.
		/// </summary>
		[global::Android.Runtime.Register ("logout", "(ZLcom/torvaria/mfc/mfi/ILogoutEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetLogout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Logout (bool p0, global::Com.Torvaria.Mfc.Mfi.ILogoutEventCallback p1);

		/// <summary>
		/// The signature ends in V, so the Java method returns void and there is no result object
		/// to inspect.
		/// </summary>
		[global::Android.Runtime.Register ("notifyError", "(Ljava/lang/String;)V", "GetNotifyError_Ljava_lang_String_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		void NotifyError (string? p0);

		/// <summary>
		/// ([B)V takes a byte array and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("notifyResult", "([B)V", "GetNotifyResult_arrayBHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		void NotifyResult (byte[] p0);

		/// <summary>
		/// No arguments, result FelicaResultInfo.
		/// </summary>
		[global::Android.Runtime.Register ("open", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetOpenHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Open ();

		/// <summary>
		/// Takes only an IServerOperationEventCallback, whose success member carries no data.
		/// </summary>
		[global::Android.Runtime.Register ("provisionServerOperation", "(Lcom/torvaria/mfc/mfi/IServerOperationEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo ProvisionServerOperation (global::Com.Torvaria.Mfc.Mfi.IServerOperationEventCallback p0);

		/// <summary>
		/// Takes a PushSegmentParcelableWrapper from com.torvaria.mfc; the parameter is annotated
		/// nullable.
		/// </summary>
		[global::Android.Runtime.Register ("push", "(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Push (global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0);

		/// <summary>
		/// Takes a BlockList and two ints and returns a FelicaResultInfoDataArray.
		/// </summary>
		[global::Android.Runtime.Register ("read", "(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;", "GetRead_Lcom_torvaria_mfc_BlockList_IIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoDataArray Read (global::Com.Torvaria.Mfc.BlockList p0, int p1, int p2);

		/// <summary>
		/// No arguments, result FelicaResultInfo.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetResetHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Reset ();

		/// <summary>
		/// Takes two Strings and an ICardReissuableDeleteEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("saveDelete", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardReissuableDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SaveDelete (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardReissuableDeleteEventCallback p2);

		/// <summary>
		/// One int in, per (I).
		/// </summary>
		[global::Android.Runtime.Register ("select", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelect_IHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Select (int p0);

		/// <summary>
		/// (ILjava/lang/String;) reads as an int and a String; only the String is annotated
		/// nullable.
		/// </summary>
		[global::Android.Runtime.Register ("selectWithCid", "(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithCid_ILjava_lang_String_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithCid (int p0, string? p1);

		/// <summary>
		/// Two ints in, per (II).
		/// </summary>
		[global::Android.Runtime.Register ("selectWithTarget", "(II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithTarget_IIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithTarget (int p0, int p1);

		/// <summary>
		/// One int in, per (I).
		/// </summary>
		[global::Android.Runtime.Register ("setMfiTosAgreement", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetMfiTosAgreement_IHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetMfiTosAgreement (int p0);

		/// <summary>
		/// Three ints in, per (III).
		/// </summary>
		[global::Android.Runtime.Register ("setNodeCodeSize", "(III)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetNodeCodeSize_IIIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetNodeCodeSize (int p0, int p1, int p2);

		/// <summary>
		/// ([Lcom/torvaria/mfc/PrivacySettingData;II) reads as an array of PrivacySettingData
		/// objects followed by two ints.
		/// </summary>
		[global::Android.Runtime.Register ("setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[] p0, int p1, int p2);

		/// <summary>
		/// Listener first and String second; only the String is annotated nullable.
		/// </summary>
		[global::Android.Runtime.Register ("setPushNotificationListener", "(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetPushNotificationListener (global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener p0, string? p1);

		/// <summary>
		/// Write side of the SelectTimeout property: one int in, a FelicaResultInfo out.
		/// </summary>
		[global::Android.Runtime.Register ("setSelectTimeout", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetSelectTimeout_IHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetSelectTimeout (int p0);

		/// <summary>
		/// Two Strings, an int and an ISilentStartEventCallback, all annotated nullable except the
		/// int.
		/// </summary>
		[global::Android.Runtime.Register ("silentStart", "(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/ISilentStartEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SilentStart (string? p0, string? p1, int p2, global::Com.Torvaria.Mfc.Mfi.ISilentStartEventCallback? p3);

		/// <summary>
		/// (Ljava/lang/String;Ljava/lang/String;ZI...) reads as two Strings, a boolean, an int,
		/// then the ISilentStartForMfiAdminEventCallback.
		/// </summary>
		[global::Android.Runtime.Register ("silentStartForMfiAdmin", "(Ljava/lang/String;Ljava/lang/String;ZILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SilentStartForMfiAdmin (string? p0, string? p1, bool p2, int p3, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p4);

		/// <summary>
		/// Identical to SilentStartForMfiAdmin except for one extra int after the first one, per
		/// ZII, so the callback moves to the sixth position.
		/// </summary>
		[global::Android.Runtime.Register ("silentStartForMfiAdminV2", "(Ljava/lang/String;Ljava/lang/String;ZIILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SilentStartForMfiAdminV2 (string? p0, string? p1, bool p2, int p3, int p4, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p5);

		/// <summary>
		/// Takes a String, a DeviceList, an IFSCEventListener and, last, another IMfiFelica, so one
		/// instance of this interface can be handed to another's Start.
		/// </summary>
		[global::Android.Runtime.Register ("start", "(Ljava/lang/String;Lcom/torvaria/mfc/DeviceList;Lcom/torvaria/mfc/IFSCEventListener;Lcom/torvaria/mfc/mfi/IMfiFelica;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetStart_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_Handler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Start (string p0, global::Com.Torvaria.Mfc.DeviceList p1, global::Com.Torvaria.Mfc.IFSCEventListener p2, global::Com.Torvaria.Mfc.Mfi.IMfiFelica p3);

		/// <summary>
		/// ()V: no arguments and no result object.
		/// </summary>
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		void Stop ();

		/// <summary>
		/// Takes a BlockDataList and two ints and returns a FelicaResultInfo, matching Read's
		/// (object, int, int) argument shape.
		/// </summary>
		[global::Android.Runtime.Register ("write", "(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler:Com.Torvaria.Mfc.Mfi.IMfiFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Write (global::Com.Torvaria.Mfc.BlockDataList p0, int p1, int p2);

		public abstract partial class Stub {
			/// <summary>
			/// Each static cb_ field caches the delegate registered with JNI for one Java method,
			/// so it is built once per type rather than per instance. Holding it in a static field
			/// keeps the delegate reachable, so the native function pointer given to Java stays
			/// valid.
			/// </summary>
			static Delegate? cb_access_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_;
			static Delegate? cb_activateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
			/// <summary>
			/// Delegate slot for asBinder, the method every android.os.IInterface declares.
			/// </summary>
			static Delegate? cb_asBinder;
			static Delegate? cb_cancelCardOperation;
			static Delegate? cb_cancelMfiOffline;
			static Delegate? cb_cancelOffline;
			/// <summary>
			/// Field names spell the JNI parameters after the Java name: no suffix here means
			/// checkChipFormatting takes no arguments.
			/// </summary>
			static Delegate? cb_checkChipFormatting;
			static Delegate? cb_checkOnlineAccess;
			static Delegate? cb_clearMfiAccount;
			static Delegate? cb_close;
			static Delegate? cb_deleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_;
			static Delegate? cb_deleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_;
			static Delegate? cb_delete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_;
			static Delegate? cb_disableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_;
			static Delegate? cb_disable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_;
			static Delegate? cb_enableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_;
			static Delegate? cb_enableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_;
			static Delegate? cb_enable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_;
			/// <summary>
			/// The suffix arrayBII encodes the ([BII) parameters: a byte array, then two ints.
			/// </summary>
			static Delegate? cb_executeFelicaCommand_arrayBII;
			static Delegate? cb_existEmptySlot;
			static Delegate? cb_existService;
			static Delegate? cb_existUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_;
			/// <summary>
			/// arrayIII encodes an int array followed by two ints, matching
			/// getBlockCountInformation.
			/// </summary>
			static Delegate? cb_getBlockCountInformation_arrayIII;
			static Delegate? cb_getCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
			static Delegate? cb_getCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
			static Delegate? cb_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
			static Delegate? cb_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
			static Delegate? cb_getCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_;
			static Delegate? cb_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
			static Delegate? cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
			static Delegate? cb_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
			static Delegate? cb_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
			static Delegate? cb_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_;
			/// <summary>
			/// II encodes two int parameters.
			/// </summary>
			static Delegate? cb_getContainerId_II;
			static Delegate? cb_getContainerIssueInformation_II;
			static Delegate? cb_getCurrentAccountHash;
			static Delegate? cb_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_;
			static Delegate? cb_getICCode;
			static Delegate? cb_getIDm;
			static Delegate? cb_getInterface;
			static Delegate? cb_getKeyVersionV2_arrayIII;
			/// <summary>
			/// III encodes three int parameters, and the V2 slot two lines above has arrayIII for
			/// an int array and two ints.
			/// </summary>
			static Delegate? cb_getKeyVersion_III;
			static Delegate? cb_getLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_;
			static Delegate? cb_getLocalCidList;
			static Delegate? cb_getLocalCidListV2;
			static Delegate? cb_getLocalPartialCardInfoListForList_arrayLjava_lang_String_;
			static Delegate? cb_getLocalPartialCardInfoList_Ljava_lang_String_;
			static Delegate? cb_getMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_;
			static Delegate? cb_getNodeInformation_III;
			static Delegate? cb_getRFSState;
			static Delegate? cb_getSeInfomation;
			static Delegate? cb_getSelectTimeout;
			static Delegate? cb_getSystemCode;
			static Delegate? cb_getUnsupportMfiService1CardPosition;
			/// <summary>
			/// Slot for onTransact; its suffix ILandroid_os_Parcel_Landroid_os_Parcel_I spells an
			/// int, two Parcels and an int.
			/// </summary>
			static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
			static Delegate? cb_setSelectTimeout_I;
			static Delegate? cb_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
			static Delegate? cb_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
			static Delegate? cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_;
			/// <summary>
			/// The longest suffix spells start's four object parameters in order: String,
			/// DeviceList, IFSCEventListener, IMfiFelica.
			/// </summary>
			static Delegate? cb_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_;
			static Delegate? cb_stop;
			/// <summary>
			/// BlockDataList followed by II gives write's object-then-two-ints parameters.
			/// </summary>
			static Delegate? cb_write_Lcom_torvaria_mfc_BlockDataList_II;

			/// <summary>
			/// Abstract members of Stub mirror IMfiFelica one for one. Here the Register connector
			/// names only GetGetCurrentAccountHashHandler, with no type or assembly, so it is
			/// looked up on Stub itself. A concrete subclass must override every abstract member
			/// before it can be instantiated.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoString CurrentAccountHash {
				[global::Android.Runtime.Register ("getCurrentAccountHash", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoString;", "GetGetCurrentAccountHashHandler")] get;
			}

			/// <summary>
			/// Override must return a FelicaResultInfoByteArray for getICCode.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ICCode {
				[global::Android.Runtime.Register ("getICCode", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetICCodeHandler")] get;
			}

			/// <summary>
			/// Same return type as ICCode; bound to getIDm.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray IDm {
				[global::Android.Runtime.Register ("getIDm", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetIDmHandler")] get;
			}

			/// <summary>
			/// Override supplies the FelicaResultInfoInt for getInterface.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt Interface {
				[global::Android.Runtime.Register ("getInterface", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetInterfaceHandler")] get;
			}

			/// <summary>
			/// Override supplies the string-array result for getLocalCidList.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray LocalCidList {
				[global::Android.Runtime.Register ("getLocalCidList", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalCidListHandler")] get;
			}

			/// <summary>
			/// Distinct from LocalCidList at the JNI level despite the shared result type.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray LocalCidListV2 {
				[global::Android.Runtime.Register ("getLocalCidListV2", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalCidListV2Handler")] get;
			}

			/// <summary>
			/// Override supplies the FelicaResultInfoBoolean for getRFSState.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoBoolean RFSState {
				[global::Android.Runtime.Register ("getRFSState", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetGetRFSStateHandler")] get;
			}

			/// <summary>
			/// Bound to getSeInfomation; the Java name in the attribute must stay as written.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoSeInfo SeInfomation {
				[global::Android.Runtime.Register ("getSeInfomation", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoSeInfo;", "GetGetSeInfomationHandler")] get;
			}

			/// <summary>
			/// Read side of the select timeout; an override of SetSelectTimeout is the write side.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt SelectTimeout {
				[global::Android.Runtime.Register ("getSelectTimeout", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSelectTimeoutHandler")] get;
			}

			/// <summary>
			/// Override supplies the FelicaResultInfoInt for getSystemCode.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt SystemCode {
				[global::Android.Runtime.Register ("getSystemCode", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSystemCodeHandler")] get;
			}

			/// <summary>
			/// Override supplies the FelicaResultInfoInt for getUnsupportMfiService1CardPosition.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt UnsupportMfiService1CardPosition {
				[global::Android.Runtime.Register ("getUnsupportMfiService1CardPosition", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetUnsupportMfiService1CardPositionHandler")] get;
			}

			/// <summary>
			/// Override receives two possibly null Strings and a possibly null callback, and may
			/// return null, matching the interface annotations.
			/// </summary>
			[global::Android.Runtime.Register ("access", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardAccessEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetAccess_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardAccessEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo? Access (string? p0, string? p1, global::Com.Torvaria.Mfc.Mfi.ICardAccessEventCallback? p2);

			/// <summary>
			/// Override receives a String and an IFelicaEventListener, both annotated nullable.
			/// </summary>
			[global::Android.Runtime.Register ("activateFelica", "(Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetActivateFelica_Ljava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo? ActivateFelica (string? p0, global::Com.Torvaria.Mfc.IFelicaEventListener? p1);

			/// <summary>
			/// The only parameterless override here whose result is annotated nullable.
			/// </summary>
			[global::Android.Runtime.Register ("cancelCardOperation", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelCardOperationHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo? CancelCardOperation ();

			/// <summary>
			/// Override takes no arguments and returns a non-null FelicaResultInfo per the
			/// annotation.
			/// </summary>
			[global::Android.Runtime.Register ("cancelMfiOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelMfiOfflineHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo CancelMfiOffline ();

			/// <summary>
			/// Same shape as CancelMfiOffline; only the Java name differs.
			/// </summary>
			[global::Android.Runtime.Register ("cancelOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelOfflineHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo CancelOffline ();

			/// <summary>
			/// Override returns a FelicaResultInfoInt, not a plain FelicaResultInfo.
			/// </summary>
			[global::Android.Runtime.Register ("checkChipFormatting", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetCheckChipFormattingHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt CheckChipFormatting ();

			/// <summary>
			/// Parameterless override returning FelicaResultInfo.
			/// </summary>
			[global::Android.Runtime.Register ("checkOnlineAccess", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCheckOnlineAccessHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo CheckOnlineAccess ();

			/// <summary>
			/// Parameterless override returning FelicaResultInfo.
			/// </summary>
			[global::Android.Runtime.Register ("clearMfiAccount", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetClearMfiAccountHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo ClearMfiAccount ();

			/// <summary>
			/// Parameterless override returning FelicaResultInfo.
			/// </summary>
			[global::Android.Runtime.Register ("close", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCloseHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Close ();

			/// <summary>
			/// Override receives the CardInfo object, a String and the delete callback.
			/// </summary>
			[global::Android.Runtime.Register ("delete", "(Lcom/torvaria/mfc/mfi/CardInfo;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDelete_Lcom_torvaria_mfc_mfi_CardInfo_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Delete (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardDeleteEventCallback p2);

			/// <summary>
			/// Override receives a String and the matching delete callback.
			/// </summary>
			[global::Android.Runtime.Register ("deleteUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDeleteUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardDeleteEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo DeleteUnsupportMfiService1Card (string p0, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardDeleteEventCallback p1);

			/// <summary>
			/// Override receives two Strings and the V2 delete callback.
			/// </summary>
			[global::Android.Runtime.Register ("deleteV2", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDeleteV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDeleteV2_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDeleteV2EventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo DeleteV2 (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardDeleteV2EventCallback p2);

			/// <summary>
			/// Override receives a CardInfo object and the disable callback.
			/// </summary>
			[global::Android.Runtime.Register ("disable", "(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardDisableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDisable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardDisableEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Disable (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, global::Com.Torvaria.Mfc.Mfi.ICardDisableEventCallback p1);

			/// <summary>
			/// Override receives a String and the V2 disable callback.
			/// </summary>
			[global::Android.Runtime.Register ("disableV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardDisableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetDisableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardDisableV2EventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo DisableV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardDisableV2EventCallback p1);

			/// <summary>
			/// Override receives a CardInfo object and the enable callback.
			/// </summary>
			[global::Android.Runtime.Register ("enable", "(Lcom/torvaria/mfc/mfi/CardInfo;Lcom/torvaria/mfc/mfi/ICardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnable_Lcom_torvaria_mfc_mfi_CardInfo_Lcom_torvaria_mfc_mfi_ICardEnableEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Enable (global::Com.Torvaria.Mfc.Mfi.CardInfo p0, global::Com.Torvaria.Mfc.Mfi.ICardEnableEventCallback p1);

			/// <summary>
			/// Override receives a String and an ICachedCardEnableEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("enableCachedCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICachedCardEnableEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnableCachedCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICachedCardEnableEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo EnableCachedCard (string p0, global::Com.Torvaria.Mfc.Mfi.ICachedCardEnableEventCallback p1);

			/// <summary>
			/// Override receives a String and the V2 enable callback.
			/// </summary>
			[global::Android.Runtime.Register ("enableV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardEnableV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetEnableV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardEnableV2EventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo EnableV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardEnableV2EventCallback p1);

			/// <summary>
			/// Override receives a byte array and two ints and returns a byte-array result.
			/// </summary>
			[global::Android.Runtime.Register ("executeFelicaCommand", "([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetExecuteFelicaCommand_arrayBIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ExecuteFelicaCommand (byte[] p0, int p1, int p2);

			/// <summary>
			/// Parameterless override returning FelicaResultInfoInt.
			/// </summary>
			[global::Android.Runtime.Register ("existEmptySlot", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetExistEmptySlotHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt ExistEmptySlot ();

			/// <summary>
			/// Parameterless override returning FelicaResultInfoBoolean.
			/// </summary>
			[global::Android.Runtime.Register ("existService", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetExistServiceHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoBoolean ExistService ();

			/// <summary>
			/// Override receives a String and the existence callback.
			/// </summary>
			[global::Android.Runtime.Register ("existUnsupportMfiService1Card", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IUnsupportMfiService1CardExistEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetExistUnsupportMfiService1Card_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IUnsupportMfiService1CardExistEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo ExistUnsupportMfiService1Card (string p0, global::Com.Torvaria.Mfc.Mfi.IUnsupportMfiService1CardExistEventCallback p1);

			/// <summary>
			/// Override receives an int array and two ints.
			/// </summary>
			[global::Android.Runtime.Register ("getBlockCountInformation", "([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;", "GetGetBlockCountInformation_arrayIIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray GetBlockCountInformation (int[] p0, int p1, int p2);

			/// <summary>
			/// Override receives only an IDataListEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCachedCardList", "(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCachedCardList_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCachedCardList (global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0);

			/// <summary>
			/// First version, with ICardAdditionalInfoListEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardAdditionalInfoList", "(Lcom/torvaria/mfc/mfi/ICardAdditionalInfoListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoList_Lcom_torvaria_mfc_mfi_ICardAdditionalInfoListEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoList (global::Com.Torvaria.Mfc.Mfi.ICardAdditionalInfoListEventCallback p0);

			/// <summary>
			/// V2, with IPipeEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardAdditionalInfoListV2", "(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListV2 (global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0);

			/// <summary>
			/// V3, with a String array and IDataListEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardAdditionalInfoListV3", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListV3 (string[] p0, global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1);

			/// <summary>
			/// Override receives a String array and an IPipeEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardAdditionalInfoListWithCidList", "([Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardAdditionalInfoListWithCidList (string[] p0, global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1);

			/// <summary>
			/// Override receives a String and an IPipeEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardInfoListWithSpStatus", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardInfoListWithSpStatus (string p0, global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p1);

			/// <summary>
			/// Override receives a String and an IDataListEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardInfoListWithSpStatusV3", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardInfoListWithSpStatusV3 (string p0, global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p1);

			/// <summary>
			/// First version, with ICardListEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardList", "(Lcom/torvaria/mfc/mfi/ICardListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardList (global::Com.Torvaria.Mfc.Mfi.ICardListEventCallback p0);

			/// <summary>
			/// V2, with IPipeEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardListV2", "(Lcom/torvaria/mfc/mfi/IPipeEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardListV2 (global::Com.Torvaria.Mfc.Mfi.IPipeEventCallback p0);

			/// <summary>
			/// V3, with IDataListEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getCardListV3", "(Lcom/torvaria/mfc/mfi/IDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetCardListV3 (global::Com.Torvaria.Mfc.Mfi.IDataListEventCallback p0);

			/// <summary>
			/// Two ints in, a byte-array result out.
			/// </summary>
			[global::Android.Runtime.Register ("getContainerId", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerId_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerId (int p0, int p1);

			/// <summary>
			/// Same shape as GetContainerId.
			/// </summary>
			[global::Android.Runtime.Register ("getContainerIssueInformation", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerIssueInformation_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerIssueInformation (int p0, int p1);

			/// <summary>
			/// An int and an IGoogleTosGetEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getGoogleTos", "(ILcom/torvaria/mfc/mfi/IGoogleTosGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetGoogleTos (int p0, global::Com.Torvaria.Mfc.Mfi.IGoogleTosGetEventCallback p1);

			/// <summary>
			/// Three ints in, an int result out.
			/// </summary>
			[global::Android.Runtime.Register ("getKeyVersion", "(III)Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetKeyVersion_IIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt GetKeyVersion (int p0, int p1, int p2);

			/// <summary>
			/// An int array and two ints in, a key-information array out.
			/// </summary>
			[global::Android.Runtime.Register ("getKeyVersionV2", "([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;", "GetGetKeyVersionV2_arrayIIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray GetKeyVersionV2 (int[] p0, int p1, int p2);

			/// <summary>
			/// An int, a String array and the linkage callback.
			/// </summary>
			[global::Android.Runtime.Register ("getLinkageDataList", "(I[Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILinkageDataListEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetLinkageDataList_IarrayLjava_lang_String_Lcom_torvaria_mfc_mfi_ILinkageDataListEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetLinkageDataList (int p0, string[] p1, global::Com.Torvaria.Mfc.Mfi.ILinkageDataListEventCallback p2);

			/// <summary>
			/// One String in, a string-array result returned directly.
			/// </summary>
			[global::Android.Runtime.Register ("getLocalPartialCardInfoList", "(Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalPartialCardInfoList_Ljava_lang_String_Handler")]
			public abstract global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray GetLocalPartialCardInfoList (string p0);

			/// <summary>
			/// A String array in, a string-array result returned directly.
			/// </summary>
			[global::Android.Runtime.Register ("getLocalPartialCardInfoListForList", "([Ljava/lang/String;)Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;", "GetGetLocalPartialCardInfoListForList_arrayLjava_lang_String_Handler")]
			public abstract global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray GetLocalPartialCardInfoListForList (string[] p0);

			/// <summary>
			/// An int and an IMfiTosDataGetEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("getMfiTosData", "(ILcom/torvaria/mfc/mfi/IMfiTosDataGetEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetGetMfiTosData_ILcom_torvaria_mfc_mfi_IMfiTosDataGetEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo GetMfiTosData (int p0, global::Com.Torvaria.Mfc.Mfi.IMfiTosDataGetEventCallback p1);

			/// <summary>
			/// Three ints in, a node-information result out.
			/// </summary>
			[global::Android.Runtime.Register ("getNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetNodeInformation_IIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetNodeInformation (int p0, int p1, int p2);

			/// <summary>
			/// Same shape as GetNodeInformation.
			/// </summary>
			[global::Android.Runtime.Register ("getPrivacyNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetPrivacyNodeInformation_IIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetPrivacyNodeInformation (int p0, int p1, int p2);

			/// <summary>
			/// Two ints in, an int-array result out.
			/// </summary>
			[global::Android.Runtime.Register ("getSystemCodeList", "(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;", "GetGetSystemCodeList_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoIntArray GetSystemCodeList (int p0, int p1);

			/// <summary>
			/// Parameterless override returning FelicaResultInfoInt.
			/// </summary>
			[global::Android.Runtime.Register ("identifyService", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetIdentifyServiceHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt IdentifyService ();

			/// <summary>
			/// Parameterless override returning FelicaResultInfo.
			/// </summary>
			[global::Android.Runtime.Register ("inactivateFelica", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetInactivateFelicaHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo InactivateFelica ();

			/// <summary>
			/// A String and an IInitializedEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("initialize", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/IInitializedEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetInitialize_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IInitializedEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Initialize (string p0, global::Com.Torvaria.Mfc.Mfi.IInitializedEventCallback p1);

			/// <summary>
			/// Parameterless override returning FelicaResultInfoBoolean.
			/// </summary>
			[global::Android.Runtime.Register ("isChipInitialized", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetIsChipInitializedHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoBoolean IsChipInitialized ();

			/// <summary>
			/// One String in, a boolean result out.
			/// </summary>
			[global::Android.Runtime.Register ("isLoginedAccount", "(Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetIsLoginedAccount_Ljava_lang_String_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoBoolean IsLoginedAccount (string p0);

			/// <summary>
			/// A String and the first-version issue callback.
			/// </summary>
			[global::Android.Runtime.Register ("issueCard", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCard_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo IssueCard (string p0, global::Com.Torvaria.Mfc.Mfi.ICardIssueEventCallback p1);

			/// <summary>
			/// A String and the V2 issue callback.
			/// </summary>
			[global::Android.Runtime.Register ("issueCardV2", "(Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCardV2_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo IssueCardV2 (string p0, global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback p1);

			/// <summary>
			/// Two Strings and the V2 issue callback.
			/// </summary>
			[global::Android.Runtime.Register ("issueCardWithOtp", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardIssueV2EventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetIssueCardWithOtp_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardIssueV2EventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo IssueCardWithOtp (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardIssueV2EventCallback p2);

			/// <summary>
			/// Two Strings and an ILoginEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("login", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ILoginEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetLogin_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ILoginEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Login (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ILoginEventCallback p2);

			/// <summary>
			/// A bool, mapped from the JNI Z, and an ILogoutEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("logout", "(ZLcom/torvaria/mfc/mfi/ILogoutEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetLogout_ZLcom_torvaria_mfc_mfi_ILogoutEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Logout (bool p0, global::Com.Torvaria.Mfc.Mfi.ILogoutEventCallback p1);

			/// <summary>
			/// Void override receiving one String that may be null.
			/// </summary>
			[global::Android.Runtime.Register ("notifyError", "(Ljava/lang/String;)V", "GetNotifyError_Ljava_lang_String_Handler")]
			public abstract void NotifyError (string? p0);

			/// <summary>
			/// Void override receiving a byte array.
			/// </summary>
			[global::Android.Runtime.Register ("notifyResult", "([B)V", "GetNotifyResult_arrayBHandler")]
			public abstract void NotifyResult (byte[] p0);

			/// <summary>
			/// Parameterless override returning FelicaResultInfo.
			/// </summary>
			[global::Android.Runtime.Register ("open", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetOpenHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Open ();

			/// <summary>
			/// Receives only an IServerOperationEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("provisionServerOperation", "(Lcom/torvaria/mfc/mfi/IServerOperationEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetProvisionServerOperation_Lcom_torvaria_mfc_mfi_IServerOperationEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo ProvisionServerOperation (global::Com.Torvaria.Mfc.Mfi.IServerOperationEventCallback p0);

			/// <summary>
			/// Receives a wrapper annotated nullable.
			/// </summary>
			[global::Android.Runtime.Register ("push", "(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Push (global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0);

			/// <summary>
			/// A BlockList and two ints in, a data-array result out.
			/// </summary>
			[global::Android.Runtime.Register ("read", "(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;", "GetRead_Lcom_torvaria_mfc_BlockList_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoDataArray Read (global::Com.Torvaria.Mfc.BlockList p0, int p1, int p2);

			/// <summary>
			/// Parameterless override returning FelicaResultInfo.
			/// </summary>
			[global::Android.Runtime.Register ("reset", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetResetHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Reset ();

			/// <summary>
			/// Two Strings and an ICardReissuableDeleteEventCallback.
			/// </summary>
			[global::Android.Runtime.Register ("saveDelete", "(Ljava/lang/String;Ljava/lang/String;Lcom/torvaria/mfc/mfi/ICardReissuableDeleteEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSaveDelete_Ljava_lang_String_Ljava_lang_String_Lcom_torvaria_mfc_mfi_ICardReissuableDeleteEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SaveDelete (string p0, string p1, global::Com.Torvaria.Mfc.Mfi.ICardReissuableDeleteEventCallback p2);

			/// <summary>
			/// One int in.
			/// </summary>
			[global::Android.Runtime.Register ("select", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelect_IHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Select (int p0);

			/// <summary>
			/// An int and a String that may be null.
			/// </summary>
			[global::Android.Runtime.Register ("selectWithCid", "(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithCid_ILjava_lang_String_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithCid (int p0, string? p1);

			/// <summary>
			/// Two ints in.
			/// </summary>
			[global::Android.Runtime.Register ("selectWithTarget", "(II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithTarget_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithTarget (int p0, int p1);

			/// <summary>
			/// One int in.
			/// </summary>
			[global::Android.Runtime.Register ("setMfiTosAgreement", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetMfiTosAgreement_IHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetMfiTosAgreement (int p0);

			/// <summary>
			/// Three ints in.
			/// </summary>
			[global::Android.Runtime.Register ("setNodeCodeSize", "(III)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetNodeCodeSize_IIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetNodeCodeSize (int p0, int p1, int p2);

			/// <summary>
			/// A PrivacySettingData array and two ints.
			/// </summary>
			[global::Android.Runtime.Register ("setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[] p0, int p1, int p2);

			/// <summary>
			/// A listener and a String that may be null.
			/// </summary>
			[global::Android.Runtime.Register ("setPushNotificationListener", "(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetPushNotificationListener (global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener p0, string? p1);

			/// <summary>
			/// One int in; the write side of SelectTimeout.
			/// </summary>
			[global::Android.Runtime.Register ("setSelectTimeout", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetSelectTimeout_IHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetSelectTimeout (int p0);

			/// <summary>
			/// Two Strings, an int and a callback; everything but the int may be null.
			/// </summary>
			[global::Android.Runtime.Register ("silentStart", "(Ljava/lang/String;Ljava/lang/String;ILcom/torvaria/mfc/mfi/ISilentStartEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SilentStart (string? p0, string? p1, int p2, global::Com.Torvaria.Mfc.Mfi.ISilentStartEventCallback? p3);

			/// <summary>
			/// Two Strings, a bool, an int and the admin callback.
			/// </summary>
			[global::Android.Runtime.Register ("silentStartForMfiAdmin", "(Ljava/lang/String;Ljava/lang/String;ZILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SilentStartForMfiAdmin (string? p0, string? p1, bool p2, int p3, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p4);

			/// <summary>
			/// Like SilentStartForMfiAdmin with one extra int before the callback.
			/// </summary>
			[global::Android.Runtime.Register ("silentStartForMfiAdminV2", "(Ljava/lang/String;Ljava/lang/String;ZIILcom/torvaria/mfc/mfi/ISilentStartForMfiAdminEventCallback;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSilentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SilentStartForMfiAdminV2 (string? p0, string? p1, bool p2, int p3, int p4, global::Com.Torvaria.Mfc.Mfi.ISilentStartForMfiAdminEventCallback? p5);

			/// <summary>
			/// Receives another IMfiFelica as its last argument.
			/// </summary>
			[global::Android.Runtime.Register ("start", "(Ljava/lang/String;Lcom/torvaria/mfc/DeviceList;Lcom/torvaria/mfc/IFSCEventListener;Lcom/torvaria/mfc/mfi/IMfiFelica;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetStart_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Start (string p0, global::Com.Torvaria.Mfc.DeviceList p1, global::Com.Torvaria.Mfc.IFSCEventListener p2, global::Com.Torvaria.Mfc.Mfi.IMfiFelica p3);

			/// <summary>
			/// Void override with no arguments.
			/// </summary>
			[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
			public abstract void Stop ();

			/// <summary>
			/// A BlockDataList and two ints in.
			/// </summary>
			[global::Android.Runtime.Register ("write", "(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Write (global::Com.Torvaria.Mfc.BlockDataList p0, int p1, int p2);
		}
	}

	internal partial class IMfiFelicaInvoker {
		/// <summary>
		/// Class reference of the peer type recorded in _members, that is the interface
		/// com.torvaria.mfc.mfi.IMfiFelica. It is static because Validate needs it while the base
		/// constructor arguments are still being evaluated, before any instance exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Exposes the shared _members table to the runtime; the two attributes hide the property
		/// from debugger views and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the per-instance class reference held in class_ref, not the
		/// interface class in java_class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Gives the base class the managed peer type recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object, created in the
		/// constructor and released in Dispose; IntPtr.Zero means none is held. The getters below
		/// resolve their method IDs against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a raw JNI handle as an IMfiFelica through the runtime's object lookup; transfer
		/// states whether the handle's reference is handed over with the call.
		/// </summary>
		public static IMfiFelica? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMfiFelica> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it refers to an instance of the interface class and
		/// throws otherwise, so it can be used inline as the base constructor argument.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On failure the message names both the Java class found on the handle and the
			// required com.torvaria.mfc.mfi.IMfiFelica.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.torvaria.mfc.mfi.IMfiFelica"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base class disposes the object itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Deletes only when a reference is held; resetting the field to zero below means a
			// second Dispose finds nothing to delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs last, so the base class still sees a valid object while this class cleans up
			// its own reference.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs while the base arguments are evaluated, so a handle of the wrong Java type
		/// throws InvalidCastException before the base constructor takes it.
		/// </summary>
		public IMfiFelicaInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Needs this.Handle, which the base constructor sets, so this must follow it; JNI
			// returns the class as a local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference so the class stays usable after the current JNI call
			// returns and can be kept in class_ref.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; freeing it keeps
			// the local reference table from filling.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate caches for the invoker's native handlers, built lazily by the
		/// Get...Handler methods and kept alive for the process.
		/// </summary>
		static Delegate? cb_asBinder;
		static Delegate? cb_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		static Delegate? cb_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		static Delegate? cb_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		static Delegate? cb_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		static Delegate? cb_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		static Delegate? cb_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		static Delegate? cb_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_;
		static Delegate? cb_getContainerId_II;
		static Delegate? cb_getContainerIssueInformation_II;
		static Delegate? cb_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_;
		static Delegate? cb_getKeyVersionV2_arrayIII;
		static Delegate? cb_getKeyVersion_III;
		static Delegate? cb_setNodeCodeSize_III;
		static Delegate? cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
		static Delegate? cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
		static Delegate? cb_setSelectTimeout_I;
		static Delegate? cb_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
		static Delegate? cb_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
		static Delegate? cb_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_;
		static Delegate? cb_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_;
		static Delegate? cb_stop;
		static Delegate? cb_write_Lcom_torvaria_mfc_BlockDataList_II;
		/// <summary>
		/// Per-instance cache of JNI method IDs, IntPtr.Zero until first use. They are instance
		/// fields because each is resolved against this object's own class_ref.
		/// </summary>
		IntPtr id_asBinder;
		IntPtr id_getCardAdditionalInfoListV3_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		IntPtr id_getCardAdditionalInfoListWithCidList_arrayLjava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		IntPtr id_getCardInfoListWithSpStatusV3_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		IntPtr id_getCardInfoListWithSpStatus_Ljava_lang_String_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		IntPtr id_getCardListV2_Lcom_torvaria_mfc_mfi_IPipeEventCallback_;
		IntPtr id_getCardListV3_Lcom_torvaria_mfc_mfi_IDataListEventCallback_;
		IntPtr id_getCardList_Lcom_torvaria_mfc_mfi_ICardListEventCallback_;
		IntPtr id_getContainerId_II;
		IntPtr id_getContainerIssueInformation_II;
		IntPtr id_getGoogleTos_ILcom_torvaria_mfc_mfi_IGoogleTosGetEventCallback_;
		IntPtr id_getKeyVersionV2_arrayIII;
		IntPtr id_getKeyVersion_III;
		IntPtr id_setMfiTosAgreement_I;
		IntPtr id_setNodeCodeSize_III;
		IntPtr id_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
		IntPtr id_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
		IntPtr id_setSelectTimeout_I;
		IntPtr id_silentStartForMfiAdminV2_Ljava_lang_String_Ljava_lang_String_ZIILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
		IntPtr id_silentStartForMfiAdmin_Ljava_lang_String_Ljava_lang_String_ZILcom_torvaria_mfc_mfi_ISilentStartForMfiAdminEventCallback_;
		IntPtr id_silentStart_Ljava_lang_String_Ljava_lang_String_ILcom_torvaria_mfc_mfi_ISilentStartEventCallback_;
		IntPtr id_start_Ljava_lang_String_Lcom_torvaria_mfc_DeviceList_Lcom_torvaria_mfc_IFSCEventListener_Lcom_torvaria_mfc_mfi_IMfiFelica_;
		IntPtr id_stop;
		IntPtr id_write_Lcom_torvaria_mfc_BlockDataList_II;

		/// <summary>
		/// Handler cache for getCurrentAccountHash; the connector on IMfiFelica.CurrentAccountHash
		/// names the method that fills it.
		/// </summary>
		static Delegate? cb_getCurrentAccountHash;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native entry delegate on first request and returns the same instance
		/// afterwards. The cast to _JniMarshal_PP_L picks the delegate shape of two pointer
		/// arguments (the JNI environment and the Java object) and an object-reference result.
		/// </summary>
		static Delegate GetGetCurrentAccountHashHandler ()
		{
			// Filled once; JNINativeWrapper.CreateDelegate wraps n_GetCurrentAccountHash so that
			// managed exceptions raised inside it go to the runtime's handler instead of unwinding
			// into Java.
			if (cb_getCurrentAccountHash == null)
				cb_getCurrentAccountHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentAccountHash);
			return cb_getCurrentAccountHash;
		}

		/// <summary>
		/// Entry point Java reaches through the registered delegate. It finds the managed object
		/// behind native__this, reads its CurrentAccountHash and returns the result as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_GetCurrentAccountHash (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference with the JNI caller. ToLocalJniHandle
			// gives Java a fresh local reference to the result, which Java owns once the native
			// call returns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CurrentAccountHash);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getCurrentAccountHash, zero until the getter first runs.
		/// </summary>
		IntPtr id_getCurrentAccountHash;
		/// <summary>
		/// Managed-to-Java direction: reading this property calls the Java getter on the wrapped
		/// object through JNI.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoString CurrentAccountHash {
			get {
				// The name and signature passed to GetMethodID must equal those in the interface's
				// Register attribute, or the lookup fails; later reads reuse the cached ID.
				if (id_getCurrentAccountHash == IntPtr.Zero)
					id_getCurrentAccountHash = JNIEnv.GetMethodID (class_ref, "getCurrentAccountHash", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoString;");
				// CallObjectMethod returns a new local reference; TransferLocalRef lets GetObject
				// take it over and free it after wrapping. The ! only silences the nullable
				// warning and performs no check at run time.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoString> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCurrentAccountHash), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getICCode, filled by GetGetICCodeHandler.
		/// </summary>
		static Delegate? cb_getICCode;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy single construction as GetGetCurrentAccountHashHandler, here wrapping
		/// n_GetICCode.
		/// </summary>
		static Delegate GetGetICCodeHandler ()
		{
			if (cb_getICCode == null)
				cb_getICCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetICCode);
			return cb_getICCode;
		}

		/// <summary>
		/// Reads ICCode from the managed object behind native__this and returns it to Java as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetICCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ICCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getICCode.
		/// </summary>
		IntPtr id_getICCode;
		/// <summary>
		/// Calls Java getICCode on the wrapped object through JNI.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ICCode {
			get {
				// Resolved once per instance against class_ref, using the signature
				// ()Lcom/torvaria/mfc/FelicaResultInfoByteArray;.
				if (id_getICCode == IntPtr.Zero)
					id_getICCode = JNIEnv.GetMethodID (class_ref, "getICCode", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
				// The local reference from the call is handed to GetObject and freed after the
				// FelicaResultInfoByteArray wrapper is obtained.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getICCode), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getIDm.
		/// </summary>
		static Delegate? cb_getIDm;
#pragma warning disable 0169
		/// <summary>
		/// Builds the n_GetIDm delegate on first request only.
		/// </summary>
		static Delegate GetGetIDmHandler ()
		{
			if (cb_getIDm == null)
				cb_getIDm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIDm);
			return cb_getIDm;
		}

		/// <summary>
		/// Native entry for getIDm: reads IDm from the managed peer and returns a local reference
		/// to Java.
		/// </summary>
		static IntPtr n_GetIDm (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IDm);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getIDm.
		/// </summary>
		IntPtr id_getIDm;
		/// <summary>
		/// Same JNI path as ICCode, with the same return type but a different Java method.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray IDm {
			get {
				// Looks up getIDm by name; it shares ICCode's signature, so the name alone selects
				// the method.
				if (id_getIDm == IntPtr.Zero)
					id_getIDm = JNIEnv.GetMethodID (class_ref, "getIDm", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;");
				// TransferLocalRef frees the call's local reference once the result is wrapped.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getIDm), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getInterface.
		/// </summary>
		static Delegate? cb_getInterface;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetInterface delegate once and returns the cached one on every later
		/// request.
		/// </summary>
		static Delegate GetGetInterfaceHandler ()
		{
			if (cb_getInterface == null)
				cb_getInterface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterface);
			return cb_getInterface;
		}

		/// <summary>
		/// Native entry for getInterface: reads Interface from the managed peer and returns it as a
		/// local reference.
		/// </summary>
		static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Interface);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getInterface.
		/// </summary>
		IntPtr id_getInterface;
		/// <summary>
		/// Calls Java getInterface and wraps the object result as FelicaResultInfoInt.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt Interface {
			get {
				// The signature ()Lcom/torvaria/mfc/FelicaResultInfoInt; means no arguments and an
				// object result, so CallObjectMethod below is the matching call.
				if (id_getInterface == IntPtr.Zero)
					id_getInterface = JNIEnv.GetMethodID (class_ref, "getInterface", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
				// The returned local reference is owned and released by GetObject.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInterface), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getLocalCidList.
		/// </summary>
		static Delegate? cb_getLocalCidList;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetLocalCidList delegate once.
		/// </summary>
		static Delegate GetGetLocalCidListHandler ()
		{
			if (cb_getLocalCidList == null)
				cb_getLocalCidList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalCidList);
			return cb_getLocalCidList;
		}

		/// <summary>
		/// Native entry for getLocalCidList: reads LocalCidList from the managed peer and returns a
		/// local reference.
		/// </summary>
		static IntPtr n_GetLocalCidList (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LocalCidList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getLocalCidList.
		/// </summary>
		IntPtr id_getLocalCidList;
		/// <summary>
		/// Calls Java getLocalCidList and wraps the result as FelicaResultInfoStringArray.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray LocalCidList {
			get {
				// The result class sits in the mfi subpackage, which the signature spells as
				// com/torvaria/mfc/mfi/FelicaResultInfoStringArray.
				if (id_getLocalCidList == IntPtr.Zero)
					id_getLocalCidList = JNIEnv.GetMethodID (class_ref, "getLocalCidList", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;");
				// GetObject takes over the local reference returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocalCidList), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getLocalCidListV2, separate from the one for getLocalCidList.
		/// </summary>
		static Delegate? cb_getLocalCidListV2;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetLocalCidListV2 delegate once.
		/// </summary>
		static Delegate GetGetLocalCidListV2Handler ()
		{
			if (cb_getLocalCidListV2 == null)
				cb_getLocalCidListV2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocalCidListV2);
			return cb_getLocalCidListV2;
		}

		/// <summary>
		/// Native entry for getLocalCidListV2: reads LocalCidListV2 from the managed peer.
		/// </summary>
		static IntPtr n_GetLocalCidListV2 (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LocalCidListV2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getLocalCidListV2; shares nothing with the getLocalCidList cache.
		/// </summary>
		IntPtr id_getLocalCidListV2;
		/// <summary>
		/// Calls Java getLocalCidListV2; same result type as LocalCidList.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray LocalCidListV2 {
			get {
				// Resolved by the V2 name, since the signature matches getLocalCidList's.
				if (id_getLocalCidListV2 == IntPtr.Zero)
					id_getLocalCidListV2 = JNIEnv.GetMethodID (class_ref, "getLocalCidListV2", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoStringArray;");
				// Local reference handed to GetObject and freed there.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoStringArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocalCidListV2), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getRFSState.
		/// </summary>
		static Delegate? cb_getRFSState;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetRFSState delegate once.
		/// </summary>
		static Delegate GetGetRFSStateHandler ()
		{
			if (cb_getRFSState == null)
				cb_getRFSState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRFSState);
			return cb_getRFSState;
		}

		/// <summary>
		/// Native entry for getRFSState: reads RFSState from the managed peer and returns a local
		/// reference.
		/// </summary>
		static IntPtr n_GetRFSState (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RFSState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getRFSState.
		/// </summary>
		IntPtr id_getRFSState;
		/// <summary>
		/// Calls Java getRFSState and wraps the result as FelicaResultInfoBoolean.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBoolean RFSState {
			get {
				// The signature's return type Lcom/torvaria/mfc/FelicaResultInfoBoolean; must
				// match the Java method exactly for the lookup to succeed.
				if (id_getRFSState == IntPtr.Zero)
					id_getRFSState = JNIEnv.GetMethodID (class_ref, "getRFSState", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;");
				// The boolean result still arrives as an object reference, so CallObjectMethod and
				// a wrapper are used rather than a primitive boolean call.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBoolean> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRFSState), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getSeInfomation.
		/// </summary>
		static Delegate? cb_getSeInfomation;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetSeInfomation delegate once.
		/// </summary>
		static Delegate GetGetSeInfomationHandler ()
		{
			if (cb_getSeInfomation == null)
				cb_getSeInfomation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSeInfomation);
			return cb_getSeInfomation;
		}

		/// <summary>
		/// Native entry for getSeInfomation: reads SeInfomation from the managed peer.
		/// </summary>
		static IntPtr n_GetSeInfomation (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SeInfomation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getSeInfomation.
		/// </summary>
		IntPtr id_getSeInfomation;
		/// <summary>
		/// Calls Java getSeInfomation and wraps the result as FelicaResultInfoSeInfo.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoSeInfo SeInfomation {
			get {
				// The Java name is used exactly as spelled here, matching the Register attribute.
				if (id_getSeInfomation == IntPtr.Zero)
					id_getSeInfomation = JNIEnv.GetMethodID (class_ref, "getSeInfomation", "()Lcom/torvaria/mfc/mfi/FelicaResultInfoSeInfo;");
				// GetObject takes over and frees the call's local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.FelicaResultInfoSeInfo> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSeInfomation), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getSelectTimeout.
		/// </summary>
		static Delegate? cb_getSelectTimeout;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetSelectTimeout delegate once.
		/// </summary>
		static Delegate GetGetSelectTimeoutHandler ()
		{
			if (cb_getSelectTimeout == null)
				cb_getSelectTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectTimeout);
			return cb_getSelectTimeout;
		}

		/// <summary>
		/// Native entry for getSelectTimeout: reads SelectTimeout from the managed peer.
		/// </summary>
		static IntPtr n_GetSelectTimeout (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SelectTimeout);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getSelectTimeout.
		/// </summary>
		IntPtr id_getSelectTimeout;
		/// <summary>
		/// Read side only; setting the timeout goes through SetSelectTimeout, whose
		/// id_setSelectTimeout_I cache is declared above.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt SelectTimeout {
			get {
				// Resolved on the first read and reused afterwards.
				if (id_getSelectTimeout == IntPtr.Zero)
					id_getSelectTimeout = JNIEnv.GetMethodID (class_ref, "getSelectTimeout", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
				// The int result is wrapped in a FelicaResultInfoInt object, so an object call is
				// used.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSelectTimeout), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Handler cache for getSystemCode.
		/// </summary>
		static Delegate? cb_getSystemCode;
#pragma warning disable 0169
		/// <summary>
		/// Creates the n_GetSystemCode delegate once.
		/// </summary>
		static Delegate GetGetSystemCodeHandler ()
		{
			if (cb_getSystemCode == null)
				cb_getSystemCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemCode);
			return cb_getSystemCode;
		}

		/// <summary>
		/// Native entry for getSystemCode: reads SystemCode from the managed peer and returns a
		/// local reference.
		/// </summary>
		static IntPtr n_GetSystemCode (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Mfi.IMfiFelica> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SystemCode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for getSystemCode.
		/// </summary>
		IntPtr id_getSystemCode;
		/// <summary>
		/// Calls Java getSystemCode and wraps the result as FelicaResultInfoInt.
		/// </summary>
		public unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt SystemCode {
			get {
				// Shares its signature with getInterface and getSelectTimeout, so the Java name is
				// what selects the method.
				if (id_getSystemCode == IntPtr.Zero)
					id_getSystemCode = JNIEnv.GetMethodID (class_ref, "getSystemCode", "()Lcom/torvaria/mfc/FelicaResultInfoInt;");
				// TransferLocalRef hands the call's local reference to GetObject, which releases
				// it after wrapping.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSystemCode), JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
