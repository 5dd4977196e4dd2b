/*
 * Describes a thumbnail at a fixed URL, with its file details and dimensions, and checks whether
 * it is ready by sending a HEAD request to that URL.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Rest;
using ObsaDex.CloudServices.OAuthAccessTokenProvider;

namespace ObsaDex.CloudServices.Api.Apis.Upload
{
    public class Thumbnail : IThumbnail
    {
        public string FileId { get; set; }
        public string FileName { get; set; }
        public string Folder { get; set; }
        public string Url { get; }

        public double TimeOffsetInSeconds { get; set; }
        public int Height { get; set; }
        public int Width { get; set; }
        public int MinDimension { get; set; }
        public Thumbnail(string url)
        {
            Url = url;
        }

        /// <summary>
        /// Returns true only for a 200 OK status, so any other status, such as 404, means not
        /// ready. A null or malformed Url throws from the Uri constructor.
        /// </summary>
        public async Task<bool> IsReadyAsync(HttpClient httpClient)
        {
            try
            {
                using (var result = await httpClient.ExecuteRequestAsync(new Uri(Url), HttpMethod.Head).ConfigureAwait(false))
                {
                    return result.Response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (HttpOperationException)
            {
                // Only HttpOperationException is turned into false, and other exceptions propagate
                // to the caller.
                return false;
            }
        }
    }
}
