/*
 * WCF contract exposing three GET routes: ping, an authorization check for a client id, and an
 * address lookup yielding LookupResult entries.
 */
namespace Nordalix.Maps.Shared
{
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.ServiceModel.Web;

	[ServiceContract]
	public interface ILookupService
	{
		[OperationContract]
		[WebInvoke(UriTemplate = "/ping", Method = "GET")]
		string Ping();

		[OperationContract]
		[WebInvoke(UriTemplate = "/authorized/{clientId}", Method = "GET")]
		bool Authorize(string clientId);

		/// <summary>
		/// The secret and the address arrive as URL path segments.
		/// </summary>
		[OperationContract]
		[WebInvoke(UriTemplate = "/coordinate/lookup/{secret}/{address}", Method = "GET")]
		IEnumerable<LookupResult> Lookup(string secret, string address);
	}
}
