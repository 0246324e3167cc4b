/*
 * Declares an empty fault type that carries no state or behaviour.
 */
namespace MELSALIO.Geospatial.UserAgent.Sdk.Faults
{
	public class LoginCancelledFault
	{
		public LoginCancelledFault()
		{
		}
	}
}
