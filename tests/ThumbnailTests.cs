/*
 * Tests Thumbnail.IsReadyAsync against a fake handler that records the request and answers with a
 * fixed status, checking that only 200 OK counts as ready and that a HEAD request goes to the
 * thumbnail's Url.
 */
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ObsaDex.CloudServices.Api.Apis.Upload;
using Xunit;

namespace ObsaDex.CloudServices.Api.Apis.Tests
{
    public class ThumbnailTests
    {
        /// <summary>
        /// Answers every request with the status given at construction, without any network, and
        /// keeps the last request so the test can inspect its method and URI.
        /// </summary>
        private class StatusHandler : HttpMessageHandler
        {
            private readonly HttpStatusCode status;

            public HttpRequestMessage Request { get; private set; }

            public StatusHandler(HttpStatusCode status)
            {
                this.status = status;
            }

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                Request = request;
                return Task.FromResult(new HttpResponseMessage(status));
            }
        }

        /// <summary>
        /// NoContent is a 2xx success yet expected false, so readiness rests on exactly OK, not on
        /// any success status.
        /// </summary>
        [Theory]
        [InlineData(HttpStatusCode.OK, true)]
        [InlineData(HttpStatusCode.NoContent, false)]
        [InlineData(HttpStatusCode.NotFound, false)]
        public async Task IsReadyOnlyOnOk(HttpStatusCode status, bool ready)
        {
            var handler = new StatusHandler(status);
            var thumbnail = new Thumbnail("http://thumbnails.test/a.png");

            Assert.Equal(ready, await thumbnail.IsReadyAsync(new HttpClient(handler)));
            Assert.Equal(HttpMethod.Head, handler.Request.Method);
            Assert.Equal(thumbnail.Url, handler.Request.RequestUri.ToString());
        }
    }
}
