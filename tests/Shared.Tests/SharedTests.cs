/*
 * Tests the shared Coordinate, LookupResult and exception types. The class also implements
 * ILookupService so the HTTP test can host it directly. Its Lookup stub echoes the secret and the
 * address, which lets the test check how URI template segments reach the parameters.
 */
namespace Nordalix.Maps.Shared.Tests
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Net;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.ServiceModel.Web;
	using Xunit;

	public class SharedTests : ILookupService
	{
		public string Ping() { return "pong"; }

		public bool Authorize(string clientId) { return clientId == "c1"; }

		public IEnumerable<LookupResult> Lookup(string secret, string address)
		{
			return new[] { new LookupResult { Address = secret + ":" + address, Coordinate = new Coordinate(59.5, 10.25, 9) } };
		}

		[Fact]
		public void CoordinateHasValueOnlyWithBothParts()
		{
			Assert.False(new Coordinate().HasValue);
			Assert.False(new Coordinate(1, double.NaN, 0).HasValue);
			Assert.True(new Coordinate(1, 2, 0).HasValue);
		}

		/// <summary>
		/// A partial match fails even at accuracy 9. A full match fails at 7 and passes at 8.
		/// </summary>
		[Theory]
		[InlineData(true, 9, false)]
		[InlineData(false, 7, false)]
		[InlineData(false, 8, true)]
		public void IsGoodHitNeedsFullMatchAndAccuracy8(bool partial, short accuracy, bool good)
		{
			var result = new LookupResult { IsPartialMatch = partial, Coordinate = new Coordinate(1, 2, accuracy) };
			Assert.Equal(good, result.IsGoodHit);
		}

		[Fact]
		public void ExceptionsKeepTypeAndMessageWhenSerialized()
		{
			foreach (Exception e in new Exception[] { new QueryOverLimitException("over"), new RequestDeniedException("denied") })
			{
				var stream = new MemoryStream();
				new BinaryFormatter().Serialize(stream, e);
				// Rewind the stream so deserialization reads from the start of the bytes just
				// written.
				stream.Position = 0;
				var copy = (Exception)new BinaryFormatter().Deserialize(stream);
				Assert.IsType(e.GetType(), copy);
				Assert.Equal(e.Message, copy.Message);
			}
		}

		[Fact]
		public void ServiceAnswersItsUriTemplatesOverHttp()
		{
			var uri = new Uri("http://localhost:8733/");
			using (var host = new WebServiceHost(GetType(), uri))
			{
				host.Open();
				var web = new WebClient();
				// Responses come back as XML, so the checks look for serialized element text
				// instead of parsing it.
				Assert.Contains(">pong</string>", web.DownloadString(uri + "ping"));
				Assert.Contains(">true</boolean>", web.DownloadString(uri + "authorized/c1"));
				// The path segments fill Lookup's secret and address, and %20 is decoded, giving
				// "s3:Main St". IsGoodHit is true because the stub leaves IsPartialMatch false and
				// sets accuracy 9.
				var xml = web.DownloadString(uri + "coordinate/lookup/s3/Main%20St");
				foreach (var part in new[] { "<Address>s3:Main St</Address>", "<Accuracy>9</Accuracy>", "<Lat>59.5</Lat>", "<Lng>10.25</Lng>", "<IsGoodHit>true</IsGoodHit>" })
				{
					Assert.Contains(part, xml);
				}
			}
		}
	}
}
