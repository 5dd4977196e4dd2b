/*
 * Another distinct exception type whose three constructors only forward their arguments to
 * Exception.
 */
using System;
namespace ObsaDex.CloudServices.Api.Apis.Presentation
{
    public class UpdateShareException : Exception
    {
        /// <summary>
        /// With no arguments, Exception supplies its own default message text.
        /// </summary>
        public UpdateShareException()
        {
        }

        public UpdateShareException(string message)
            : base(message)
        {
        }

        public UpdateShareException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
