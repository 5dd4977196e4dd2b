/*
 * A distinct exception type that adds no state, so callers can catch it apart from other
 * exceptions.
 */
using System;
namespace ObsaDex.CloudServices.Api.Apis.Presentation.Model
{
    public class GetShareException : Exception
    {
        public GetShareException()
        {
        }

        public GetShareException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException, so its details survive the wrap.
        /// </summary>
        public GetShareException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
