// Replacement for the OAuthAccessTokenProvider library, which cannot be had here: it only sends the
// request through the given HttpClient, with no access token.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Rest;

namespace ObsaDex.CloudServices.OAuthAccessTokenProvider
{
    public static class HttpClientExtensions
    {
        /// <summary>
        /// Sends a request of the given method to uri; a status outside 2xx throws HttpOperationException.
        /// </summary>
        public static async Task<HttpOperationResponse> ExecuteRequestAsync(this HttpClient httpClient, Uri uri, HttpMethod method)
        {
            var request = new HttpRequestMessage(method, uri);
            var response = await httpClient.SendAsync(request).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                response.Dispose();
                throw new HttpOperationException($"{method} {uri} returned {(int)response.StatusCode} {response.StatusCode}");
            }
            return new HttpOperationResponse { Request = request, Response = response };
        }
    }
}
