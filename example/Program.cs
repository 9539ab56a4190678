/*
 * Hosts itself as an ILookupService over HTTP on localhost port 8732, then calls that same service
 * through a WebChannelFactory client. It sends a ping, an authorize check and one lookup per
 * command-line argument, and prints each result.
 */
namespace Nordalix.Maps.Example
{
	using System;
	using System.Collections.Generic;
	using System.ServiceModel;
	using System.ServiceModel.Web;
	using Nordalix.Maps.Shared;

	public class Program : ILookupService
	{
		const string Known = "Karl Johans gate 1, Oslo";

		public string Ping() { return "pong"; }

		public bool Authorize(string clientId) { return clientId == "example"; }

		public IEnumerable<LookupResult> Lookup(string secret, string address)
		{
			// This is a substring test, so any fragment of the known address, an empty one
			// included, returns the single result. Only an exact match leaves IsPartialMatch
			// false.
			if (Known.Contains(address))
			{
				yield return new LookupResult { Address = Known, Coordinate = new Coordinate(59.9115, 10.7505, 9), IsPartialMatch = address != Known };
			}
		}

		static void Main(string[] args)
		{
			var uri = new Uri("http://localhost:8732/");
			using (var host = new WebServiceHost(typeof(Program), uri))
			{
				host.Open();
				// The client calls the host opened just above, so the channel is only usable after
				// Open.
				var client = new WebChannelFactory<ILookupService>(new WebHttpBinding(), uri).CreateChannel();
				Console.WriteLine(client.Ping());
				Console.WriteLine(client.Authorize("example"));
				foreach (var address in args)
				{
					foreach (var result in client.Lookup("secret", address))
					{
						Console.WriteLine("{0}: {1} {2} {3}", result.Address, result.Coordinate.Lat, result.Coordinate.Lng, result.IsGoodHit);
					}
				}
			}
		}
	}
}
