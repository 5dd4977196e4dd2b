/*
 * For each URL given on the command line, asks whether its thumbnail is ready and prints the URL
 * followed by "ready" or "not ready".
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ObsaDex.CloudServices.Api.Apis.Upload;

namespace ObsaDex.CloudServices.Api.Apis.Example
{
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            // One client serves every check and is disposed after the loop; with no arguments
            // nothing is printed.
            using (var httpClient = new HttpClient())
            {
                foreach (var url in args)
                {
                    var ready = await new Thumbnail(url).IsReadyAsync(httpClient);
                    Console.WriteLine($"{url}: {(ready ? "ready" : "not ready")}");
                }
            }
        }
    }
}
