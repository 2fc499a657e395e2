/*
 * Exposes classes of a Java library to C# through JNI. R holds nested Drawable, Layout and String
 * classes that read and write Java static int fields. RandomData derives from Data and moves byte
 * arrays across, and ResultInfo implements IParcelable and carries an int exception type and a
 * message. Each class keeps one static JniPeerMembers table keyed by its JNI class name, and each
 * Java-facing member calls into that table with an id of the form name.signature. For RandomData
 * and ResultInfo, Java can also call managed overrides through static n_ callbacks, whose
 * delegates are built on first use by the handler method named in each Register attribute.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Com.Torvaria.Mfc;

namespace Com.Torvaria.Mfc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='R']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/R", DoNotGenerateAcw=true)]
	public sealed class R : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java class behind R, taken from the shared _members table; the
		/// new modifier hides the base member of the same name, so code reaching class_ref through
		/// R gets R's Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// The handle belongs to the peer type cached in _members, so callers must not
				// delete it; every read returns the same handle for the life of the table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this type's member table, so inherited members resolve
		/// their JNI ids against R's Java class and not against java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type these
		/// bindings were declared for, as the base Java.Lang.Object expects each bound subclass to
		/// do.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type given when _members was built, here typeof(R), not the
			// runtime type of the instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// given reference or leaves it to the caller.
		/// </summary>
		internal R (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe R () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object was created first and this
			// constructor is only activating its managed peer; creating another Java instance then
			// would bind a second object, so the body stops.
			if (Handle != IntPtr.Zero)
				return;

			// The JNI signature "()V" selects the Java constructor with no parameters and a void
			// result; because R is sealed, GetType() here is always R.
			JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this peer take ownership of the local reference from the
			// start step, so no separate delete is needed; the handle is bound before the finish
			// step so the Java object and this peer are already linked while construction
			// completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Must repeat the signature and arguments given to StartCreateInstance, or a different
			// constructor would be looked up for the finish step.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// One table per Java class, built on first use of the type and shared by all its
		/// instances; it resolves string keys such as "()V" or "icon.I" to JNI method and field
		/// ids.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/R", typeof (R));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='R.drawable']"
		[global::Android.Runtime.Register ("com/torvaria/mfc/R$drawable", DoNotGenerateAcw=true)]
		public sealed class Drawable : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='R.drawable']/field[@name='icon']"
			[Register ("icon")]
			public static int Icon {
				get {
					return _members.StaticFields.GetInt32Value ("icon.I");
				}
				set {
					// Writes the Java static field itself, so every later reader on the Java or
					// the managed side sees the new value.
					_members.StaticFields.SetValue ("icon.I", value);
				}
			}

			/// <summary>
			/// Handle of the nested Java class; in its JNI name the outer and nested class are
			/// joined with $, which is why this differs from R's handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited members at Drawable's own table, since the nested Java class is a
			/// separate JNI class with its own static fields and method ids.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Same declaring-type pair as on R, but naming the nested Java class and
			/// typeof(R.Drawable).
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override  global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java instance of the nested class is wrapped rather than
			/// created from managed code.
			/// </summary>
			internal Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Drawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when the peer was activated for a Java object that already exists, so no
				// second instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// Same start, bind and finish sequence as in R's constructor; Drawable is sealed,
				// so GetType() is always Drawable.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Separate from R's table; sharing R's would look up "icon.I" on the outer Java class,
			/// which does not declare it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/R$drawable", typeof (R.Drawable));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='R.layout']"
		[global::Android.Runtime.Register ("com/torvaria/mfc/R$layout", DoNotGenerateAcw=true)]
		public sealed class Layout : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='R.layout']/field[@name='main']"
			[Register ("main")]
			public static int Main {
				// Main reads the Java static int field main of the nested Java class named after
				// Layout, on every access, through the id "main.I".
				get {
					return _members.StaticFields.GetInt32Value ("main.I");
				}
				set {
					// Changes the Java field for the whole process, not just for this managed
					// wrapper.
					_members.StaticFields.SetValue ("main.I", value);
				}
			}

			/// <summary>
			/// Handle of the nested Java class named by the JNI string "com/torvaria/mfc/R$layout"
			/// in _members below.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes inherited members to Layout's own table so they resolve on the nested class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Reports the nested class and typeof(R.Layout) as the declaring pair.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override  global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance; the reference is kept or taken according to
			/// transfer.
			/// </summary>
			internal Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Layout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java object with the no-argument constructor; the peer must be bound
				// in between the start and finish steps, as the next line does.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Table for the nested Java class only; its keys do not reach fields of R or of the
			/// other nested classes.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/R$layout", typeof (R.Layout));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='R.string']"
		[global::Android.Runtime.Register ("com/torvaria/mfc/R$string", DoNotGenerateAcw=true)]
		public sealed class String : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='R.string']/field[@name='app_name']"
			[Register ("app_name")]
			public static int AppName {
				// Inside R an unqualified String names this nested class, not System.String, so
				// text there needs the string keyword or a global-qualified name. AppName reads
				// the Java static int field app_name through "app_name.I" on each access.
				get {
					return _members.StaticFields.GetInt32Value ("app_name.I");
				}
				set {
					// Sets the Java field app_name; readers of AppName on either side see the new
					// value on their next read.
					_members.StaticFields.SetValue ("app_name.I", value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='R.string']/field[@name='hello']"
			[Register ("hello")]
			public static int Hello {
				// Hello reads the static int field hello of the same nested Java class through
				// "hello.I"; like AppName it is fetched from Java on each access.
				get {
					return _members.StaticFields.GetInt32Value ("hello.I");
				}
				set {
					// Writes the Java field hello through the shared table of this nested class.
					_members.StaticFields.SetValue ("hello.I", value);
				}
			}

			/// <summary>
			/// Handle of the nested Java class named by the JNI string "com/torvaria/mfc/R$string"
			/// in _members below.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives inherited members the table of this nested class, where both app_name and
			/// hello are declared.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Declaring pair for the nested class, paired with typeof(R.String).
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override  global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance of the nested class.
			/// </summary>
			internal String (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe String () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already bound to this peer.
				if (Handle != IntPtr.Zero)
					return;

				// Same two-step creation as the other nested classes; this class is sealed, so
				// GetType() is always R.String.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// Table keyed by this nested class's JNI name; field ids for app_name and hello are
			/// resolved through it.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/R$string", typeof (R.String));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='RandomData']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/RandomData", DoNotGenerateAcw=true)]
	public class RandomData : global::Com.Torvaria.Mfc.Data {

		/// <summary>
		/// Holds the delegate that lets Java reach the managed Type getter; it stays null until
		/// GetGetTypeHandler first runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Type getter and reached by that name, not by a
		/// direct call, when a managed subclass overrides Type and its native methods are
		/// registered. The first call wraps n_GetType with JNINativeWrapper.CreateDelegate and
		/// caches it; later calls return the cached delegate.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point from Java: finds the managed peer for the Java this, leaving the
			// caller's reference untouched with DoNotTransfer; the trailing ! asserts a peer is
			// found. Reading Type is a virtual call, so the managed override runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.RandomData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the Type member declared by Data and forwards it to Java getType.
		/// </summary>
		public override unsafe int Type {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				// The id "getType.()I" names the Java method getType with no parameters and an int
				// result. For an instance of a managed subclass, InvokeVirtualInt32Method calls
				// this Java class's method non-virtually, so base.Type called from an override
				// reaches Java instead of looping back into the override.
				const string __id = "getType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the checkFormat callback, filled on first request by
		/// GetCheckFormatHandler.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_checkFormat;
#pragma warning disable 0169
		/// <summary>
		/// Found through the handler name in CheckFormat's Register attribute; builds the delegate
		/// for n_CheckFormat once and then reuses it.
		/// </summary>
		static Delegate GetCheckFormatHandler ()
		{
			if (cb_checkFormat is null)
				cb_checkFormat = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckFormat);
			return cb_checkFormat;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static void n_CheckFormat (IntPtr jnienv, IntPtr native__this)
		{
			// Runs the managed CheckFormat on the peer of the Java object; a managed override is
			// what Java reaches through this path.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.RandomData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckFormat ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register ("checkFormat", "()V", "GetCheckFormatHandler")]
		public override unsafe void CheckFormat ()
		{
			// "checkFormat.()V" is a void method with no arguments, so null is passed as the
			// argument pointer; a Java exception thrown by checkFormat comes out of this call as a
			// managed exception.
			const string __id = "checkFormat.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for describeContents, used only when a managed subclass overrides
		/// DescribeContents.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Marked Obsolete like DescribeContents itself, so naming the obsolete member from here
		/// raises no obsolete warning; the same holds for n_DescribeContents below.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		[global::System.Obsolete]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Returns to Java the int that the managed DescribeContents produces for this peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.RandomData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public override unsafe int DescribeContents ()
		{
			// Returns the int from Java describeContents unchanged; no meaning is given to its
			// bits on the managed side.
			const string __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getBytes callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_getBytes;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetBytes on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetBytesHandler ()
		{
			if (cb_getBytes is null)
				cb_getBytes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBytes);
			return cb_getBytes;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static IntPtr n_GetBytes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.RandomData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is copied into a new Java byte[] whose local reference goes back
			// to the Java caller; later changes to the managed array do not reach that Java array.
			return JNIEnv.NewArray (__this.GetBytes ());
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register ("getBytes", "()[B", "GetGetBytesHandler")]
		public virtual unsafe byte[] GetBytes ()
		{
			// "getBytes.()[B" is a method with no arguments returning a Java byte array, [B in JNI
			// notation.
			const string __id = "getBytes.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the elements of the returned Java array into a new managed
				// byte[] and, with TransferLocalRef, releases the local reference. The caller gets
				// a copy, so writing into it leaves the Java array unchanged; the byte[]? cast
				// lets a null Java result come through as null.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setBytes callback taking one byte array.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_setBytes_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for n_SetBytes_arrayB; reached through the handler name
		/// in SetBytes' Register attribute.
		/// </summary>
		static Delegate GetSetBytes_arrayBHandler ()
		{
			if (cb_setBytes_arrayB is null)
				cb_setBytes_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBytes_arrayB);
			return cb_setBytes_arrayB;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static void n_SetBytes_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.RandomData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java array into a new managed array before the managed SetBytes runs;
			// DoNotTransfer leaves the Java caller's reference alone.
			var bytes = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetBytes (bytes);
			// After the call, the managed array's contents are written back into the Java array,
			// so changes the managed override made to the bytes are visible to the Java caller;
			// when Java passed null there is nothing to copy.
			if (bytes != null)
				global::Android.Runtime.JNIEnv.CopyArray (bytes, native_bytes);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register ("setBytes", "([B)V", "GetSetBytes_arrayBHandler")]
		public virtual unsafe void SetBytes (byte[] bytes)
		{
			// "setBytes.([B)V" takes one byte array and returns nothing.
			const string __id = "setBytes.([B)V";
			// Copies the managed bytes into a new Java array before the call, so Java works on a
			// copy and not on the managed buffer.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back then release: the Java array's current contents overwrite the caller's
				// array. If the caller passes {1, 2, 3} and Java sets element 0 to 9, the caller's
				// array afterwards holds {9, 2, 3}. With a null argument there is no Java array to
				// copy or delete.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the caller's array reachable to the end of the method, across the native
				// call and the copy-back.
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Delegate cache for the writeToParcel callback taking a Parcel and an int.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete like the WriteToParcel it leads to; builds the delegate for
		/// n_WriteToParcel_Landroid_os_Parcel_I once.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		[global::System.Obsolete]
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			// Wraps the Java parcel without taking its reference, and turns the raw int into
			// ParcelableWriteFlags by a plain cast, so bits with no named member pass through
			// unchanged.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.RandomData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			var flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (@out, flag);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			// The signature "(Landroid/os/Parcel;I)V" takes an android.os.Parcel and an int and
			// returns nothing.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel goes over as a null JNI reference; otherwise the handle of the
				// existing wrapper is passed, so Java writes into the same parcel object the
				// caller holds.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				// The enum is sent as its underlying int value.
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java returns, so a collection cannot
				// release its handle in the middle of the call.
				GC.KeepAlive (@out);
			}
		}

		/// <summary>
		/// Each read of Creator fetches the Java static field CREATOR again and wraps it as
		/// IParcelableCreator; the new modifier hides the Creator the base type declares.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		[Register ("CREATOR")]
		[Obsolete ("deprecated")]
		public new static global::Android.OS.IParcelableCreator? Creator {
			get {
				// TransferLocalRef lets the wrapper take over the local reference returned by the
				// field read, so no reference is leaked per access.
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java RandomData class, distinct from the handle of its Java base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited members RandomData's table, so members such as getType resolve on the
		/// Java RandomData class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java RandomData class and typeof(RandomData) as the declaring pair; a
		/// managed subclass still reports these same values.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses, and the runtime when a Java RandomData reaches managed
		/// code, can wrap an existing Java object.
		/// </summary>
		protected RandomData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe RandomData (byte[] bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already bound, so the Java constructor is not run a
			// second time and no copy of bytes is made.
			if (Handle != IntPtr.Zero)
				return;

			// Copies bytes into a new Java array first; the signature "([B)V" selects the Java
			// constructor taking one byte array.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				// GetType() is passed because RandomData is not sealed: for a managed subclass the
				// Java class registered for that subclass is instantiated, not plain RandomData.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				// Binds the new object to this peer before the finish step, which gets the same
				// signature and argument pointer as the start step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Same copy-back as SetBytes: whatever the Java constructor wrote into the array
				// appears in the caller's array, after which the Java array's reference is
				// released.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				GC.KeepAlive (bytes);
			}
		}

		/// <summary>
		/// Table keyed by the JNI name of RandomData and used by every member of this class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/RandomData", typeof (RandomData));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ResultInfo']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/ResultInfo", DoNotGenerateAcw=true)]
	public class ResultInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ResultInfo']/field[@name='EXCEPTION_TYPE_FELICA']"
		[Register ("EXCEPTION_TYPE_FELICA")]
		public const int ExceptionTypeFelica = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ResultInfo']/field[@name='EXCEPTION_TYPE_ILLEGAL_ARGUMENT']"
		[Register ("EXCEPTION_TYPE_ILLEGAL_ARGUMENT")]
		public const int ExceptionTypeIllegalArgument = (int) 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ResultInfo']/field[@name='EXCEPTION_TYPE_NONE']"
		[Register ("EXCEPTION_TYPE_NONE")]
		public const int ExceptionTypeNone = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ResultInfo']/field[@name='EXCEPTION_TYPE_NUMBER_FORMAT']"
		[Register ("EXCEPTION_TYPE_NUMBER_FORMAT")]
		public const int ExceptionTypeNumberFormat = (int) 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ResultInfo']/field[@name='EXCEPTION_TYPE_SECURITY']"
		[Register ("EXCEPTION_TYPE_SECURITY")]
		public const int ExceptionTypeSecurity = (int) 33;

		/// <summary>
		/// The five ExceptionType constants above are compile-time values copied into the code that
		/// uses them, so changing one requires rebuilding those callers; ExceptionTypeNone is 0 and
		/// the rest are 1, 32, 33 and 34. This field caches the delegate for the getExceptionType
		/// callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_getExceptionType;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the handler name in the ExceptionType getter's Register attribute; wraps
		/// n_GetExceptionType once and reuses the result.
		/// </summary>
		static Delegate GetGetExceptionTypeHandler ()
		{
			if (cb_getExceptionType is null)
				cb_getExceptionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetExceptionType);
			return cb_getExceptionType;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static int n_GetExceptionType (IntPtr jnienv, IntPtr native__this)
		{
			// Returns to Java the ExceptionType of the managed peer, which runs a managed override
			// when one exists.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ExceptionType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ResultInfo']/method[@name='getExceptionType' and count(parameter)=0]"
		public virtual unsafe int ExceptionType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
			[global::Android.Runtime.Register ("getExceptionType", "()I", "GetGetExceptionTypeHandler")]
			get {
				// Calls Java getExceptionType and returns its int as is; no check against the
				// ExceptionType constants is made here.
				const string __id = "getExceptionType.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMessage callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_getMessage;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_GetMessage on first request and returns the cached one on
		/// later calls.
		/// </summary>
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage is null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed message is copied into a new Java string whose local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='ResultInfo']/method[@name='getMessage' and count(parameter)=0]"
		public virtual unsafe string Message {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
			[global::Android.Runtime.Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler")]
			get {
				// "getMessage.()Ljava/lang/String;" takes no arguments and returns a
				// java.lang.String.
				const string __id = "getMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and releases the
					// local reference; the ! affects only nullability analysis and does not change
					// the value returned.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for describeContents on ResultInfo, separate from the field of the same
		/// name in RandomData.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Unlike the RandomData version this handler is not obsolete; it builds the delegate for
		/// n_DescribeContents once.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents is null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// Returns to Java the int from the managed DescribeContents of the peer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			// Calls Java describeContents of this object and returns its int unchanged.
			const string __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the readFromParcel callback.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_readFromParcel_Landroid_os_Parcel_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_ReadFromParcel_Landroid_os_Parcel_ on first request and keeps
		/// it.
		/// </summary>
		static Delegate GetReadFromParcel_Landroid_os_Parcel_Handler ()
		{
			if (cb_readFromParcel_Landroid_os_Parcel_ is null)
				cb_readFromParcel_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadFromParcel_Landroid_os_Parcel_);
			return cb_readFromParcel_Landroid_os_Parcel_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static void n_ReadFromParcel_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__in)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java parcel without taking its reference before handing it to the
			// managed ReadFromParcel.
			var @in = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__in, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadFromParcel (@in);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected: only subclasses call it from managed code, while Java reaches a managed
		/// override through n_ReadFromParcel_Landroid_os_Parcel_.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register ("readFromParcel", "(Landroid/os/Parcel;)V", "GetReadFromParcel_Landroid_os_Parcel_Handler")]
		protected virtual unsafe void ReadFromParcel (global::Android.OS.Parcel? @in)
		{
			const string __id = "readFromParcel.(Landroid/os/Parcel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed as a null JNI reference; otherwise the existing
				// wrapper's handle is used, so Java reads from the caller's parcel object.
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the parcel wrapper alive until the Java call has returned.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Delegate cache for writeToParcel on ResultInfo; this version is not obsolete and is
		/// declared virtual, not override.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_WriteToParcel_Landroid_os_Parcel_I once and returns it on
		/// every later call.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native__out, int native_flag)
		{
			// Wraps the parcel without taking its reference and casts the raw flag int to
			// ParcelableWriteFlags before calling the managed WriteToParcel.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Torvaria.Mfc.ResultInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @out = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native__out, JniHandleOwnership.DoNotTransfer)!;
			var flag = (global::Android.OS.ParcelableWriteFlags) native_flag;
			__this.WriteToParcel (@out, flag);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flag)
		{
			// Same Java signature as on RandomData: a Parcel and an int, no result.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the handle of the caller's parcel, or a null reference, and sends the
				// flags as their int value.
				__args [0] = new JniArgumentValue (@out == null ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new JniArgumentValue ((int) flag);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until Java has finished writing into it.
				GC.KeepAlive (@out);
			}
		}

		/// <summary>
		/// Reads the Java static field CREATOR on every access rather than caching a wrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// The local reference from the field read is handed to the returned wrapper
				// through TransferLocalRef.
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java ResultInfo class from this type's own table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives inherited members ResultInfo's table so its Java methods resolve on the right
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Declaring pair for ResultInfo: its Java class and typeof(ResultInfo).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override  global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor for subclasses and for the runtime when a Java ResultInfo
		/// reaches managed code.
		/// </summary>
		protected ResultInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Some of this code is unsafe for trimming.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Some of this code requires dynamic code.")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ResultInfo (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent as a null reference, leaving the Java constructor to deal
				// with it.
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// "(Landroid/os/Parcel;)V" selects the Java constructor taking one Parcel;
				// GetType() lets a managed subclass get the Java class registered for it.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				// Binds the new Java object to this peer before the finish step, which must
				// receive the same signature and argument pointer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable through both construction steps.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Table keyed by the JNI name of ResultInfo, shared by every member and instance of this
		/// class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "We know generated code is safe.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "We know generated code is safe.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/torvaria/mfc/ResultInfo", typeof (ResultInfo));
	}
}
