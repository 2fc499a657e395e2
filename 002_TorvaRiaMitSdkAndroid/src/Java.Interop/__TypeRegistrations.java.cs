using System;
using Android.Runtime;

namespace Java.Interop {

	/// <summary>
	/// This class is used when the static Java.Interop.TypeManager is not the default
	/// implementation, and outside types need to be registered with that TypeManager.
	/// </summary>
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// Both arrays are empty, so this call registers no packages or converters.
			global::Java.Interop.TypeManager.RegisterPackages(
				new string[] {
				},
				new global::System.Converter<string, global::System.Type>[] {
				}
			);
		}

		/// <summary>
		/// The type name is only known at run time, so trimming cannot see which type is needed.
		/// The warning is suppressed rather than resolved.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2057")]
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var managedType = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			
			if (managedType == null)
				return null;
			
			// The result is null when no mapping exists, and also when the mapped name does not
			// resolve to a loaded type.
			return global::System.Type.GetType (managedType);
		}

	}
}
