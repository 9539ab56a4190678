/*
 * Declares two serializable exception types, QueryOverLimitException and RequestDeniedException,
 * each with the usual four constructors; neither adds members, so callers can tell the failures
 * apart only by type.
 */
namespace Nordalix.Maps.Shared
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	public class QueryOverLimitException : Exception
	{
		public QueryOverLimitException()
		{ }

		public QueryOverLimitException(string message) : base(message)
		{ }

		public QueryOverLimitException(string message, Exception innerException) : base(message, innerException)
		{ }

		/// <summary>
		/// Rebuilds the exception from serialized data, working with the Serializable attribute
		/// above.
		/// </summary>
		protected QueryOverLimitException(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
	}

	[Serializable]
	public class RequestDeniedException : Exception
	{
		public RequestDeniedException()
		{ }

		public RequestDeniedException(string message) : base(message)
		{ }

		public RequestDeniedException(string message, Exception innerException) : base(message, innerException)
		{ }

		protected RequestDeniedException(SerializationInfo info, StreamingContext context) : base(info, context)
		{ }
	}
}
