/*
 * Lets .NET code on Android implement and call a Java Binder service interface. IFelica declares
 * the service's operations, and each Register attribute maps a member to a Java method name, a JNI
 * signature and a handler factory; every operation returns a result-info wrapper object. Stub is
 * the abstract managed base for implementing the interface in C#: Java calls reach static n_
 * callbacks, whose delegates are built on demand by the Get...Handler factories and cached, and
 * which forward to the abstract members. StubInvoker works the other way, giving a managed face to
 * an existing Java Stub object and sending each member into Java through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc
{
	/// <summary>
	/// Binds this interface to its Java interface type; the third argument names the managed type
	/// the runtime uses when it must wrap a Java object that implements the interface. Because
	/// IFelica extends IInterface, every implementer must also supply AsBinder, which Stub provides
	/// below.
	/// </summary>
	[Register("com/torvaria/mfc/IFelica", "", "Com.Torvaria.Mfc.IFelicaInvoker")]
	public interface IFelica : global::Android.OS.IInterface
	{
		/// <summary>
		/// Exposed as a read-only property because the Java method is a no-argument getter. The
		/// Register on the getter maps it to getICCode, and its connector names the factory that
		/// wires Java calls to a managed implementation. Like every member here, it returns a
		/// result-info wrapper rather than a raw value.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ICCode {
			[Register("getICCode", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetICCodeHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
			get;
		}

		/// <summary>
		/// Same getter pattern and same byte-array result wrapper as ICCode; only the Java method
		/// it maps to differs.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray IDm {
			[Register("getIDm", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetIDmHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
			get;
		}

		/// <summary>
		/// A property that happens to be named Interface; it maps to the Java getter getInterface,
		/// returns an int result wrapper, and has nothing to do with C# interfaces.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoInt Interface {
			[Register("getInterface", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetInterfaceHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
			get;
		}

		/// <summary>
		/// Returns a boolean result wrapper. Through StubInvoker, each read of this property is a
		/// separate call into Java, and nothing is cached on the managed side.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoBoolean RFSState {
			[Register("getRFSState", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetGetRFSStateHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
			get;
		}

		/// <summary>
		/// Read side of the select timeout; SetSelectTimeout below is the write side. The value
		/// travels as an int and comes back wrapped in an int result.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoInt SelectTimeout {
			[Register("getSelectTimeout", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSelectTimeoutHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
			get;
		}

		/// <summary>
		/// Maps to getSystemCode and returns a single int wrapper, whereas GetSystemCodeList below
		/// returns an int-array wrapper.
		/// </summary>
		global::Com.Torvaria.Mfc.FelicaResultInfoInt SystemCode {
			[Register("getSystemCode", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSystemCodeHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
			get;
		}

		/// <summary>
		/// The JNI signature takes a Java String array and an IFelicaEventListener, so the listener
		/// must be a Java-backed object. Through StubInvoker, the string array is copied into a new
		/// Java array for the call and copied back afterwards.
		/// </summary>
		[Register ("activateFelica", "([Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo ActivateFelica (string[] p0, global::Com.Torvaria.Mfc.IFelicaEventListener p1);

		/// <summary>
		/// CancelOffline, CheckOnlineAccess, Close, InactivateFelica, Open and Reset share one
		/// shape: they take no arguments and return the base FelicaResultInfo, which is their only
		/// output.
		/// </summary>
		[Register ("cancelOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelOfflineHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo CancelOffline ();

		/// <summary>
		/// Nothing in these bindings checks or records whether this or any other operation has been
		/// called before; each member is an independent call.
		/// </summary>
		[Register ("checkOnlineAccess", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCheckOnlineAccessHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo CheckOnlineAccess ();

		/// <summary>
		/// Close and Open have the same no-argument shape; no managed state tracks whether either
		/// one has been called.
		/// </summary>
		[Register ("close", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCloseHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Close ();

		/// <summary>
		/// JNI signature ([BII): a byte array and two ints, returning a byte-array result wrapper.
		/// The byte array is copied to Java for the call and back again afterwards, so the caller's
		/// array shows any changes the Java side made.
		/// </summary>
		[Register ("executeFelicaCommand", "([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetExecuteFelicaCommand_arrayBIIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ExecuteFelicaCommand (byte[] p0, int p1, int p2);

		/// <summary>
		/// Takes an int array and two ints and returns a block-count-information array wrapper. The
		/// int array is copied in both directions, just like ExecuteFelicaCommand's byte array.
		/// </summary>
		[Register ("getBlockCountInformation", "([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;", "GetGetBlockCountInformation_arrayIIIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray GetBlockCountInformation (int[] p0, int p1, int p2);

		/// <summary>
		/// (II) means two ints passed by value; with no array or object arguments, no copying or
		/// reference cleanup is needed around the call.
		/// </summary>
		[Register ("getContainerId", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerId_IIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerId (int p0, int p1);

		/// <summary>
		/// Has the same argument list and result type as GetContainerId; only the Java method name
		/// tells the two apart.
		/// </summary>
		[Register ("getContainerIssueInformation", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerIssueInformation_IIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerIssueInformation (int p0, int p1);

		/// <summary>
		/// GetKeyVersion takes three ints and returns a single int wrapper, while GetKeyVersionV2
		/// takes an int array plus two ints and returns a key-information array wrapper.
		/// </summary>
		[Register ("getKeyVersion", "(III)Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetKeyVersion_IIIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoInt GetKeyVersion (int p0, int p1, int p2);

		[Register ("getKeyVersionV2", "([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;", "GetGetKeyVersionV2_arrayIIIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray GetKeyVersionV2 (int[] p0, int p1, int p2);

		/// <summary>
		/// GetNodeInformation and GetPrivacyNodeInformation have identical signatures and result
		/// types, so only their Register name strings keep them from calling each other's Java
		/// method.
		/// </summary>
		[Register ("getNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetNodeInformation_IIIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetNodeInformation (int p0, int p1, int p2);

		[Register ("getPrivacyNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetPrivacyNodeInformation_IIIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetPrivacyNodeInformation (int p0, int p1, int p2);

		/// <summary>
		/// Two ints in and an int-array result wrapper out, the list form of the SystemCode
		/// getter's single int.
		/// </summary>
		[Register ("getSystemCodeList", "(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;", "GetGetSystemCodeList_IIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoIntArray GetSystemCodeList (int p0, int p1);

		/// <summary>
		/// Same no-argument shape as the other state-changing operations, returning the base
		/// FelicaResultInfo.
		/// </summary>
		[Register ("inactivateFelica", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetInactivateFelicaHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo InactivateFelica ();

		[Register ("open", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetOpenHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Open ();

		/// <summary>
		/// Takes a PushSegmentParcelableWrapper, which is passed by its Java handle rather than
		/// copied; a null argument reaches Java as a null reference.
		/// </summary>
		[Register ("push", "(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Push (global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper p0);

		/// <summary>
		/// read takes a BlockList object and two ints. The list is passed by its handle, so Java
		/// sees the caller's own object rather than a copy, and the result is a data-array wrapper.
		/// </summary>
		[Register ("read", "(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;", "GetRead_Lcom_torvaria_mfc_BlockList_IIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfoDataArray Read (global::Com.Torvaria.Mfc.BlockList p0, int p1, int p2);

		[Register ("reset", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetResetHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Reset ();

		/// <summary>
		/// Three selection variants map to three distinct Java methods: select takes one int,
		/// selectWithCid takes an int and a string, and selectWithTarget takes two ints.
		/// </summary>
		[Register ("select", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelect_IHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Select (int p0);

		[Register ("selectWithCid", "(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithCid_ILjava_lang_String_Handler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithCid (int p0, string p1);

		[Register ("selectWithTarget", "(II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithTarget_IIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithTarget (int p0, int p1);

		/// <summary>
		/// Three ints passed by value, returning only the base result object.
		/// </summary>
		[Register ("setNodeCodeSize", "(III)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetNodeCodeSize_IIIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetNodeCodeSize (int p0, int p1, int p2);

		/// <summary>
		/// Takes an array of PrivacySettingData objects plus two ints. Through StubInvoker, the
		/// array is rebuilt as a Java object array, and its element references are copied back
		/// after the call.
		/// </summary>
		[Register ("setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[] p0, int p1, int p2);

		/// <summary>
		/// Registers a push-notification listener object along with a string. The listener goes to
		/// Java by handle, and the string as a new Java string made for each call.
		/// </summary>
		[Register ("setPushNotificationListener", "(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetPushNotificationListener (global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener p0, string p1);

		/// <summary>
		/// Write side of SelectTimeout; the single int is passed by value.
		/// </summary>
		[Register ("setSelectTimeout", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetSelectTimeout_IHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo SetSelectTimeout (int p0);

		/// <summary>
		/// write mirrors read, taking a BlockDataList object and two ints, but it returns the base
		/// result type instead of a data array.
		/// </summary>
		[Register ("write", "(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler:Com.Torvaria.Mfc.IFelicaInvoker, TorvaRia.MitSdk.Android")]
		global::Com.Torvaria.Mfc.FelicaResultInfo Write (global::Com.Torvaria.Mfc.BlockDataList p0, int p1, int p2);

		/// <summary>
		/// DoNotGenerateAcw=true stops a Java callable wrapper from being made for this class,
		/// because the named Java class already exists; managed subclasses still get their own.
		/// Stub is abstract, so a managed service derives from it and overrides every IFelica
		/// member, and Java reaches those overrides through the n_ callbacks below.
		/// </summary>
		[Register ("com/torvaria/mfc/IFelica$Stub", DoNotGenerateAcw=true)]
		public abstract class Stub : global::Android.OS.Binder, global::Com.Torvaria.Mfc.IFelica
		{

			/// <summary>
			/// Unlike the interface's, these connector strings name their handlers without an
			/// assembly, so the runtime looks them up on Stub itself. Each string must match a
			/// Get...Handler method name exactly, or Java calls to the override cannot be wired to
			/// it.
			/// </summary>
			[Register ("activateFelica", "([Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo ActivateFelica (string[] p0, global::Com.Torvaria.Mfc.IFelicaEventListener p1);

			[Register ("cancelOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelOfflineHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo CancelOffline ();

			[Register ("checkOnlineAccess", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCheckOnlineAccessHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo CheckOnlineAccess ();

			[Register ("close", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCloseHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Close ();

			/// <summary>
			/// Overrides receive the byte array as a managed array, and the n_ callback writes any
			/// changes to its elements back into the Java caller's array once this returns.
			/// </summary>
			[Register ("executeFelicaCommand", "([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetExecuteFelicaCommand_arrayBIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ExecuteFelicaCommand (byte[] p0, int p1, int p2);

			[Register ("getBlockCountInformation", "([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;", "GetGetBlockCountInformation_arrayIIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray GetBlockCountInformation (int[] p0, int p1, int p2);

			[Register ("getContainerId", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerId_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerId (int p0, int p1);

			[Register ("getContainerIssueInformation", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerIssueInformation_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerIssueInformation (int p0, int p1);

			[Register ("getKeyVersion", "(III)Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetKeyVersion_IIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt GetKeyVersion (int p0, int p1, int p2);

			[Register ("getKeyVersionV2", "([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;", "GetGetKeyVersionV2_arrayIIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray GetKeyVersionV2 (int[] p0, int p1, int p2);

			[Register ("getNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetNodeInformation_IIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetNodeInformation (int p0, int p1, int p2);

			[Register ("getPrivacyNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetPrivacyNodeInformation_IIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetPrivacyNodeInformation (int p0, int p1, int p2);

			[Register ("getSystemCodeList", "(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;", "GetGetSystemCodeList_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoIntArray GetSystemCodeList (int p0, int p1);

			[Register ("inactivateFelica", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetInactivateFelicaHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo InactivateFelica ();

			[Register ("open", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetOpenHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Open ();

			[Register ("push", "(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Push (global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper p0);

			/// <summary>
			/// Overrides receive the BlockList as a wrapper around the Java caller's object, so
			/// reads through it act on that same object.
			/// </summary>
			[Register ("read", "(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;", "GetRead_Lcom_torvaria_mfc_BlockList_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoDataArray Read (global::Com.Torvaria.Mfc.BlockList p0, int p1, int p2);

			[Register ("reset", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetResetHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Reset ();

			[Register ("select", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelect_IHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Select (int p0);

			[Register ("selectWithCid", "(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithCid_ILjava_lang_String_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithCid (int p0, string p1);

			[Register ("selectWithTarget", "(II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithTarget_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithTarget (int p0, int p1);

			[Register ("setNodeCodeSize", "(III)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetNodeCodeSize_IIIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetNodeCodeSize (int p0, int p1, int p2);

			[Register ("setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[] p0, int p1, int p2);

			[Register ("setPushNotificationListener", "(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetPushNotificationListener (global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener p0, string p1);

			[Register ("setSelectTimeout", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetSelectTimeout_IHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo SetSelectTimeout (int p0);

			[Register ("write", "(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler")]
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfo Write (global::Com.Torvaria.Mfc.BlockDataList p0, int p1, int p2);

			/// <summary>
			/// The six getters are abstract properties, so an implementation can compute each value
			/// on demand. Java getter calls arrive through the matching n_Get... callbacks, which
			/// read these properties.
			/// </summary>
			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ICCode {
				[Register ("getICCode", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetICCodeHandler")]
				get;
			}

			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoByteArray IDm {
				[Register ("getIDm", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetIDmHandler")]
				get;
			}

			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt Interface {
				[Register ("getInterface", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetInterfaceHandler")]
				get;
			}

			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoBoolean RFSState {
				[Register ("getRFSState", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetGetRFSStateHandler")]
				get;
			}

			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt SelectTimeout {
				[Register ("getSelectTimeout", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSelectTimeoutHandler")]
				get;
			}

			public abstract global::Com.Torvaria.Mfc.FelicaResultInfoInt SystemCode {
				[Register ("getSystemCode", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSystemCodeHandler")]
				get;
			}

			/// <summary>
			/// Creates the Java peer for a new managed Stub subclass instance. The base constructor
			/// starts with no handle and no ownership transfer, and the body then fills in the
			/// handle.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe Stub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already nonzero when the runtime is attaching this managed object to a
				// Java instance that already exists; in that case no new Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Passing GetType() instead of typeof(Stub) lets the Java class follow the
					// runtime type, so a managed subclass is created as its own Java type whose
					// methods route to its overrides.
					var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// TransferLocalRef hands the new local reference to this object, which then
					// owns it.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation by running the Java no-argument constructor on the object
					// whose handle was just attached.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the asBinder callback. It is made on the first request and kept
			/// in a static field, so the same delegate stays reachable for as long as native code
			/// may call through it.
			/// </summary>
			static Delegate? cb_asBinder;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this factory by name through the connector string on AsBinder, and
			/// registers the delegate it returns as the native body of asBinder for managed
			/// subclasses.
			/// </summary>
			static Delegate GetAsBinderHandler ()
			{
				// The cast chooses the delegate type that matches n_AsBinder's parameters: the JNI
				// environment and the target object pointer, returning a reference.
				if (cb_asBinder == null)
					cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
				return cb_asBinder;
			}

			/// <summary>
			/// Entry point for a Java asBinder call on a managed Stub. It finds the managed peer
			/// without taking ownership of the caller's reference, calls the managed AsBinder, and
			/// returns a new local reference for the result.
			/// </summary>
			static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
			}
#pragma warning restore 0169

			/// <summary>
			/// The default AsBinder calls the Java implementation. InvokeVirtualObjectMethod uses
			/// the threshold members to choose between virtual dispatch and binding to this class's
			/// Java method, so a subclass that calls base.AsBinder does not loop back into its own
			/// override.
			/// </summary>
			[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
			public virtual unsafe global::Android.OS.IBinder? AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to the wrapper, which becomes its
					// owner; the result may be null.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Static helper that calls the Java class's static asInterface to turn a binder into
			/// an IFelica. A null binder is sent as a null reference, and the result may be null.
			/// </summary>
			[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/torvaria/mfc/IFelica;", "")]
			public static unsafe global::Com.Torvaria.Mfc.IFelica? AsInterface (global::Android.OS.IBinder? obj)
			{
				const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/torvaria/mfc/IFelica;";
				try {
					// stackalloc keeps the single JNI argument on the stack; it only has to live
					// for this one call.
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
					__p0 [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps obj reachable until the JNI call returns, so its handle cannot be
					// released by a finalizer while Java is still using it.
					GC.KeepAlive (obj);
				}
			}

			/// <summary>
			/// Cached delegate for onTransact, built the first time the runtime asks for it and
			/// then reused.
			/// </summary>
			static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
			static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
					cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
				return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
			}

			/// <summary>
			/// Java delivers each incoming Binder transaction for a managed Stub here. The code,
			/// both parcels and the flags are forwarded unchanged to the managed OnTransact, and
			/// its boolean result goes straight back to Java.
			/// </summary>
			static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Both parcels are wrapped without taking ownership, because their references
				// belong to the Java caller for the duration of the call.
				global::Android.OS.Parcel? data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_data, JniHandleOwnership.DoNotTransfer);
				global::Android.OS.Parcel? reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_reply, JniHandleOwnership.DoNotTransfer);
				// The null-forgiving operators only quiet nullability checks; if Java passes a
				// null parcel, OnTransact still receives null.
				bool __ret = __this.OnTransact (code, data!, reply!, flags);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The default forwards to the Java onTransact. A subclass that handles some
			/// transaction codes itself can call base for the rest, and the threshold members make
			/// that base call reach the Java method rather than the override.
			/// </summary>
			[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe bool OnTransact (int code, global::Android.OS.Parcel? data, global::Android.OS.Parcel? reply, int flags)
			{
				const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
				try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[4];
					__p0 [0] = new JniArgumentValue (code);
					// Each parcel is passed by its existing handle, or as a null reference when
					// the parcel is null; no copy is made.
					__p0 [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
					__p0 [2] = new JniArgumentValue ((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reply).Handle);
					__p0 [3] = new JniArgumentValue (flags);
					// The boolean comes straight from the Java call; no reference is created, so
					// nothing needs releasing.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __p0);
					return __rm;
				} finally {
					// Both parcels stay reachable until after the call, so their handles remain
					// valid the whole time.
					GC.KeepAlive (data);
					GC.KeepAlive (reply);
				}
			}

			/// <summary>
			/// Every operation below follows the same pattern: a cached delegate field, a factory
			/// named in the connector string, and a static n_ callback that unmarshals the
			/// arguments, calls the abstract member and marshals the result back.
			/// </summary>
			static Delegate? cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
#pragma warning disable 0169
			static Delegate GetActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler ()
			{
				if (cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ == null)
					cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_);
				return cb_activateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_;
			}

			/// <summary>
			/// Handles an incoming activateFelica call. The Java string array is read into a
			/// managed string array and the listener is wrapped, neither with a transfer of
			/// ownership.
			/// </summary>
			static IntPtr n_ActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string[]? p0 = (string[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
				global::Com.Torvaria.Mfc.IFelicaEventListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelicaEventListener> (native_p1, JniHandleOwnership.DoNotTransfer);
				// A null Java array or listener reaches the override as null despite the
				// non-nullable parameters, so implementations have to handle null themselves.
				global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.ActivateFelica (p0!, p1!);
				// The managed result becomes a local reference, which JNI returns to the Java
				// caller as the method's value.
				IntPtr __ret_local = JNIEnv.ToLocalJniHandle (__ret);
				// When an array was received, its managed contents are written back into the Java
				// array, so in-place edits by the override reach the Java caller; a null array has
				// nothing to copy.
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret_local;
			}
#pragma warning restore 0169

			static Delegate? cb_cancelOffline;
#pragma warning disable 0169
			static Delegate GetCancelOfflineHandler ()
			{
				if (cb_cancelOffline == null)
					cb_cancelOffline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CancelOffline);
				return cb_cancelOffline;
			}

			/// <summary>
			/// No-argument operations need no unmarshaling: the callback finds the managed peer and
			/// converts the override's result to a local reference in a single expression.
			/// </summary>
			static IntPtr n_CancelOffline (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CancelOffline ());
			}
#pragma warning restore 0169

			static Delegate? cb_checkOnlineAccess;
#pragma warning disable 0169
			static Delegate GetCheckOnlineAccessHandler ()
			{
				if (cb_checkOnlineAccess == null)
					cb_checkOnlineAccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CheckOnlineAccess);
				return cb_checkOnlineAccess;
			}

			/// <summary>
			/// Same one-expression shape as n_CancelOffline, calling CheckOnlineAccess on the peer.
			/// </summary>
			static IntPtr n_CheckOnlineAccess (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CheckOnlineAccess ());
			}
#pragma warning restore 0169

			static Delegate? cb_close;
#pragma warning disable 0169
			static Delegate GetCloseHandler ()
			{
				if (cb_close == null)
					cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Close);
				return cb_close;
			}

			/// <summary>
			/// Same one-expression shape, calling Close on the managed peer.
			/// </summary>
			static IntPtr n_Close (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Close ());
			}
#pragma warning restore 0169

			static Delegate? cb_executeFelicaCommand_arrayBII;
#pragma warning disable 0169
			static Delegate GetExecuteFelicaCommand_arrayBIIHandler ()
			{
				if (cb_executeFelicaCommand_arrayBII == null)
					cb_executeFelicaCommand_arrayBII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_ExecuteFelicaCommand_arrayBII);
				return cb_executeFelicaCommand_arrayBII;
			}

			/// <summary>
			/// Follows activateFelica's copy-in, call, copy-back sequence, with the two ints passed
			/// by value.
			/// </summary>
			static IntPtr n_ExecuteFelicaCommand_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// typeof(byte) tells GetArray which managed element type to build from the Java
				// byte array.
				byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
				global::Com.Torvaria.Mfc.FelicaResultInfoByteArray __ret = __this.ExecuteFelicaCommand (p0!, p1, p2);
				IntPtr __ret_local = JNIEnv.ToLocalJniHandle (__ret);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret_local;
			}
#pragma warning restore 0169

			static Delegate? cb_getBlockCountInformation_arrayIII;
#pragma warning disable 0169
			static Delegate GetGetBlockCountInformation_arrayIIIHandler ()
			{
				if (cb_getBlockCountInformation_arrayIII == null)
					cb_getBlockCountInformation_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetBlockCountInformation_arrayIII);
				return cb_getBlockCountInformation_arrayIII;
			}

			static IntPtr n_GetBlockCountInformation_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// typeof(int) builds a managed int array from the Java one; it is written back
				// after the call, like the byte array above.
				int[]? p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
				global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray __ret = __this.GetBlockCountInformation (p0!, p1, p2);
				IntPtr __ret_local = JNIEnv.ToLocalJniHandle (__ret);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret_local;
			}
#pragma warning restore 0169

			static Delegate? cb_getContainerId_II;
#pragma warning disable 0169
			static Delegate GetGetContainerId_IIHandler ()
			{
				if (cb_getContainerId_II == null)
					cb_getContainerId_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetContainerId_II);
				return cb_getContainerId_II;
			}

			/// <summary>
			/// Two ints arrive as plain values, so the peer lookup, the call and the result
			/// conversion fit in one expression with no cleanup.
			/// </summary>
			static IntPtr n_GetContainerId_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetContainerId (p0, p1));
			}
#pragma warning restore 0169

			static Delegate? cb_getContainerIssueInformation_II;
#pragma warning disable 0169
			static Delegate GetGetContainerIssueInformation_IIHandler ()
			{
				if (cb_getContainerIssueInformation_II == null)
					cb_getContainerIssueInformation_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetContainerIssueInformation_II);
				return cb_getContainerIssueInformation_II;
			}

			/// <summary>
			/// Same value-only shape as n_GetContainerId.
			/// </summary>
			static IntPtr n_GetContainerIssueInformation_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetContainerIssueInformation (p0, p1));
			}
#pragma warning restore 0169

			static Delegate? cb_getKeyVersion_III;
#pragma warning disable 0169
			static Delegate GetGetKeyVersion_IIIHandler ()
			{
				if (cb_getKeyVersion_III == null)
					cb_getKeyVersion_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetKeyVersion_III);
				return cb_getKeyVersion_III;
			}

			/// <summary>
			/// Three ints arrive by value, so this needs no array handling or write-back.
			/// </summary>
			static IntPtr n_GetKeyVersion_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetKeyVersion (p0, p1, p2));
			}
#pragma warning restore 0169

			static Delegate? cb_getKeyVersionV2_arrayIII;
#pragma warning disable 0169
			static Delegate GetGetKeyVersionV2_arrayIIIHandler ()
			{
				if (cb_getKeyVersionV2_arrayIII == null)
					cb_getKeyVersionV2_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetKeyVersionV2_arrayIII);
				return cb_getKeyVersionV2_arrayIII;
			}

			static IntPtr n_GetKeyVersionV2_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The int array is read and later written back exactly as in
				// n_GetBlockCountInformation_arrayIII.
				int[]? p0 = (int[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
				global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray __ret = __this.GetKeyVersionV2 (p0!, p1, p2);
				IntPtr __ret_local = JNIEnv.ToLocalJniHandle (__ret);
				if (p0 != null)
					JNIEnv.CopyArray (p0, native_p0);
				return __ret_local;
			}
#pragma warning restore 0169

			static Delegate? cb_getNodeInformation_III;
#pragma warning disable 0169
			static Delegate GetGetNodeInformation_IIIHandler ()
			{
				if (cb_getNodeInformation_III == null)
					cb_getNodeInformation_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetNodeInformation_III);
				return cb_getNodeInformation_III;
			}

			/// <summary>
			/// Three ints by value, forwarded straight to GetNodeInformation.
			/// </summary>
			static IntPtr n_GetNodeInformation_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetNodeInformation (p0, p1, p2));
			}
#pragma warning restore 0169

			static Delegate? cb_getPrivacyNodeInformation_III;
#pragma warning disable 0169
			static Delegate GetGetPrivacyNodeInformation_IIIHandler ()
			{
				if (cb_getPrivacyNodeInformation_III == null)
					cb_getPrivacyNodeInformation_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_GetPrivacyNodeInformation_III);
				return cb_getPrivacyNodeInformation_III;
			}

			/// <summary>
			/// Identical in shape to n_GetNodeInformation_III; only the managed member it calls
			/// differs.
			/// </summary>
			static IntPtr n_GetPrivacyNodeInformation_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetPrivacyNodeInformation (p0, p1, p2));
			}
#pragma warning restore 0169

			static Delegate? cb_getSystemCodeList_II;
#pragma warning disable 0169
			static Delegate GetGetSystemCodeList_IIHandler ()
			{
				if (cb_getSystemCodeList_II == null)
					cb_getSystemCodeList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetSystemCodeList_II);
				return cb_getSystemCodeList_II;
			}

			/// <summary>
			/// Two ints by value, forwarded to GetSystemCodeList.
			/// </summary>
			static IntPtr n_GetSystemCodeList_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetSystemCodeList (p0, p1));
			}
#pragma warning restore 0169

			static Delegate? cb_inactivateFelica;
#pragma warning disable 0169
			static Delegate GetInactivateFelicaHandler ()
			{
				if (cb_inactivateFelica == null)
					cb_inactivateFelica = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InactivateFelica);
				return cb_inactivateFelica;
			}

			static IntPtr n_InactivateFelica (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.InactivateFelica ());
			}
#pragma warning restore 0169

			static Delegate? cb_open;
#pragma warning disable 0169
			static Delegate GetOpenHandler ()
			{
				if (cb_open == null)
					cb_open = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Open);
				return cb_open;
			}

			/// <summary>
			/// Same no-argument pattern as n_Close.
			/// </summary>
			static IntPtr n_Open (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Open ());
			}
#pragma warning restore 0169

			static Delegate? cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
#pragma warning disable 0169
			static Delegate GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler ()
			{
				if (cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ == null)
					cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_);
				return cb_push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_;
			}

			/// <summary>
			/// The push segment object is wrapped without taking ownership. Objects are passed by
			/// reference rather than copied, so there is no write-back step.
			/// </summary>
			static IntPtr n_Push_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Push (p0!));
			}
#pragma warning restore 0169

			static Delegate? cb_read_Lcom_torvaria_mfc_BlockList_II;
#pragma warning disable 0169
			static Delegate GetRead_Lcom_torvaria_mfc_BlockList_IIHandler ()
			{
				if (cb_read_Lcom_torvaria_mfc_BlockList_II == null)
					cb_read_Lcom_torvaria_mfc_BlockList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Read_Lcom_torvaria_mfc_BlockList_II);
				return cb_read_Lcom_torvaria_mfc_BlockList_II;
			}

			static IntPtr n_Read_Lcom_torvaria_mfc_BlockList_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The BlockList arrives as a wrapper around the caller's Java object, so the
				// override sees the very object the caller built.
				global::Com.Torvaria.Mfc.BlockList? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.BlockList> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Read (p0!, p1, p2));
			}
#pragma warning restore 0169

			static Delegate? cb_reset;
#pragma warning disable 0169
			static Delegate GetResetHandler ()
			{
				if (cb_reset == null)
					cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Reset);
				return cb_reset;
			}

			static IntPtr n_Reset (IntPtr jnienv, IntPtr native__this)
			{
				// Same no-argument pattern, forwarding to Reset.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Reset ());
			}
#pragma warning restore 0169

			static Delegate? cb_select_I;
#pragma warning disable 0169
			static Delegate GetSelect_IHandler ()
			{
				if (cb_select_I == null)
					cb_select_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Select_I);
				return cb_select_I;
			}

			static IntPtr n_Select_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// The single int passes straight through to Select.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Select (p0));
			}
#pragma warning restore 0169

			static Delegate? cb_selectWithCid_ILjava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSelectWithCid_ILjava_lang_String_Handler ()
			{
				if (cb_selectWithCid_ILjava_lang_String_ == null)
					cb_selectWithCid_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_SelectWithCid_ILjava_lang_String_);
				return cb_selectWithCid_ILjava_lang_String_;
			}

			static IntPtr n_SelectWithCid_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString builds a managed string from the Java string; strings cannot be
				// changed, so nothing is written back.
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SelectWithCid (p0, p1!));
			}
#pragma warning restore 0169

			static Delegate? cb_selectWithTarget_II;
#pragma warning disable 0169
			static Delegate GetSelectWithTarget_IIHandler ()
			{
				if (cb_selectWithTarget_II == null)
					cb_selectWithTarget_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SelectWithTarget_II);
				return cb_selectWithTarget_II;
			}

			static IntPtr n_SelectWithTarget_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				// Two ints by value, forwarded to SelectWithTarget.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SelectWithTarget (p0, p1));
			}
#pragma warning restore 0169

			static Delegate? cb_setNodeCodeSize_III;
#pragma warning disable 0169
			static Delegate GetSetNodeCodeSize_IIIHandler ()
			{
				if (cb_setNodeCodeSize_III == null)
					cb_setNodeCodeSize_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_SetNodeCodeSize_III);
				return cb_setNodeCodeSize_III;
			}

			static IntPtr n_SetNodeCodeSize_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetNodeCodeSize (p0, p1, p2));
			}
#pragma warning restore 0169

			static Delegate? cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
#pragma warning disable 0169
			static Delegate GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler ()
			{
				if (cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II == null)
					cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II);
				return cb_setPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II;
			}

			static IntPtr n_SetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The array of PrivacySettingData objects is read with its element type, and after
				// the call the generic CopyArray writes the element references back into the Java
				// array.
				global::Com.Torvaria.Mfc.PrivacySettingData[]? p0 = (global::Com.Torvaria.Mfc.PrivacySettingData[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Torvaria.Mfc.PrivacySettingData));
				global::Com.Torvaria.Mfc.FelicaResultInfo __ret = __this.SetPrivacy (p0!, p1, p2);
				IntPtr __ret_local = JNIEnv.ToLocalJniHandle (__ret);
				if (p0 != null)
					JNIEnv.CopyArray<global::Com.Torvaria.Mfc.PrivacySettingData> (p0, native_p0);
				return __ret_local;
			}
#pragma warning restore 0169

			static Delegate? cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler ()
			{
				if (cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ == null)
					cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_);
				return cb_setPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_;
			}

			static IntPtr n_SetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The listener is wrapped and the string converted before the call; neither needs
				// any step after it.
				global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetPushNotificationListener (p0!, p1!));
			}
#pragma warning restore 0169

			static Delegate? cb_setSelectTimeout_I;
#pragma warning disable 0169
			static Delegate GetSetSelectTimeout_IHandler ()
			{
				if (cb_setSelectTimeout_I == null)
					cb_setSelectTimeout_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetSelectTimeout_I);
				return cb_setSelectTimeout_I;
			}

			static IntPtr n_SetSelectTimeout_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				// The single int passes straight through to SetSelectTimeout.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SetSelectTimeout (p0));
			}
#pragma warning restore 0169

			static Delegate? cb_write_Lcom_torvaria_mfc_BlockDataList_II;
#pragma warning disable 0169
			static Delegate GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler ()
			{
				if (cb_write_Lcom_torvaria_mfc_BlockDataList_II == null)
					cb_write_Lcom_torvaria_mfc_BlockDataList_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_Write_Lcom_torvaria_mfc_BlockDataList_II);
				return cb_write_Lcom_torvaria_mfc_BlockDataList_II;
			}

			static IntPtr n_Write_Lcom_torvaria_mfc_BlockDataList_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
			{
				global::Com.Torvaria.Mfc.IFelica.Stub __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The BlockDataList is wrapped the same way as read's BlockList, with no
				// write-back afterwards.
				global::Com.Torvaria.Mfc.BlockDataList? p0 = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.BlockDataList> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Write (p0!, p1, p2));
			}
#pragma warning restore 0169

			/// <summary>
			/// Property getters use the same callback scheme as methods, except that the n_
			/// callback reads the abstract property instead of calling a method.
			/// </summary>
			static Delegate? cb_getICCode;
#pragma warning disable 0169
			static Delegate GetGetICCodeHandler ()
			{
				if (cb_getICCode == null)
					cb_getICCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetICCode);
				return cb_getICCode;
			}

			static IntPtr n_GetICCode (IntPtr jnienv, IntPtr native__this)
			{
				// Reads ICCode from the managed peer and returns it to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ICCode);
			}
#pragma warning restore 0169

			static Delegate? cb_getIDm;
#pragma warning disable 0169
			static Delegate GetGetIDmHandler ()
			{
				if (cb_getIDm == null)
					cb_getIDm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIDm);
				return cb_getIDm;
			}

			static IntPtr n_GetIDm (IntPtr jnienv, IntPtr native__this)
			{
				// Same as n_GetICCode, reading IDm.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IDm);
			}
#pragma warning restore 0169

			static Delegate? cb_getInterface;
#pragma warning disable 0169
			static Delegate GetGetInterfaceHandler ()
			{
				if (cb_getInterface == null)
					cb_getInterface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterface);
				return cb_getInterface;
			}

			static IntPtr n_GetInterface (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Interface);
			}
#pragma warning restore 0169

			static Delegate? cb_getRFSState;
#pragma warning disable 0169
			static Delegate GetGetRFSStateHandler ()
			{
				if (cb_getRFSState == null)
					cb_getRFSState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRFSState);
				return cb_getRFSState;
			}

			static IntPtr n_GetRFSState (IntPtr jnienv, IntPtr native__this)
			{
				// Reads RFSState from the managed peer; the boolean wrapper object goes back to
				// Java as a reference, not as a primitive.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RFSState);
			}
#pragma warning restore 0169

			static Delegate? cb_getSelectTimeout;
#pragma warning disable 0169
			static Delegate GetGetSelectTimeoutHandler ()
			{
				if (cb_getSelectTimeout == null)
					cb_getSelectTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectTimeout);
				return cb_getSelectTimeout;
			}

			static IntPtr n_GetSelectTimeout (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SelectTimeout);
			}
#pragma warning restore 0169

			static Delegate? cb_getSystemCode;
#pragma warning disable 0169
			static Delegate GetGetSystemCodeHandler ()
			{
				if (cb_getSystemCode == null)
					cb_getSystemCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSystemCode);
				return cb_getSystemCode;
			}

			static IntPtr n_GetSystemCode (IntPtr jnienv, IntPtr native__this)
			{
				// Last of the getter callbacks; same shape as n_GetICCode, reading SystemCode.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.IFelica.Stub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SystemCode);
			}
#pragma warning restore 0169

			/// <summary>
			/// Peer-member table for the Java Stub class. Every JNI lookup and call in Stub goes
			/// through it, keyed by the name-and-signature strings in each method.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/IFelica$Stub", typeof (Stub));

			/// <summary>
			/// Declared new so it hides the base class's class_ref; it returns this Java class's
			/// JNI class handle from the shared member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType give the Java class and the managed type that the
			/// virtual invoke helpers compare against the instance's actual type when choosing
			/// between virtual and direct dispatch.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java object. The handle and ownership mode
			/// go straight to Binder, and no new Java object is created.
			/// </summary>
			protected Stub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Concrete subclass the runtime can instantiate when it must wrap a Java Stub object,
		/// since Stub itself is abstract. Each abstract member is implemented by calling the Java
		/// method of the same name on the wrapped object.
		/// </summary>
		[global::Android.Runtime.Register ("com/torvaria/mfc/IFelica$Stub", DoNotGenerateAcw=true)]
		internal class StubInvoker : global::Com.Torvaria.Mfc.IFelica.Stub {
			/// <summary>
			/// This is the only constructor, so StubInvoker is only ever created for existing Java
			/// objects, never to make new ones.
			/// </summary>
			public StubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This separate table keyed to StubInvoker hides Stub's field, so ThresholdType
			/// reports StubInvoker while the Java class stays the same.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/IFelica$Stub", typeof (StubInvoker));

			/// <summary>
			/// Reads the Java getter on the wrapped object; the property is read-only because Java
			/// exposes only a getter.
			/// </summary>
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ICCode {
				[Register ("getICCode", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetICCodeHandler")]
				get {
					const string __id = "getICCode.()Lcom/torvaria/mfc/FelicaResultInfoByteArray;";
				try {
						// InvokeAbstractObjectMethod dispatches virtually on the Java object,
						// where the body lives; the null argument pointer means the getter takes
						// no arguments.
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						// TransferLocalRef makes the wrapper the owner of the returned local
						// reference; each property read is a new Java call.
						return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray IDm {
				[Register ("getIDm", "()Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetIDmHandler")]
				get {
					const string __id = "getIDm.()Lcom/torvaria/mfc/FelicaResultInfoByteArray;";
				try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern as ICCode, for the int-valued Interface getter.
			/// </summary>
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt Interface {
				[Register ("getInterface", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetInterfaceHandler")]
				get {
					const string __id = "getInterface.()Lcom/torvaria/mfc/FelicaResultInfoInt;";
				try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBoolean RFSState {
				[Register ("getRFSState", "()Lcom/torvaria/mfc/FelicaResultInfoBoolean;", "GetGetRFSStateHandler")]
				get {
					const string __id = "getRFSState.()Lcom/torvaria/mfc/FelicaResultInfoBoolean;";
				try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBoolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern again; SetSelectTimeout below changes the value this reads.
			/// </summary>
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt SelectTimeout {
				[Register ("getSelectTimeout", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSelectTimeoutHandler")]
				get {
					const string __id = "getSelectTimeout.()Lcom/torvaria/mfc/FelicaResultInfoInt;";
				try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt SystemCode {
				[Register ("getSystemCode", "()Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetSystemCodeHandler")]
				get {
					const string __id = "getSystemCode.()Lcom/torvaria/mfc/FelicaResultInfoInt;";
				try {
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Outgoing activateFelica call on the wrapped Java object, marshaling a string array
			/// and a listener.
			/// </summary>
			[Register ("activateFelica", "([Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetActivateFelica_arrayLjava_lang_String_Lcom_torvaria_mfc_IFelicaEventListener_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo ActivateFelica (string[] p0, global::Com.Torvaria.Mfc.IFelicaEventListener p1)
			{
				const string __id = "activateFelica.([Ljava/lang/String;Lcom/torvaria/mfc/IFelicaEventListener;)Lcom/torvaria/mfc/FelicaResultInfo;";
				// The Java string array is created from p0 before the try block, so the finally
				// block can copy it back and delete it whatever happens during the call.
				var p0_local = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
					__p0 [0] = new JniArgumentValue (p0_local);
					// The listener's existing Java handle is passed directly, or a null reference
					// if it is null; no copy of the listener is made.
					__p0 [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and delete run only when p0 is non-null. The Java array's
					// contents after the call are copied into p0, and then its local reference is
					// freed so references do not build up over repeated calls.
					if (p0 != null) {
						JNIEnv.CopyArray (p0_local, p0);
						JNIEnv.DeleteLocalRef (p0_local);
					}
					// p0 and p1 stay reachable until the Java call has finished with them.
					GC.KeepAlive (p0);
					GC.KeepAlive (p1);
				}
			}

			[Register ("cancelOffline", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCancelOfflineHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CancelOffline ()
			{
				const string __id = "cancelOffline.()Lcom/torvaria/mfc/FelicaResultInfo;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("checkOnlineAccess", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCheckOnlineAccessHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo CheckOnlineAccess ()
			{
				const string __id = "checkOnlineAccess.()Lcom/torvaria/mfc/FelicaResultInfo;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("close", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetCloseHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Close ()
			{
				const string __id = "close.()Lcom/torvaria/mfc/FelicaResultInfo;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Outgoing executeFelicaCommand. The byte array follows ActivateFelica's copy-in,
			/// call, copy-back path. For example, a 5-byte p0 becomes a new 5-byte Java array, and
			/// after the call those 5 bytes are written back into the same p0.
			/// </summary>
			[Register ("executeFelicaCommand", "([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetExecuteFelicaCommand_arrayBIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray ExecuteFelicaCommand (byte[] p0, int p1, int p2)
			{
				const string __id = "executeFelicaCommand.([BII)Lcom/torvaria/mfc/FelicaResultInfoByteArray;";
				var p0_local = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
					__p0 [0] = new JniArgumentValue (p0_local);
					__p0 [1] = new JniArgumentValue (p1);
					__p0 [2] = new JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p0 != null) {
						// Copies the bytes from the Java array back into the caller's array before
						// the local reference is deleted; in the other order, the data could no
						// longer be read.
						JNIEnv.CopyArray (p0_local, p0);
						JNIEnv.DeleteLocalRef (p0_local);
					}
					GC.KeepAlive (p0);
				}
			}

			[Register ("getBlockCountInformation", "([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;", "GetGetBlockCountInformation_arrayIIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray GetBlockCountInformation (int[] p0, int p1, int p2)
			{
				const string __id = "getBlockCountInformation.([III)Lcom/torvaria/mfc/FelicaResultInfoBlockCountInformationArray;";
				var p0_local = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
					__p0 [0] = new JniArgumentValue (p0_local);
					__p0 [1] = new JniArgumentValue (p1);
					__p0 [2] = new JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoBlockCountInformationArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p0 != null) {
						JNIEnv.CopyArray (p0_local, p0);
						JNIEnv.DeleteLocalRef (p0_local);
					}
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// With only int arguments there are no references to free and no objects to keep
			/// alive, so this method has no try/finally.
			/// </summary>
			[Register ("getContainerId", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerId_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerId (int p0, int p1)
			{
				const string __id = "getContainerId.(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Same int-only pattern as GetContainerId.
			/// </summary>
			[Register ("getContainerIssueInformation", "(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;", "GetGetContainerIssueInformation_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoByteArray GetContainerIssueInformation (int p0, int p1)
			{
				const string __id = "getContainerIssueInformation.(II)Lcom/torvaria/mfc/FelicaResultInfoByteArray;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoByteArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Three ints are packed into a three-slot argument block, in the order the JNI
			/// signature lists them.
			/// </summary>
			[Register ("getKeyVersion", "(III)Lcom/torvaria/mfc/FelicaResultInfoInt;", "GetGetKeyVersion_IIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoInt GetKeyVersion (int p0, int p1, int p2)
			{
				const string __id = "getKeyVersion.(III)Lcom/torvaria/mfc/FelicaResultInfoInt;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (p1);
				__p0 [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoInt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Array handling is the same as in GetBlockCountInformation; only the result wrapper
			/// type differs.
			/// </summary>
			[Register ("getKeyVersionV2", "([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;", "GetGetKeyVersionV2_arrayIIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray GetKeyVersionV2 (int[] p0, int p1, int p2)
			{
				const string __id = "getKeyVersionV2.([III)Lcom/torvaria/mfc/FelicaResultInfoKeyInformationArray;";
				var p0_local = JNIEnv.NewArray (p0);
				try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
					__p0 [0] = new JniArgumentValue (p0_local);
					__p0 [1] = new JniArgumentValue (p1);
					__p0 [2] = new JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoKeyInformationArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p0 != null) {
						// Write-back step for the int array, done before its local reference is
						// released.
						JNIEnv.CopyArray (p0_local, p0);
						JNIEnv.DeleteLocalRef (p0_local);
					}
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Int-only call with the node-information result wrapper; no cleanup is required.
			/// </summary>
			[Register ("getNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetNodeInformation_IIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetNodeInformation (int p0, int p1, int p2)
			{
				const string __id = "getNodeInformation.(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (p1);
				__p0 [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("getPrivacyNodeInformation", "(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;", "GetGetPrivacyNodeInformation_IIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation GetPrivacyNodeInformation (int p0, int p1, int p2)
			{
				const string __id = "getPrivacyNodeInformation.(III)Lcom/torvaria/mfc/FelicaResultInfoNodeInformation;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (p1);
				__p0 [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoNodeInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Two ints in, an int-array wrapper out; the result array arrives inside the wrapper,
			/// so there is nothing to copy back.
			/// </summary>
			[Register ("getSystemCodeList", "(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;", "GetGetSystemCodeList_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoIntArray GetSystemCodeList (int p0, int p1)
			{
				const string __id = "getSystemCodeList.(II)Lcom/torvaria/mfc/FelicaResultInfoIntArray;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoIntArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("inactivateFelica", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetInactivateFelicaHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo InactivateFelica ()
			{
				const string __id = "inactivateFelica.()Lcom/torvaria/mfc/FelicaResultInfo;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Same no-argument shape as Close, with an empty try/finally and no cleanup.
			/// </summary>
			[Register ("open", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetOpenHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Open ()
			{
				const string __id = "open.()Lcom/torvaria/mfc/FelicaResultInfo;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Push passes the wrapper's existing Java handle instead of a copy, and GC.KeepAlive
			/// keeps the wrapper from being collected during the call.
			/// </summary>
			[Register ("push", "(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetPush_Lcom_torvaria_mfc_PushSegmentParcelableWrapper_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Push (global::Com.Torvaria.Mfc.PushSegmentParcelableWrapper? p0)
			{
				const string __id = "push.(Lcom/torvaria/mfc/PushSegmentParcelableWrapper;)Lcom/torvaria/mfc/FelicaResultInfo;";
			try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
					__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// The BlockList is passed by handle, or as a null reference when null, together with
			/// the two ints.
			/// </summary>
			[Register ("read", "(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;", "GetRead_Lcom_torvaria_mfc_BlockList_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfoDataArray Read (global::Com.Torvaria.Mfc.BlockList? p0, int p1, int p2)
			{
				const string __id = "read.(Lcom/torvaria/mfc/BlockList;II)Lcom/torvaria/mfc/FelicaResultInfoDataArray;";
			try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
					__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__p0 [1] = new JniArgumentValue (p1);
					__p0 [2] = new JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfoDataArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			[Register ("reset", "()Lcom/torvaria/mfc/FelicaResultInfo;", "GetResetHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Reset ()
			{
				const string __id = "reset.()Lcom/torvaria/mfc/FelicaResultInfo;";
			try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// A single int argument, so one argument slot and no cleanup.
			/// </summary>
			[Register ("select", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelect_IHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Select (int p0)
			{
				const string __id = "select.(I)Lcom/torvaria/mfc/FelicaResultInfo;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
				__p0 [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Outgoing selectWithCid with an int and a string argument.
			/// </summary>
			[Register ("selectWithCid", "(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithCid_ILjava_lang_String_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithCid (int p0, string p1)
			{
				const string __id = "selectWithCid.(ILjava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;";
				// NewString makes a Java string from p1 as a local reference; the finally block
				// deletes it once the call is done.
				var p1_local = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
					__p0 [0] = new JniArgumentValue (p0);
					__p0 [1] = new JniArgumentValue (p1_local);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (p1_local);
				}
			}

			/// <summary>
			/// Two ints by value, so no try/finally is needed.
			/// </summary>
			[Register ("selectWithTarget", "(II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSelectWithTarget_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SelectWithTarget (int p0, int p1)
			{
				const string __id = "selectWithTarget.(II)Lcom/torvaria/mfc/FelicaResultInfo;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setNodeCodeSize", "(III)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetNodeCodeSize_IIIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetNodeCodeSize (int p0, int p1, int p2)
			{
				const string __id = "setNodeCodeSize.(III)Lcom/torvaria/mfc/FelicaResultInfo;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
				__p0 [0] = new JniArgumentValue (p0);
				__p0 [1] = new JniArgumentValue (p1);
				__p0 [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The generic NewArray builds a Java array of PrivacySettingData from the elements'
			/// handles. After the call, the generic CopyArray refreshes p0 from that array, so
			/// element references replaced on the Java side appear in p0.
			/// </summary>
			[Register ("setPrivacy", "([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPrivacy_arrayLcom_torvaria_mfc_PrivacySettingData_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetPrivacy (global::Com.Torvaria.Mfc.PrivacySettingData[]? p0, int p1, int p2)
			{
				const string __id = "setPrivacy.([Lcom/torvaria/mfc/PrivacySettingData;II)Lcom/torvaria/mfc/FelicaResultInfo;";
				var p0_local = JNIEnv.NewArray<global::Com.Torvaria.Mfc.PrivacySettingData> (p0);
				try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
					__p0 [0] = new JniArgumentValue (p0_local);
					__p0 [1] = new JniArgumentValue (p1);
					__p0 [2] = new JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (p0 != null) {
						// Runs only for a non-null p0, and before DeleteLocalRef, since the Java
						// array has to be read before its reference is freed.
						JNIEnv.CopyArray<global::Com.Torvaria.Mfc.PrivacySettingData> (p0_local, p0);
						JNIEnv.DeleteLocalRef (p0_local);
					}
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Outgoing setPushNotificationListener, which mixes an object passed by handle with a
			/// string passed as a new Java string.
			/// </summary>
			[Register ("setPushNotificationListener", "(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetPushNotificationListener_Lcom_torvaria_mfc_IFelicaPushAppNotificationListener_Ljava_lang_String_Handler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetPushNotificationListener (global::Com.Torvaria.Mfc.IFelicaPushAppNotificationListener? p0, string p1)
			{
				const string __id = "setPushNotificationListener.(Lcom/torvaria/mfc/IFelicaPushAppNotificationListener;Ljava/lang/String;)Lcom/torvaria/mfc/FelicaResultInfo;";
				var p1_local = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[2];
					// The listener's handle is passed as it is, or a null reference if it is null.
					__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__p0 [1] = new JniArgumentValue (p1_local);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the per-call Java string and keeps the listener alive until this
					// point, after the call has returned.
					JNIEnv.DeleteLocalRef (p1_local);
					GC.KeepAlive (p0);
				}
			}

			[Register ("setSelectTimeout", "(I)Lcom/torvaria/mfc/FelicaResultInfo;", "GetSetSelectTimeout_IHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo SetSelectTimeout (int p0)
			{
				const string __id = "setSelectTimeout.(I)Lcom/torvaria/mfc/FelicaResultInfo;";
				JniArgumentValue* __p0 = stackalloc JniArgumentValue[1];
				__p0 [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Outgoing write, shaped like Read: a BlockDataList by handle plus two ints, returning
			/// the base result type.
			/// </summary>
			[Register ("write", "(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;", "GetWrite_Lcom_torvaria_mfc_BlockDataList_IIHandler")]
			public override unsafe global::Com.Torvaria.Mfc.FelicaResultInfo Write (global::Com.Torvaria.Mfc.BlockDataList? p0, int p1, int p2)
			{
				const string __id = "write.(Lcom/torvaria/mfc/BlockDataList;II)Lcom/torvaria/mfc/FelicaResultInfo;";
			try {
					JniArgumentValue* __p0 = stackalloc JniArgumentValue[3];
					__p0 [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__p0 [1] = new JniArgumentValue (p1);
					__p0 [2] = new JniArgumentValue (p2);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __p0);
					return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaResultInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the BlockDataList reachable until the Java call has returned.
					GC.KeepAlive (p0);
				}
			}

		}
	}
}
