/*
 * Describes a thumbnail by file, folder, time offset and size settings, with a read-only Url and
 * an asynchronous readiness check that uses the caller's HttpClient.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace ObsaDex.CloudServices.Api.Apis.Upload
{
    public interface IThumbnail
    {
        string FileId { get; set; }
        string FileName { get; set; }
        string Folder { get; set; }
        string Url { get; }

        double TimeOffsetInSeconds { get; set; }
        int Height { get; set; }
        int Width { get; set; }
        int MinDimension { get; set; }

        Task<bool> IsReadyAsync(HttpClient httpClient);
    }
}
