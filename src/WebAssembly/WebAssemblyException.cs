using System;

namespace ObsaDex.CloudServices.Api.Apis.WebAssembly
{
	/// <summary>
	/// The web assembly could not be found in the datastore
	/// </summary>
	public class ProjectNotFoundException : Exception
	{
		/// <summary>
		/// Derives from Exception, not WebAssemblyException, so a handler for WebAssemblyException
		/// does not catch a missing project.
		/// </summary>
		public ProjectNotFoundException()
		{

		}

		public ProjectNotFoundException(string message) : base(message)
		{

		}

		public ProjectNotFoundException(string message, Exception inner) : base(message, inner)
		{

		}
	}

	/// <summary>
	/// A general exception that is thrown from the web assembly service
	/// </summary>
	public class WebAssemblyException : Exception
	{
		public WebAssemblyException()
		{

		}

		public WebAssemblyException(string message) : base(message)
		{

		}

		/// <summary>
		/// Keeps the underlying failure as InnerException.
		/// </summary>
		public WebAssemblyException(string message, Exception inner) : base(message, inner)
		{

		}
	}
}
