/*
 * HTTP helpers that return response bodies as strings. PostAsync sends data as UTF-8 JSON to the
 * client's BaseAddress, and GetAsync fetches a URL with a new client on each call.
 */
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;

namespace DataLayer
{
    public static class PostGetData
    {
        public static async Task<string> PostAsync(HttpClient client, object data)
        {
            var json = new StringContent(JsonSerializer.Serialize(data), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await client.PostAsync(client.BaseAddress, json);
            // The body is read whatever the status code, so server error text reaches the caller.
            return await response.Content.ReadAsStringAsync();
        }

        public static async Task<string> GetAsync(string url)
        {
            using (HttpClient client = new HttpClient())
            {
                return await client.GetStringAsync(url);
            }
        }
    }
}
