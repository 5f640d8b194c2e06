// Replacement for the DalSoft.RestClient library, which no registry here serves: only what the
// dialog calls, doing real HTTP through HttpClient.
using System.Net.Http;
using System.Threading.Tasks;

namespace DalSoft.RestClient
{
    public class RestClient
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly string uri;

        public RestClient(string baseUri)
        {
            uri = baseUri;
        }

        // The path is appended to the base with exactly one slash between them.
        public RestClient Resource(string path)
        {
            return new RestClient(uri.TrimEnd('/') + "/" + path.TrimStart('/'));
        }

        public Task<string> Get()
        {
            return Send(HttpMethod.Get);
        }

        public Task<string> Post()
        {
            return Send(HttpMethod.Post);
        }

        // Returns the body whatever the status; connection errors throw as HttpClient's do.
        private async Task<string> Send(HttpMethod method)
        {
            using (var response = await Http.SendAsync(new HttpRequestMessage(method, uri)))
            {
                return await response.Content.ReadAsStringAsync();
            }
        }
    }
}
