namespace Nordalix.Maps.Shared
{
	using System.Runtime.Serialization;

	[DataContract]
	public class LookupResult
	{
		/// <summary>
		/// Gets a value indicating whether if this is a good hit, and comparable to the old 'IsHit'.
		/// </summary>
		[DataMember]
		public bool IsGoodHit
		{
			// Throws if Coordinate is null. Good only for a full match with Accuracy 8 or higher;
			// 7 fails.
			get { return (!IsPartialMatch && !(Coordinate.Accuracy < 8)); }
			private set { }
		}

		[DataMember]
		public string Address { get; set; }
		[DataMember]
		public Coordinate Coordinate { get; set; }
		[DataMember]
		public bool IsPartialMatch { get; set; }
	}
}
