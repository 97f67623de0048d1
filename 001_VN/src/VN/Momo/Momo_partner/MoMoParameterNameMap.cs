/*
 * Exposes the Java class's string constants as C# const fields, so callers read the parameter key
 * names at compile time without a JNI lookup. MoMoParameterNameMapConsts is an obsolete alias
 * registered to the same Java class that only inherits these constants.
 */
using System;
using Android.Runtime;

namespace VN.Momo.Momo_partner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNameMap']"
	[global::Android.Runtime.Register ("vn/momo/momo_partner/MoMoParameterNameMap", DoNotGenerateAcw=true)]
	public abstract class MoMoParameterNameMap : global::Java.Lang.Object
	{


		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNameMap']/field[@name='CLIENT_ID']"
		[Register ("CLIENT_ID")]
		public const string ClientId = "clientid";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNameMap']/field[@name='EXTRA']"
		[Register ("EXTRA")]
		public const string Extra = "extra";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNameMap']/field[@name='PARTNER_CODE']"
		[Register ("PARTNER_CODE")]
		public const string PartnerCode = "partnercode";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNameMap']/field[@name='USER_NAME']"
		[Register ("USER_NAME")]
		public const string UserName = "username";

		/// <summary>
		/// An internal constructor means the abstract class can be derived only inside this
		/// assembly.
		/// </summary>
		internal MoMoParameterNameMap ()
		{
		}

	}

	[global::Android.Runtime.Register ("vn/momo/momo_partner/MoMoParameterNameMap", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'MoMoParameterNameMap' type. This type will be removed in a future release.")]
	public abstract class MoMoParameterNameMapConsts : MoMoParameterNameMap {

		/// <summary>
		/// With a private constructor nothing outside this class can derive from the alias.
		/// </summary>
		private MoMoParameterNameMapConsts ()
		{
		}

	}
}
