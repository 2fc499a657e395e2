/*
 * Exposes a Java class of build settings: a log level that managed code can read and write as a
 * live Java static field, a false logging switch and two signature hash strings. The switch and
 * hash strings are constants, so C# callers get their values at compile time and later changes on
 * the Java side do not reach them. Only an internal wrapping constructor is shown, so managed code
 * does not create instances of this sealed class.
 */
using Android.Runtime;

namespace Com.Torvaria.Mfc.Mfi {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FlavorConst']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/FlavorConst", DoNotGenerateAcw=true)]
	public sealed class FlavorConst : global::Java.Lang.Object {
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FlavorConst']/field[@name='LOG_LEVEL']"
		[global::Android.Runtime.Register ("LOG_LEVEL")]
		public static int LogLevel {
			get {
				const global::System.String __id = "LOG_LEVEL.I";
				
			// Each read goes to the Java static int field LOG_LEVEL; nothing is cached, so a value
			// set by Java code is seen at once.
			var __v = _members.StaticFields.GetInt32Value (__id);
			return __v;
			}
			set {
				const global::System.String __id = "LOG_LEVEL.I";
				
			// Writes straight into the Java static field, so Java code reading LOG_LEVEL sees the
			// new value too.
			_members.StaticFields.SetValue (__id, value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FlavorConst']/field[@name='ENABLE_LOG']"
		[global::Android.Runtime.Register ("ENABLE_LOG")]
		public const bool EnableLog = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FlavorConst']/field[@name='MENU_APP_SIGNATURE_HASH']"
		[global::Android.Runtime.Register ("MENU_APP_SIGNATURE_HASH")]
		public const string MenuAppSignatureHash = (string) "BE:51:DB:F4:FE:C8:9B:D3:28:46:45:7B:13:B7:30:08:76:AF:55:94:D2:87:4D:EE:02:69:04:96:5A:E4:A6:CB";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FlavorConst']/field[@name='MFC_SIGNATURE_HASH']"
		[global::Android.Runtime.Register ("MFC_SIGNATURE_HASH")]
		public const string MfcSignatureHash = (string) "F6:F8:9C:84:F4:D6:D1:C9:39:0B:D2:D5:E5:11:81:00:0F:04:B7:4B:1A:2E:37:30:6F:2F:1B:EC:92:2B:2A:51";

		/// <summary>
		/// Hides the base class's class_ref with this class's JNI handle from the shared table.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Ties the Java class name to this managed type once; the LOG_LEVEL reads and writes go
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/mfi/FlavorConst", typeof (global::Com.Torvaria.Mfc.Mfi.FlavorConst));

		/// <summary>
		/// Wraps an existing Java reference; transfer decides who owns it.
		/// </summary>
		internal FlavorConst (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
	}
}
