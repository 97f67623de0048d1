using System;
using Android.Runtime;

namespace VN.Momo.Momo_partner
{
	// Metadata.xml XPath class reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']"
	[global::Android.Runtime.Register ("vn/momo/momo_partner/MoMoParameterNamePayment", DoNotGenerateAcw=true)]
	public abstract class MoMoParameterNamePayment : global::Java.Lang.Object
	{


		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='AMOUNT']"
		[Register ("AMOUNT")]
		public const string Amount = "amount";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='DESCRIPTION']"
		[Register ("DESCRIPTION")]
		public const string Description = "description";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='EXTRA']"
		[Register ("EXTRA")]
		public const string Extra = "extra";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='EXTRA_DATA']"
		[Register ("EXTRA_DATA")]
		public const string ExtraData = "extraData";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='FEE']"
		[Register ("FEE")]
		public const string Fee = "fee";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='LANGUAGE']"
		[Register ("LANGUAGE")]
		public const string Language = "language";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='MERCHANT_BILL_ID']"
		[Register ("MERCHANT_BILL_ID")]
		public const string MerchantBillId = "billId";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='MERCHANT_CODE']"
		[Register ("MERCHANT_CODE")]
		public const string MerchantCode = "merchantcode";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='MERCHANT_NAME']"
		[Register ("MERCHANT_NAME")]
		public const string MerchantName = "merchantname";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='MERCHANT_NAME_LABEL']"
		[Register ("MERCHANT_NAME_LABEL")]
		public const string MerchantNameLabel = "merchantnamelabel";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='PARTNER_CODE']"
		[Register ("PARTNER_CODE")]
		public const string PartnerCode = "partnerCode";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='REQUEST_ID']"
		[Register ("REQUEST_ID")]
		public const string RequestId = "requestId";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='REQUEST_TYPE']"
		[Register ("REQUEST_TYPE")]
		public const string RequestType = "requestType";

		// Metadata.xml XPath field reference: path="/api/package[@name='vn.momo.momo_partner']/class[@name='MoMoParameterNamePayment']/field[@name='SUBMIT_URL_WEB']"
		[Register ("SUBMIT_URL_WEB")]
		public const string SubmitUrlWeb = "SUBMIT_URL_WEB";

		/// <summary>
		/// Internal constructor: the type only holds request field names and is not meant to be
		/// created by callers.
		/// </summary>
		internal MoMoParameterNamePayment ()
		{
		}

	}

	/// <summary>
	/// Alias of MoMoParameterNamePayment for the same Java class, kept so older code still builds.
	/// </summary>
	[global::Android.Runtime.Register ("vn/momo/momo_partner/MoMoParameterNamePayment", DoNotGenerateAcw=true)]
	[Obsolete ("Use the 'MoMoParameterNamePayment' type. This type will be removed in a future release.")]
	public abstract class MoMoParameterNamePaymentConsts : MoMoParameterNamePayment {

		/// <summary>
		/// Private constructor blocks any instance or further subclass of this alias.
		/// </summary>
		private MoMoParameterNamePaymentConsts ()
		{
		}

	}
}
