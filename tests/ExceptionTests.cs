/*
 * Checks that the share, project and WebAssembly exception types built from a message and a cause
 * keep both, and that a ProjectNotFoundException is not caught as a WebAssemblyException.
 */
using System;
using ObsaDex.CloudServices.Api.Apis.Presentation;
using ObsaDex.CloudServices.Api.Apis.Presentation.Model;
using ObsaDex.CloudServices.Api.Apis.WebAssembly;
using Xunit;

namespace ObsaDex.CloudServices.Api.Apis.Tests
{
    public class ExceptionTests
    {
        [Fact]
        public void KeepMessageAndCause()
        {
            var inner = new InvalidOperationException("cause");
            // Each factory takes the same message and cause, so one loop can test every type
            // alike, and the catch sees each concrete exception through its Exception base.
            var failures = new Func<string, Exception, Exception>[]
            {
                (message, cause) => new CreateShareException(message, cause),
                (message, cause) => new DeleteShareException(message, cause),
                (message, cause) => new UpdateShareException(message, cause),
                (message, cause) => new GetShareException(message, cause),
                (message, cause) => new ProjectNotFoundException(message, cause),
                (message, cause) => new WebAssemblyException(message, cause),
            };
            foreach (var failure in failures)
            {
                try
                {
                    throw failure("failed", inner);
                }
                catch (Exception caught)
                {
                    Assert.Equal("failed", caught.Message);
                    // Same requires the very instance passed in, not an equal exception.
                    Assert.Same(inner, caught.InnerException);
                }
            }

            // The empty catch must not swallow the thrown exception; Assert.Throws passes only if
            // it escapes, so ProjectNotFoundException must not derive from WebAssemblyException.
            Assert.Throws<ProjectNotFoundException>(() =>
            {
                try
                {
                    throw new ProjectNotFoundException("missing");
                }
                catch (WebAssemblyException)
                {
                }
            });
        }
    }
}
