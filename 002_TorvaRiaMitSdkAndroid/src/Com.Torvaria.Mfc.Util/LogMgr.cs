/*
 * Exposes a Java logging class to C# on Android by forwarding each call across JNI to the static
 * members of com/torvaria/mfc/util/LogMgr; the shown code does no logging work of its own. Each
 * property and method finds its Java target in the shared _members table by a name plus JNI
 * signature string, packs its arguments into a stack buffer, and invokes the Java side. Strings
 * and arrays become Java local references before the call and are released in finally blocks, and
 * managed wrappers are kept alive until the call returns. The integer constants are passed
 * unchanged as the level argument, and Java decides what each value lets through.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Torvaria.Mfc.Util {
	/// <summary>
	/// <para>Android用ログ出力クラス。
	/// android.util.Logを用いた出力実装を行う。</para>
	/// </summary>
	/// <java-name>
	/// com/torvaria/mfc/util/LogMgr
	/// </java-name>
	[global::Android.Runtime.Register ("com/torvaria/mfc/util/LogMgr", DoNotGenerateAcw=true)]
	public class LogMgr : global::Java.Lang.Object
	{

		/// <summary>
		/// <para>共に_以降で指定されたログレベルをAPI別に制御する場合に使用します。
		/// Log#fatal()、Log#EPSILON、Log#error()使用可能</para>
		/// </summary>
		/// <java-name>
		/// API
		/// </java-name>
		[Register ("API")]
		public const int Api = 3;

		/// <summary>
		/// <para>共に_以降で指定されたログレベルをクラス別に制御する場合に使用します。
		/// Log#fatal()、Log#EPSILON、Log#error()、Log#warn()、Log#info()、Log#debug()使用可能</para>
		/// </summary>
		/// <java-name>
		/// CLS
		/// </java-name>
		[Register ("CLS")]
		public const int Cls = 5;

		/// <summary>
		/// <para>共に_以降で指定されたログレベルをDebugレベルに制御する場合に使用します。
		/// Log#fatal()、Log#EPSILON、Log#error()、Log#warn()、Log#info()、Log#debug()使用可能</para>
		/// </summary>
		/// <java-name>
		/// DBG
		/// </java-name>
		[Register ("DBG")]
		public const int Dbg = 6;

		/// <summary>
		/// <para>共に_以降で指定されたログレベルをエラーレベルに制御する場合に使用します。
		/// Log#fatal()、Log#EPSILON、Log#error()使用可能</para>
		/// </summary>
		/// <java-name>
		/// ERR
		/// </java-name>
		[Register ("ERR")]
		public const int Err = 1;

		/// <summary>
		/// <para>共に_以降で指定されたログレベルをPackageレベルに制御する場合に使用します。
		/// Log#fatal()、Log#EPSILON、Log#error()、Log#warn()、Log#info()、Log#debug使用可能</para>
		/// </summary>
		/// <java-name>
		/// PKG
		/// </java-name>
		[Register ("PKG")]
		public const int Pkg = 4;

		/// <summary>
		/// <para>共に_以降で指定されたログレベルをTraceレベルに制御する場合に使用します。
		/// Log#fatal()、Log#EPSILON、Log#error()、Log#warn()、Log#info()、Log#debug()、trace使用可能</para>
		/// </summary>
		/// <java-name>
		/// TRC
		/// </java-name>
		[Register ("TRC")]
		public const int Trc = 7;

		/// <summary>
		/// <para>共に_以降で指定されたログレベルを注意レベルに制御する場合に使用します。
		/// Log#fatal()、Log#EPSILON、Log#error()、Log#warn()使用可能</para>
		/// </summary>
		/// <java-name>
		/// WAR
		/// </java-name>
		[Register ("WAR")]
		public const int War = 2;

		/// <summary>
		/// <para>各クラスで使用しているログ出力レベルを取得します。</para>
		/// </summary>
		/// <java-name>
		/// level
		/// </java-name>
		[Register ("level")]
		public static int Level {
			// Reads the Java static int field directly through JNI; the .I suffix is the JNI type
			// descriptor for int, so it must change if the Java field's type changes.
			get {
				// Runs no Java code, so the value is whatever was last stored, by Java or by the
				// setter below.
				return _members.StaticFields.GetInt32Value ("level.I");
			}
			set {
				// Writing the field skips any Java setter, so no Java code runs on assignment and
				// any int is stored as given, including values outside the 1 to 7 range of the
				// constants.
				_members.StaticFields.SetValue ("level.I", value);
			}
		}

		/// <summary>
		/// Protected accessor for the raw Java static boolean field; the public
		/// UseHomeBrewingFromat property and SetUseHomeBrewingFromat reach the option through Java
		/// methods instead.
		/// </summary>
		[Register ("bUseHomeBrewingFromat")]
		protected static bool BUseHomeBrewingFromat {
			get {
				// .Z is the JNI descriptor for boolean; this read runs no Java code.
				return _members.StaticFields.GetBooleanValue ("bUseHomeBrewingFromat.Z");
			}
			set {
				// A direct field write returns nothing, unlike SetUseHomeBrewingFromat, which
				// hands back a value from Java.
				_members.StaticFields.SetValue ("bUseHomeBrewingFromat.Z", value);
			}
		}

		/// <summary>
		/// Single member table for the Java class, used by every property and method here; its JNI
		/// class name must equal the one in the class's Register attribute, or lookups fail at run
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/util/LogMgr", typeof (LogMgr));

		internal static new unsafe nint class_ref {
			// Raw JNI handle of the Java class; it belongs to _members, so callers must not delete
			// it.
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table lets the Java.Lang.Object base look up this class's
			// members for instances of this type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// With ThresholdType, tells the Java.Lang.Object base which Java class and managed
			// type this binding covers, so it can tell a plain LogMgr from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is LogMgr itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected LogMgr (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "()V", "")]
		public unsafe LogMgr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so a second
			// one is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java class
				// instead of LogMgr; the object is allocated here, but its ()V constructor has not
				// run yet.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef makes this wrapper the owner of the new reference; binding it
				// before the constructor runs lets any call back into managed code from that
				// constructor find this object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object bound above, finishing the
				// two-step creation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// <para>HomeBrewingLogの出力(java-format形式文字列使用)オプションを取得</para>
		/// </summary>
		/// <returns>
		/// <para>true: プリフィックスあり、 false: プリフィックス無し</para>
		/// </returns>
		/// <java-name>
		/// getUseHomeBrewingFromat
		/// </java-name>
		public static unsafe bool UseHomeBrewingFromat {
			[Register ("getUseHomeBrewingFromat", "()Z", "")]
			get {
				// Calls the Java getter, not the field, so any logic in that getter runs; null
				// stands for an empty argument list.
				return _members.StaticMethods.InvokeBooleanMethod ("getUseHomeBrewingFromat.()Z", null);
			}
		}

		/// <summary>
		/// <para>pack-prv.logに出力すべきログかどうかを判定する</para>
		/// </summary>
		/// <returns>
		/// <para>true: 出力対象である、false: 出力対象ではない</para>
		/// </returns>
		/// <param name="ste">
		/// <para>StackTraceElement</para>
		/// </param>
		/// <java-name>
		/// checkEnableClass
		/// </java-name>
		[Register ("checkEnableClass", "(Ljava/lang/StackTraceElement;I)Z", "")]
		public static unsafe bool CheckEnableClass (global::Java.Lang.StackTraceElement? ste, int level)
		{
			try {
				// One slot per Java parameter; stackalloc puts the buffer on the stack, so it is
				// freed on return and needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null ste is sent as a Java null (handle zero); the result for that case is
				// decided in Java.
				__args [0] = new JniArgumentValue (ste == null ? IntPtr.Zero : ((global::Java.Lang.Object) ste).Handle);
				__args [1] = new JniArgumentValue (level);
				// The key joins the Java method name and its JNI signature: a StackTraceElement
				// and an int (I) in, a boolean (Z) out. It must match the Register attribute
				// exactly.
				return _members.StaticMethods.InvokeBooleanMethod ("checkEnableClass.(Ljava/lang/StackTraceElement;I)Z", __args);
			} finally {
				// Keeps the managed wrapper, and with it the Java reference, alive until the call
				// returns; without it the collector could release ste while Java still reads it.
				GC.KeepAlive (ste);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='LogMgr']/method[@name='getLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getLevel", "(I)Ljava/lang/String;", "")]
		protected static unsafe string? GetLevel (int level)
		{
			// No try block is needed here, since an int argument holds no reference that must be
			// released.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			// GetString turns the returned java.lang.String into a C# string and, through
			// TransferLocalRef, deletes the local reference; a Java null comes back as null.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getLevel.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;)V", "")]
		public static unsafe void Log (int level, string format)
		{
			// Makes a Java string local reference from format; it is deleted in finally because
			// local references are a limited resource and are not freed until control returns to
			// Java.
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Slot 0 is the level and slot 1 the format, in the order of the signature: int
				// (I), then String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				// No value comes back; whether anything is written is decided by the Java method
				// from the level.
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;)V", __args);
			} finally {
				// Runs even if the Java method throws, so the string reference is never left
				// behind.
				JNIEnv.DeleteLocalRef (native_format);
			}
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/Object;)V", "")]
		public static unsafe void Log (int level, string format, global::Java.Lang.Object? arg1)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Three slots: level, format and the single object, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				// Each Java.Lang.Object passes its handle, and a null argument becomes a Java null
				// instead of being dropped, so later arguments keep their positions.
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				// Holds arg1 until after the call so its Java reference stays valid while Java
				// reads it; KeepAlive on null does nothing.
				GC.KeepAlive (arg1);
			}
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void Log (int level, string format, global::Java.Lang.Object? arg1, global::Java.Lang.Object? arg2)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// The buffer size is two plus the number of objects; here level, format, arg1 and
				// arg2 fill 4 slots.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [3] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				// Each arity has its own Java overload and key; the key's count of
				// Ljava/lang/Object; entries must equal the filled object slots.
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				// Every object argument is kept alive, null or not, until the Java call has
				// returned.
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
			}
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void Log (int level, string format, global::Java.Lang.Object? arg1, global::Java.Lang.Object? arg2, global::Java.Lang.Object? arg3)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// For Log(Dbg, fmt, a, b, c) the 5 slots hold 6, the format handle, then the
				// handles of a, b and c in order; a slot count that differs from the signature
				// would break the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [3] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				__args [4] = new JniArgumentValue (arg3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg3).Handle);
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				// The format reference is released first; the KeepAlive calls only extend wrapper
				// lifetimes and free nothing.
				JNIEnv.DeleteLocalRef (native_format);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
				GC.KeepAlive (arg3);
			}
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void Log (int level, string format, global::Java.Lang.Object? arg1, global::Java.Lang.Object? arg2, global::Java.Lang.Object? arg3, global::Java.Lang.Object? arg4)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Six slots: level, format and four objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [3] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				__args [4] = new JniArgumentValue (arg3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg3).Handle);
				__args [5] = new JniArgumentValue (arg4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg4).Handle);
				// The key lists four Object parameters, matching slots 2 to 5.
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
				GC.KeepAlive (arg3);
				GC.KeepAlive (arg4);
			}
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void Log (int level, string format, global::Java.Lang.Object? arg1, global::Java.Lang.Object? arg2, global::Java.Lang.Object? arg3, global::Java.Lang.Object? arg4, global::Java.Lang.Object? arg5)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Seven slots: level, format and five objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [3] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				__args [4] = new JniArgumentValue (arg3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg3).Handle);
				__args [5] = new JniArgumentValue (arg4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg4).Handle);
				__args [6] = new JniArgumentValue (arg5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg5).Handle);
				// Five Object entries in the key, matching slots 2 to 6.
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
				GC.KeepAlive (arg3);
				GC.KeepAlive (arg4);
				GC.KeepAlive (arg5);
			}
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void Log (int level, string format, global::Java.Lang.Object? arg1, global::Java.Lang.Object? arg2, global::Java.Lang.Object? arg3, global::Java.Lang.Object? arg4, global::Java.Lang.Object? arg5, global::Java.Lang.Object? arg6)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Eight slots: level, format and six objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [3] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				__args [4] = new JniArgumentValue (arg3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg3).Handle);
				__args [5] = new JniArgumentValue (arg4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg4).Handle);
				__args [6] = new JniArgumentValue (arg5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg5).Handle);
				__args [7] = new JniArgumentValue (arg6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg6).Handle);
				// Six Object entries in the key, matching slots 2 to 7.
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
				GC.KeepAlive (arg3);
				GC.KeepAlive (arg4);
				GC.KeepAlive (arg5);
				GC.KeepAlive (arg6);
			}
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void Log (int level, string format, global::Java.Lang.Object? arg1, global::Java.Lang.Object? arg2, global::Java.Lang.Object? arg3, global::Java.Lang.Object? arg4, global::Java.Lang.Object? arg5, global::Java.Lang.Object? arg6, global::Java.Lang.Object? arg7)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Nine slots: level, format and seven objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [3] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				__args [4] = new JniArgumentValue (arg3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg3).Handle);
				__args [5] = new JniArgumentValue (arg4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg4).Handle);
				__args [6] = new JniArgumentValue (arg5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg5).Handle);
				__args [7] = new JniArgumentValue (arg6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg6).Handle);
				__args [8] = new JniArgumentValue (arg7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg7).Handle);
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
				GC.KeepAlive (arg3);
				GC.KeepAlive (arg4);
				GC.KeepAlive (arg5);
				GC.KeepAlive (arg6);
				GC.KeepAlive (arg7);
			}
		}

		/// <summary>
		/// <para>レベルに応じてログを出力する実装を行います。出力メッセージにフォーマットを指定する場合に使います。</para>
		/// </summary>
		/// <java-name>
		/// log
		/// </java-name>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public static unsafe void Log (int level, string format, global::Java.Lang.Object? arg1, global::Java.Lang.Object? arg2, global::Java.Lang.Object? arg3, global::Java.Lang.Object? arg4, global::Java.Lang.Object? arg5, global::Java.Lang.Object? arg6, global::Java.Lang.Object? arg7, global::Java.Lang.Object? arg8)
		{
			IntPtr native_format = JNIEnv.NewString (format);
			try {
				// Ten slots: level, format and eight objects, the most of any fixed-arity overload
				// shown here.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				__args [2] = new JniArgumentValue (arg1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg1).Handle);
				__args [3] = new JniArgumentValue (arg2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg2).Handle);
				__args [4] = new JniArgumentValue (arg3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg3).Handle);
				__args [5] = new JniArgumentValue (arg4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg4).Handle);
				__args [6] = new JniArgumentValue (arg5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg5).Handle);
				__args [7] = new JniArgumentValue (arg6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg6).Handle);
				__args [8] = new JniArgumentValue (arg7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg7).Handle);
				__args [9] = new JniArgumentValue (arg8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) arg8).Handle);
				// Eight Object entries in the key, matching slots 2 to 9.
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
				GC.KeepAlive (arg3);
				GC.KeepAlive (arg4);
				GC.KeepAlive (arg5);
				GC.KeepAlive (arg6);
				GC.KeepAlive (arg7);
				GC.KeepAlive (arg8);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='LogMgr']/method[@name='log' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object[]'] and parameter[4][@type='long']]"
		[Register ("log", "(ILjava/lang/String;[Ljava/lang/Object;J)V", "")]
		protected static unsafe void Log (int level, string? format, global::Java.Lang.Object[]? args, long length)
		{
			// Unlike the public overloads, format may be null here; the resulting reference is
			// passed on, and the Java side decides how it is handled.
			IntPtr native_format = JNIEnv.NewString (format);
			// NewArray copies the managed array into a new Java Object[]; when args is null, no
			// array is built and Java receives null.
			IntPtr native_args = JNIEnv.NewArray<global::Java.Lang.Object> (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_format);
				__args [2] = new JniArgumentValue (native_args);
				// length is sent as a Java long (J) and is not checked against args.Length here;
				// how it is used is up to Java.
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod ("log.(ILjava/lang/String;[Ljava/lang/Object;J)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				// The guard skips the copy-back and delete when args was null, since no Java array
				// was built then.
				if (args != null) {
					// Copies back into args any elements the Java method replaced, so the managed
					// array matches the Java one before the local array is deleted.
					JNIEnv.CopyArray<global::Java.Lang.Object> (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// <para>byte配列データを16進数でログ出力を行います。</para>
		/// </summary>
		/// <java-name>
		/// logArray
		/// </java-name>
		[Register ("logArray", "(I[B)V", "")]
		public static unsafe void LogArray (int level, byte[]? ary)
		{
			// Copies ary into a new Java byte[]; the Java method works on that copy, not on the
			// managed memory.
			IntPtr native_ary = JNIEnv.NewArray (ary);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_ary);
				// The signature is an int (I) and a byte array ([B), with no return value.
				_members.StaticMethods.InvokeVoidMethod ("logArray.(I[B)V", __args);
			} finally {
				if (ary != null) {
					// Writes the Java array back into ary, so any byte changed in Java is visible
					// to the caller afterwards.
					JNIEnv.CopyArray (native_ary, ary);
					JNIEnv.DeleteLocalRef (native_ary);
				}
				GC.KeepAlive (ary);
			}
		}

		/// <summary>
		/// <para>byte配列データを16進数でログ出力を行います。</para>
		/// </summary>
		/// <java-name>
		/// logArray
		/// </java-name>
		[Register ("logArray", "(I[BII)V", "")]
		public static unsafe void LogArray (int level, byte[]? ary, int offset, int length)
		{
			// Copies the whole array, not only the range; offset and length travel separately.
			IntPtr native_ary = JNIEnv.NewArray (ary);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (level);
				__args [1] = new JniArgumentValue (native_ary);
				__args [2] = new JniArgumentValue (offset);
				// offset and length are forwarded without a managed range check; checking them is
				// left to Java.
				__args [3] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod ("logArray.(I[BII)V", __args);
			} finally {
				if (ary != null) {
					// As in the other overload, the whole array is copied back before the local
					// reference is deleted.
					JNIEnv.CopyArray (native_ary, ary);
					JNIEnv.DeleteLocalRef (native_ary);
				}
				GC.KeepAlive (ary);
			}
		}

		// Metadata.xml XPath method reference: path="/package/class[@name='LogMgr']/method[@name='output' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.StackTraceElement'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object[]'] and parameter[5][@type='long']]"
		[Register ("output", "(ILjava/lang/StackTraceElement;Ljava/lang/String;[Ljava/lang/Object;J)V", "")]
		protected static unsafe void Output (int level, global::Java.Lang.StackTraceElement? ste, string? format, global::Java.Lang.Object[]? args, long length)
		{
			// Format and args become Java references before the try block, so each one exists by
			// the time finally releases it.
			IntPtr native_format = JNIEnv.NewString (format);
			IntPtr native_args = JNIEnv.NewArray<global::Java.Lang.Object> (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (level);
				// ste travels as a handle, or as Java null when absent, between the level and the
				// format as the signature orders them.
				__args [1] = new JniArgumentValue (ste == null ? IntPtr.Zero : ((global::Java.Lang.Object) ste).Handle);
				__args [2] = new JniArgumentValue (native_format);
				__args [3] = new JniArgumentValue (native_args);
				// length goes as a Java long in the last slot, unchecked against args here.
				__args [4] = new JniArgumentValue (length);
				_members.StaticMethods.InvokeVoidMethod ("output.(ILjava/lang/StackTraceElement;Ljava/lang/String;[Ljava/lang/Object;J)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				if (args != null) {
					// Copies any elements Java changed back into args before the Java array is
					// deleted; nothing is copied when args is null.
					JNIEnv.CopyArray<global::Java.Lang.Object> (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				// Both the stack element and the array wrapper stay alive until Java has finished
				// with them.
				GC.KeepAlive (ste);
				GC.KeepAlive (args);
			}
		}

		/// <summary>
		/// <para>Exceptionのstack traceをログ出力します</para>
		/// </summary>
		/// <java-name>
		/// printStackTrace
		/// </java-name>
		[Register ("printStackTrace", "(ILjava/lang/Throwable;)V", "")]
		public static unsafe void PrintStackTrace (int level, global::Java.Lang.Throwable? t)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (level);
				// A null Throwable is sent as Java null; what gets logged then depends on the Java
				// method.
				__args [1] = new JniArgumentValue (t == null ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
				_members.StaticMethods.InvokeVoidMethod ("printStackTrace.(ILjava/lang/Throwable;)V", __args);
			} finally {
				// Keeps t, and its Java exception object, reachable until the Java call has
				// returned.
				GC.KeepAlive (t);
			}
		}

		/// <summary>
		/// <para>HomeBrewingLogの出力(java-format形式文字列使用)オプションを設定</para>
		/// </summary>
		/// <returns>
		/// <para>設定前のUseHomeBrewingFromat値(true: プリフィックスあり (default)、 false: プリフィックスなし)</para>
		/// </returns>
		/// <param name="bUse">
		/// <para>true: プリフィックスあり (default)、 false: プリフィックスなし</para>
		/// </param>
		/// <java-name>
		/// setUseHomeBrewingFromat
		/// </java-name>
		[Register ("setUseHomeBrewingFromat", "(Z)Z", "")]
		public static unsafe bool SetUseHomeBrewingFromat (bool bUse)
		{
			// One slot holding the boolean, which JniArgumentValue passes as a JNI boolean (Z).
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bUse);
			// Returns the value given back by the Java setter; per its documentation that is the
			// earlier option, so a caller can restore it later by passing it back.
			return _members.StaticMethods.InvokeBooleanMethod ("setUseHomeBrewingFromat.(Z)Z", __args);
		}

	}
}
