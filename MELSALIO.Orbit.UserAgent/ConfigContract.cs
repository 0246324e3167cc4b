/*
 * Maps the tenancy service address read from an XML config file.
 */
using System.Runtime.Serialization;

namespace MELSALIO.Orbit.UserAgent
{
	/// <summary>
	/// The XML root element must be named TenancyServiceConfig.
	/// </summary>
	[DataContract(Name = "TenancyServiceConfig")]
	public class ConfigContract
	{
		[DataMember]
		public string TenancyServiceUrl;
	}
}
