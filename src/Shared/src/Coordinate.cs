namespace Nordalix.Maps.Shared
{
	using System.Runtime.Serialization;

	/// <summary>
	/// Represents a coordinate as Longitude and Latitude
	/// </summary>
	[DataContract]
	public class Coordinate
	{
		/// <summary>
		/// Starts with NaN in both parts so HasValue is false until real values are set; zero would
		/// be a valid point on the map.
		/// </summary>
		public Coordinate()
		{
			Lat = double.NaN;
			Lng = double.NaN;
			Accuracy = 0;
		}

		public Coordinate(double lat, double lng, short accuracy)
		{
			Lat = lat;
			Lng = lng;
			Accuracy = accuracy;
		}

		public bool HasValue
		{
			// Both parts must be set; one NaN part still counts as empty.
			get { return (!double.IsNaN(Lat) && !double.IsNaN(Lng)); }
		}

		/// <summary>
		/// Gets or sets the latitude part of the coordinate.
		/// </summary>
		[DataMember]
		public double Lat { get; set; }

		/// <summary>
		/// Gets or sets the longitude part of the coordinate.
		/// </summary>
		[DataMember]
		public double Lng { get; set; }

		/// <summary>
		/// Gets or sets the level of accuracy for the result
		/// </summary>
		[DataMember]
		public short Accuracy { get; set; }
	}
}
