/*
 * Declares two exception types that add nothing to Exception, so callers can tell the two failures
 * apart only by catching each type separately.
 */
using System;

namespace ObsaDex.CloudServices.Api.Apis.Presentation
{
	public class CreateShareException : Exception
	{
		public CreateShareException()
		{ }

		public CreateShareException(string message) : base(message)
		{ }

		/// <summary>
		/// The inner exception is kept as InnerException so the underlying cause survives being
		/// wrapped.
		/// </summary>
		public CreateShareException(string message, Exception inner) : base(message, inner)
		{ }
	}

	public class DeleteShareException : Exception
	{
		public DeleteShareException()
		{ }

		public DeleteShareException(string message) : base(message)
		{ }

		public DeleteShareException(string message, Exception inner) : base(message, inner)
		{ }
	}
}
