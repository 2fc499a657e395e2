/*
 * Exposes a Java Android service class and its two nested Java classes to managed code by
 * forwarding every member through JNI. Each Java method is looked up by a "name.signature" key in
 * the shared _members table, so the key strings must match the Java declarations exactly. For each
 * overridable method there is a static handler getter, named in its Register attribute, and an n_
 * method, so a call that starts in Java is routed back to the managed virtual member and can reach
 * a managed override. The ErrorOccurred and Finished events share one weakly referenced listener
 * implementor installed through SetFSCEventListener, while the OperationRequested property keeps a
 * second weak reference and implementor of its own. ListenerParameter carries an int and a message
 * back from ConvExceptionToListenerParameter, and LocalBinder hands out the enclosing service
 * through Instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/FSC", DoNotGenerateAcw=true)]
	public class FSC : global::Android.App.Service {
		/// <summary>
		/// Shared JNI member table for the Java class named in the Register attribute; every
		/// wrapper method, property and constructor below resolves its Java method IDs through it,
		/// keyed by "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/FSC", typeof (FSC));

		/// <summary>
		/// Hides the base class_ref with this class's own raw JNI class handle, taken from the same
		/// member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members here makes base-class machinery use this class's method table rather
		/// than the one inherited from Service.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this wrapper's own Java class and managed type,
		/// which the base class uses as its reference point when the runtime instance is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected FSC (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe FSC () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor, used for both the start and
			// finish steps below.
			const string __id = "()V";
			// A nonzero Handle means the Java object already exists, for example when this
			// instance is being wrapped or built for a subclass, so creating a second Java object
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than typeof(FSC) lets a managed subclass get a Java
			// object of its own matching class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the new local reference before FinishCreateInstance
			// runs, so construction completes on an object that already has its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached native-callback delegates, one per overridable Java method; each stays null until
		/// its Get...Handler method is first called and is then reused.
		/// </summary>
		static Delegate cb_bindMfc;
		static Delegate cb_convExceptionToListenerParameter_Lcom_torvaria_mfc_FelicaException_;
		static Delegate cb_convExceptionToListenerParameter_Ljava_lang_Exception_;
		static Delegate cb_convExceptionToListenerParameter_Ljava_lang_IllegalArgumentException_;
		static Delegate cb_onBind_Landroid_content_Intent_;
		static Delegate cb_setDeviceList_Lcom_torvaria_mfc_DeviceList_;
		static Delegate cb_setFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_;
		static Delegate cb_setFelica_Lcom_torvaria_mfc_Felica_;
		static Delegate cb_start_Ljava_lang_String_;
		static Delegate cb_stop;
		static Delegate cb_unbindMfc;
#pragma warning disable 0169
		/// <summary>
		/// Named in BindMfc's Register attribute; builds the delegate around n_BindMfc on first
		/// call and returns the cached one afterwards.
		/// </summary>
		static Delegate GetBindMfcHandler ()
		{
			if (cb_bindMfc == null)
				cb_bindMfc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BindMfc);
			return cb_bindMfc;
		}

		/// <summary>
		/// Entry point for calls that start in Java: finds the managed peer for the Java this
		/// pointer without taking over its reference, then dispatches through the virtual method so
		/// an override runs.
		/// </summary>
		static void n_BindMfc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BindMfc ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='bindMfc' and count(parameter)=0]"
		[Register ("bindMfc", "()V", "GetBindMfcHandler")]
		protected virtual unsafe void BindMfc ()
		{
			// No arguments, so the argument pointer is null; the key must match the Java name and
			// "()V" signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("bindMfc.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the FelicaException overload; each of the three overloads has its own cached
		/// delegate because Java tells them apart by signature.
		/// </summary>
		static Delegate GetConvExceptionToListenerParameter_Lcom_torvaria_mfc_FelicaException_Handler ()
		{
			if (cb_convExceptionToListenerParameter_Lcom_torvaria_mfc_FelicaException_ == null)
				cb_convExceptionToListenerParameter_Lcom_torvaria_mfc_FelicaException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvExceptionToListenerParameter_Lcom_torvaria_mfc_FelicaException_);
			return cb_convExceptionToListenerParameter_Lcom_torvaria_mfc_FelicaException_;
		}

		/// <summary>
		/// Converts both incoming references without taking ownership, calls the managed overload,
		/// and hands the result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_ConvExceptionToListenerParameter_Lcom_torvaria_mfc_FelicaException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FelicaException? e = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FelicaException> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FSC.ListenerParameter? __ret = __this.ConvExceptionToListenerParameter (e);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='convExceptionToListenerParameter' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.FelicaException']]"
		[Register ("convExceptionToListenerParameter", "(Lcom/torvaria/mfc/FelicaException;)Lcom/torvaria/mfc/FSC$ListenerParameter;", "GetConvExceptionToListenerParameter_Lcom_torvaria_mfc_FelicaException_Handler")]
		protected virtual unsafe global::Com.Torvaria.Mfc.FSC.ListenerParameter? ConvExceptionToListenerParameter (global::Com.Torvaria.Mfc.FelicaException? e)
		{
			// The three ConvExceptionToListenerParameter overloads differ only in parameter type
			// and JNI signature; C# picks one by the static type of the argument, so a value typed
			// as Java.Lang.Exception that holds an IllegalArgumentException still calls the
			// Exception overload.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception is passed as a zero handle; otherwise the exception's own JNI
				// handle is sent through its Throwable base.
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("convExceptionToListenerParameter.(Lcom/torvaria/mfc/FelicaException;)Lcom/torvaria/mfc/FSC$ListenerParameter;", this, __args);
				// The returned local reference is handed to the wrapper, which takes it over; the
				// declared result stays nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC.ListenerParameter> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the managed exception wrapper reachable until the Java call has returned,
				// so its handle is not released while Java is using it.
				GC.KeepAlive (e);
			}
		}

#pragma warning disable 0169
		static Delegate GetConvExceptionToListenerParameter_Ljava_lang_Exception_Handler ()
		{
			if (cb_convExceptionToListenerParameter_Ljava_lang_Exception_ == null)
				cb_convExceptionToListenerParameter_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvExceptionToListenerParameter_Ljava_lang_Exception_);
			return cb_convExceptionToListenerParameter_Ljava_lang_Exception_;
		}

		/// <summary>
		/// Same routing as the FelicaException trampoline, but converts the argument as
		/// Java.Lang.Exception so the matching overload is chosen.
		/// </summary>
		static IntPtr n_ConvExceptionToListenerParameter_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception? e = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FSC.ListenerParameter? __ret = __this.ConvExceptionToListenerParameter (e);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='convExceptionToListenerParameter' and count(parameter)=1 and parameter[1][@type='Exception']]"
		[Register ("convExceptionToListenerParameter", "(Ljava/lang/Exception;)Lcom/torvaria/mfc/FSC$ListenerParameter;", "GetConvExceptionToListenerParameter_Ljava_lang_Exception_Handler")]
		protected virtual unsafe global::Com.Torvaria.Mfc.FSC.ListenerParameter? ConvExceptionToListenerParameter (global::Java.Lang.Exception? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a zero handle, as in the other overloads.
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("convExceptionToListenerParameter.(Ljava/lang/Exception;)Lcom/torvaria/mfc/FSC$ListenerParameter;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC.ListenerParameter> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (e);
			}
		}

#pragma warning disable 0169
		static Delegate GetConvExceptionToListenerParameter_Ljava_lang_IllegalArgumentException_Handler ()
		{
			if (cb_convExceptionToListenerParameter_Ljava_lang_IllegalArgumentException_ == null)
				cb_convExceptionToListenerParameter_Ljava_lang_IllegalArgumentException_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ConvExceptionToListenerParameter_Ljava_lang_IllegalArgumentException_);
			return cb_convExceptionToListenerParameter_Ljava_lang_IllegalArgumentException_;
		}

		/// <summary>
		/// Converts the argument as IllegalArgumentException so Java calls with that signature
		/// reach the most specific managed overload.
		/// </summary>
		static IntPtr n_ConvExceptionToListenerParameter_Ljava_lang_IllegalArgumentException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.IllegalArgumentException? e = global::Java.Lang.Object.GetObject<global::Java.Lang.IllegalArgumentException> (native_e, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.FSC.ListenerParameter? __ret = __this.ConvExceptionToListenerParameter (e);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='convExceptionToListenerParameter' and count(parameter)=1 and parameter[1][@type='IllegalArgumentException']]"
		[Register ("convExceptionToListenerParameter", "(Ljava/lang/IllegalArgumentException;)Lcom/torvaria/mfc/FSC$ListenerParameter;", "GetConvExceptionToListenerParameter_Ljava_lang_IllegalArgumentException_Handler")]
		protected virtual unsafe global::Com.Torvaria.Mfc.FSC.ListenerParameter? ConvExceptionToListenerParameter (global::Java.Lang.IllegalArgumentException? e)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (e == null ? IntPtr.Zero : ((global::Java.Lang.Throwable) e).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("convExceptionToListenerParameter.(Ljava/lang/IllegalArgumentException;)Lcom/torvaria/mfc/FSC$ListenerParameter;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC.ListenerParameter> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (e);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete along with OnBind so the deprecation carries through to the callback
		/// path as well.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ == null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}

		[global::System.Obsolete]
		static IntPtr n_OnBind_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			// Java calls onBind here; the result of the managed OnBind, possibly from an override,
			// is returned as a new local reference.
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IBinder? __ret = __this.OnBind (intent);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='onBind' and count(parameter)=1 and parameter[1][@type='Intent']]"
		[global::System.Obsolete ("deprecated")]
		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? intent)
		{
			// Overrides Service.OnBind by calling this Java class's own onBind through the member
			// table.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is sent as a zero handle.
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("onBind.(Landroid/content/Intent;)Landroid/os/IBinder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the intent wrapper alive until the Java call has returned.
				GC.KeepAlive (intent);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetDeviceList_Lcom_torvaria_mfc_DeviceList_Handler ()
		{
			if (cb_setDeviceList_Lcom_torvaria_mfc_DeviceList_ == null)
				cb_setDeviceList_Lcom_torvaria_mfc_DeviceList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceList_Lcom_torvaria_mfc_DeviceList_);
			return cb_setDeviceList_Lcom_torvaria_mfc_DeviceList_;
		}

		/// <summary>
		/// Forwards a device list passed from Java to the virtual SetDeviceList without taking over
		/// the Java reference.
		/// </summary>
		static void n_SetDeviceList_Lcom_torvaria_mfc_DeviceList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceList)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.DeviceList? deviceList = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.DeviceList> (native_deviceList, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceList (deviceList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='setDeviceList' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.DeviceList']]"
		[Register ("setDeviceList", "(Lcom/torvaria/mfc/DeviceList;)V", "GetSetDeviceList_Lcom_torvaria_mfc_DeviceList_Handler")]
		public virtual unsafe void SetDeviceList (global::Com.Torvaria.Mfc.DeviceList? deviceList)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null device list is sent as a zero handle.
				__args [0] = new JniArgumentValue (deviceList == null ? IntPtr.Zero : deviceList.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceList.(Lcom/torvaria/mfc/DeviceList;)V", this, __args);
			} finally {
				GC.KeepAlive (deviceList);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_Handler ()
		{
			if (cb_setFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_ == null)
				cb_setFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_);
			return cb_setFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_;
		}

		/// <summary>
		/// The listener arrives as the _FSCEventListener interface type, so any Java object
		/// implementing it, not only the managed implementor, can be wrapped.
		/// </summary>
		static void n_SetFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fscEventListener)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc._FSCEventListener? fscEventListener = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc._FSCEventListener> (native_fscEventListener, JniHandleOwnership.DoNotTransfer);
			__this.SetFSCEventListener (fscEventListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='setFSCEventListener' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.FSCEventListener']]"
		[Register ("setFSCEventListener", "(Lcom/torvaria/mfc/FSCEventListener;)V", "GetSetFSCEventListener_Lcom_torvaria_mfc_FSCEventListener_Handler")]
		public virtual unsafe void SetFSCEventListener (global::Com.Torvaria.Mfc._FSCEventListener? fscEventListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double cast through object is needed to reach Handle on a value typed as the
				// interface.
				__args [0] = new JniArgumentValue (fscEventListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) (object) fscEventListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFSCEventListener.(Lcom/torvaria/mfc/FSCEventListener;)V", this, __args);
			} finally {
				// The listener wrapper must stay alive until Java has taken its own reference
				// during the call.
				GC.KeepAlive (fscEventListener);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetFelica_Lcom_torvaria_mfc_Felica_Handler ()
		{
			if (cb_setFelica_Lcom_torvaria_mfc_Felica_ == null)
				cb_setFelica_Lcom_torvaria_mfc_Felica_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFelica_Lcom_torvaria_mfc_Felica_);
			return cb_setFelica_Lcom_torvaria_mfc_Felica_;
		}

		/// <summary>
		/// Forwards a Felica object passed from Java to the virtual SetFelica.
		/// </summary>
		static void n_SetFelica_Lcom_torvaria_mfc_Felica_ (IntPtr jnienv, IntPtr native__this, IntPtr native_felica)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Torvaria.Mfc.Felica? felica = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.Felica> (native_felica, JniHandleOwnership.DoNotTransfer);
			__this.SetFelica (felica);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='setFelica' and count(parameter)=1 and parameter[1][@type='com.torvaria.mfc.Felica']]"
		[Register ("setFelica", "(Lcom/torvaria/mfc/Felica;)V", "GetSetFelica_Lcom_torvaria_mfc_Felica_Handler")]
		public virtual unsafe void SetFelica (global::Com.Torvaria.Mfc.Felica? felica)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Felica is sent as a zero handle.
				__args [0] = new JniArgumentValue (felica == null ? IntPtr.Zero : ((global::Java.Lang.Object) felica).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setFelica.(Lcom/torvaria/mfc/Felica;)V", this, __args);
			} finally {
				GC.KeepAlive (felica);
			}
		}

#pragma warning disable 0169
		static Delegate GetStart_Ljava_lang_String_Handler ()
		{
			if (cb_start_Ljava_lang_String_ == null)
				cb_start_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Start_Ljava_lang_String_);
			return cb_start_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string into a managed string without releasing the caller's reference,
		/// then calls the virtual Start.
		/// </summary>
		static void n_Start_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			__this.Start (url);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='start' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("start", "(Ljava/lang/String;)V", "GetStart_Ljava_lang_String_Handler")]
		public virtual unsafe void Start (string? url)
		{
			// Creates a Java string local reference for the call; it belongs to this method and is
			// released in finally.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("start.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so repeated Start calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Java-to-managed route for stop, so an override of Stop runs for calls that start in
		/// Java.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			 __this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Takes no arguments; only the "stop.()V" key selects the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
		}

#pragma warning disable 0169
		static Delegate GetUnbindMfcHandler ()
		{
			if (cb_unbindMfc == null)
				cb_unbindMfc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnbindMfc);
			return cb_unbindMfc;
		}

		/// <summary>
		/// Java-to-managed route for unbindMfc; like BindMfc, the managed method is protected and
		/// only reachable from subclasses or from Java.
		/// </summary>
		static void n_UnbindMfc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Torvaria.Mfc.FSC __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnbindMfc ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC']/method[@name='unbindMfc' and count(parameter)=0]"
		[Register ("unbindMfc", "()V", "GetUnbindMfcHandler")]
		protected virtual unsafe void UnbindMfc ()
		{
			// Calls the Java unbindMfc with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unbindMfc.()V", this, null);
		}

		/// <summary>
		/// Weak reference to the one implementor shared by ErrorOccurred and Finished; the event
		/// accessors read and replace it by ref, and holding it weakly does not keep the
		/// implementor alive.
		/// </summary>
		WeakReference? weak_implementor_SetFSCEventListener;

		#region Event ErrorOccurred

		/// <summary>
		/// ErrorOccurred and Finished share this implementor, so subscribing to either one installs
		/// the same Java listener.
		/// </summary>
		public event EventHandler<global::Com.Torvaria.Mfc.ErrorOccurredEventArgs> ErrorOccurred {
			add {
				// Reuses the implementor held by the weak reference, or creates one with
				// __Create_FSCEventListenerImplementor and installs it with SetFSCEventListener,
				// then adds the handler to its ErrorOccurredHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Torvaria.Mfc._FSCEventListener, global::Com.Torvaria.Mfc._FSCEventListenerImplementor>(
						ref weak_implementor_SetFSCEventListener,
						__Create_FSCEventListenerImplementor,
						SetFSCEventListener,
						__h => __h.ErrorOccurredHandler += value);
			}
			remove {
				// Removes the handler; once __IsEmpty reports that the implementor has no handlers
				// left, the Java listener is cleared with SetFSCEventListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Torvaria.Mfc._FSCEventListener, global::Com.Torvaria.Mfc._FSCEventListenerImplementor> (
						ref weak_implementor_SetFSCEventListener,
						global::Com.Torvaria.Mfc._FSCEventListenerImplementor.__IsEmpty,
						(v) => SetFSCEventListener (null),
						__h => __h.ErrorOccurredHandler -= value);
			}
		}
		#endregion

		#region Event Finished

		public event EventHandler<global::Com.Torvaria.Mfc.FinishedEventArgs> Finished {
			add {
				// Same shared implementor as ErrorOccurred: subscribing to Finished after
				// ErrorOccurred adds a handler without installing a second listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Torvaria.Mfc._FSCEventListener, global::Com.Torvaria.Mfc._FSCEventListenerImplementor>(
						ref weak_implementor_SetFSCEventListener,
						__Create_FSCEventListenerImplementor,
						SetFSCEventListener,
						__h => __h.FinishedHandler += value);
			}
			remove {
				// Removing the last Finished handler clears the Java listener only when no
				// ErrorOccurred handlers remain, since __IsEmpty checks the shared implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Torvaria.Mfc._FSCEventListener, global::Com.Torvaria.Mfc._FSCEventListenerImplementor> (
						ref weak_implementor_SetFSCEventListener,
						global::Com.Torvaria.Mfc._FSCEventListenerImplementor.__IsEmpty,
						(v) => SetFSCEventListener (null),
						__h => __h.FinishedHandler -= value);
			}
		}
		#endregion

		/// <summary>
		/// Separate weak reference used only by the OperationRequested property, independent of the
		/// one behind the events.
		/// </summary>
		WeakReference? weak_implementor_OperationRequested;

		global::Com.Torvaria.Mfc._FSCEventListenerImplementor? ImplOperationRequested {
			get {
				// Returns null both when no implementor was ever stored and when the stored one
				// has been collected.
				if (weak_implementor_OperationRequested == null || !weak_implementor_OperationRequested.IsAlive)
					return null;
				return weak_implementor_OperationRequested.Target as global::Com.Torvaria.Mfc._FSCEventListenerImplementor;
			}
			set {
				// The second argument asks the weak reference to keep tracking the object after
				// finalization.
				weak_implementor_OperationRequested = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// Delegate-valued property rather than an event, so assigning it replaces any previous
		/// handler instead of adding to it.
		/// </summary>
		public global::Com.Torvaria.Mfc.FSCEventOperationRequestedHandler? OperationRequested {
			get {
				var __impl = ImplOperationRequested;
				// Reading before any assignment, or after the implementor was collected, gives
				// null.
				return __impl == null ? null : __impl.OperationRequestedHandler;
			}
			set {
				var __impl = ImplOperationRequested;
				// On first assignment (or after collection) an implementor is created, stored
				// weakly and installed with SetFSCEventListener; later assignments only swap the
				// handler on the existing implementor, so assigning null still installs one if
				// none exists.
				if (__impl == null) {
					__impl = new global::Com.Torvaria.Mfc._FSCEventListenerImplementor (this);
					ImplOperationRequested = __impl;
					SetFSCEventListener (__impl);
				}
				__impl.OperationRequestedHandler = value;
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler; the implementor is given this service instance.
		/// </summary>
		global::Com.Torvaria.Mfc._FSCEventListenerImplementor __Create_FSCEventListenerImplementor ()
		{
			return new global::Com.Torvaria.Mfc._FSCEventListenerImplementor (this);
		}

		/// <summary>
		/// Managed view of a Java inner class carrying an int type and a message;
		/// ConvExceptionToListenerParameter returns instances of it.
		/// </summary>
		[global::Android.Runtime.Register ("com/torvaria/mfc/FSC$ListenerParameter", DoNotGenerateAcw=true)]
		public class ListenerParameter : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the nested Java class; separate from the outer one, so its method
			/// keys resolve against the nested class only.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/FSC$ListenerParameter", typeof (ListenerParameter));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ListenerParameter without creating a new one.
			/// </summary>
			protected ListenerParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// The Java signature starts with the outer class because a Java inner class
			/// constructor takes its enclosing instance as a hidden first argument; __self fills
			/// that slot.
			/// </summary>
			[Register (".ctor", "(Lcom/torvaria/mfc/FSC;ILjava/lang/String;)V", "")]
			public unsafe ListenerParameter (global::Com.Torvaria.Mfc.FSC? __self, int type, string? msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built at run time from the JNI name of the declaring type, producing the
				// outer-class parameter at the front of the signature, followed by int and String.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";ILjava/lang/String;)V";
				// Skips creation when a Java object is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Local reference for the message; released in finally once construction is done.
				IntPtr native_msg = JNIEnv.NewString (msg);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// Three arguments in Java order: enclosing instance (zero when null), the int
					// type, then the message.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (type);
					__args [2] = new JniArgumentValue (native_msg);
					// Uses the runtime type so a managed subclass gets a matching Java object.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Release and keep-alive run even if construction throws, so the string
					// reference is always freed and __self stays alive until the call has
					// returned.
					JNIEnv.DeleteLocalRef (native_msg);
					GC.KeepAlive (__self);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Named in the Msg getter's Register attribute; lets Java calls to getMsg reach an
			/// overridden Msg.
			/// </summary>
			static Delegate GetGetMsgHandler ()
			{
				if (cb_getMsg == null)
					cb_getMsg = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMsg);
				return cb_getMsg;
			}

			/// <summary>
			/// Converts the managed Msg into a new Java string for the Java caller.
			/// </summary>
			static IntPtr n_GetMsg (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Torvaria.Mfc.FSC.ListenerParameter __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC.ListenerParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Msg);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for getMsg, declared after its use; C# allows static fields to be
			/// used before their declaration.
			/// </summary>
			static Delegate cb_getMsg;
#pragma warning disable 0169
			/// <summary>
			/// Same lazy pattern for getType, backing the Type property.
			/// </summary>
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
				return cb_getType;
			}

			/// <summary>
			/// The int goes back to Java as is, with no handle conversion.
			/// </summary>
			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Torvaria.Mfc.FSC.ListenerParameter __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC.ListenerParameter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Type;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for getType, null until GetGetTypeHandler first runs.
			/// </summary>
			static Delegate cb_getType;
			/// <summary>
			/// Reads getMsg from Java and converts the returned string, taking over its local
			/// reference.
			/// </summary>
			public virtual unsafe string? Msg {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC.ListenerParameter']/method[@name='getMsg' and count(parameter)=0]"
				[Register ("getMsg", "()Ljava/lang/String;", "GetGetMsgHandler")]
				get {
					const string __id = "getMsg.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Reads getType from Java; a primitive int needs no reference handling.
			/// </summary>
			public virtual unsafe int Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC.ListenerParameter']/method[@name='getType' and count(parameter)=0]"
				[Register ("getType", "()I", "GetGetTypeHandler")]
				get {
					const string __id = "getType.()I";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

		}

		/// <summary>
		/// Managed view of a Java inner Binder class whose getInstance returns the enclosing
		/// service, a common way for a bound local service to hand itself to clients.
		/// </summary>
		[global::Android.Runtime.Register ("com/torvaria/mfc/FSC$LocalBinder", DoNotGenerateAcw=true)]
		public class LocalBinder : global::Android.OS.Binder {
			/// <summary>
			/// Member table for the nested binder class, used by its constructor and Instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/FSC$LocalBinder", typeof (LocalBinder));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java binder object.
			/// </summary>
			protected LocalBinder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// As with ListenerParameter, the enclosing service is the constructor's hidden first
			/// argument.
			/// </summary>
			[Register (".ctor", "(Lcom/torvaria/mfc/FSC;)V", "")]
			public unsafe LocalBinder (global::Com.Torvaria.Mfc.FSC? __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature takes only the enclosing instance, built from the declaring type's
				// JNI name.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null service is passed as a zero handle.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the service wrapper alive until the Java constructor has returned.
					GC.KeepAlive (__self);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Lets Java calls to getInstance reach an overridden Instance property.
			/// </summary>
			static Delegate GetGetInstanceHandler ()
			{
				if (cb_getInstance == null)
					cb_getInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInstance);
				return cb_getInstance;
			}

			/// <summary>
			/// Returns the managed Instance to Java as a new local reference.
			/// </summary>
			static IntPtr n_GetInstance (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Torvaria.Mfc.FSC.LocalBinder __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC.LocalBinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Instance);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached delegate for getInstance, created on first request.
			/// </summary>
			static Delegate cb_getInstance;
			/// <summary>
			/// Calls the Java getInstance and wraps the returned service reference, taking over the
			/// local reference.
			/// </summary>
			public virtual unsafe global::Com.Torvaria.Mfc.FSC? Instance {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FSC.LocalBinder']/method[@name='getInstance' and count(parameter)=0]"
				[Register ("getInstance", "()Lcom/torvaria/mfc/FSC;", "GetGetInstanceHandler")]
				get {
					const string __id = "getInstance.()Lcom/torvaria/mfc/FSC;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.FSC> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

	}
}
