/*
 * Declares managed peers for Java result-info classes: four subclasses of FelicaResultInfoType,
 * plus a FelicaResultInfoType in the Mfi namespace that extends FelicaResultInfo and is
 * Parcelable. Each class has only the protected handle constructor, so instances come solely from
 * the runtime wrapping Java objects. The runtime picks each peer type from the Java class name in
 * its Register attribute.
 */
using System;
using Android.Runtime;

namespace Com.Torvaria.Mfc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoInt']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/FelicaResultInfoInt", DoNotGenerateAcw=true)]
	public class FelicaResultInfoInt : global::Com.Torvaria.Mfc.FelicaResultInfoType {
		/// <summary>
		/// Takes an existing JNI reference; transfer decides whether this peer owns the reference
		/// and later releases it.
		/// </summary>
		protected FelicaResultInfoInt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoByteArray']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/FelicaResultInfoByteArray", DoNotGenerateAcw=true)]
	public class FelicaResultInfoByteArray : global::Com.Torvaria.Mfc.FelicaResultInfoType {
		/// <summary>
		/// DoNotGenerateAcw marks this as a view onto an existing Java class, so no Java wrapper
		/// class is emitted for it.
		/// </summary>
		protected FelicaResultInfoByteArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoIntArray']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/FelicaResultInfoIntArray", DoNotGenerateAcw=true)]
	public class FelicaResultInfoIntArray : global::Com.Torvaria.Mfc.FelicaResultInfoType {
		protected FelicaResultInfoIntArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc']/class[@name='FelicaResultInfoDataArray']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/FelicaResultInfoDataArray", DoNotGenerateAcw=true)]
	public class FelicaResultInfoDataArray : global::Com.Torvaria.Mfc.FelicaResultInfoType {
		protected FelicaResultInfoDataArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Com.Torvaria.Mfc.Mfi {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.torvaria.mfc.mfi']/class[@name='FelicaResultInfoType']"
	[global::Android.Runtime.Register ("com/torvaria/mfc/mfi/FelicaResultInfoType", DoNotGenerateAcw=true)]
	public class FelicaResultInfoType : global::Com.Torvaria.Mfc.FelicaResultInfo, global::Android.OS.IParcelable {
		/// <summary>
		/// Like the subclasses above, it exposes no members of its own here and only wraps Java
		/// objects handed over by the runtime.
		/// </summary>
		protected FelicaResultInfoType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
