using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace RemoteScan
{
    /// <summary>
    /// Client for the company's web API: JSON over HTTP. A server that can't be reached, or that
    /// answers with an error status, raises System.Net.WebException.
    /// </summary>
    public class RemoteAPIService
    {
        private readonly Uri _baseUri;

        public RemoteAPIService(string url)
        {
            _baseUri = new Uri(url.TrimEnd('/') + "/");
        }

        /// <summary>
        /// Returns null for an unknown station.
        /// </summary>
        public StationSettings GetStationSettings(int stationID)
        {
            return Get<StationSettings>("stations/" + stationID + "/settings");
        }

        public void UpdateStationSettings(StationSettings stationSettings)
        {
            Send<object>("PUT", "stations/" + stationSettings.stationID + "/settings", stationSettings);
        }

        /// <summary>
        /// Returns an empty list for an unknown station.
        /// </summary>
        public List<string> GetClientList(int stationID)
        {
            return Get<List<string>>("stations/" + stationID + "/clients");
        }

        public string GetNewBatchNo(Batch batch)
        {
            return Send<string>("POST", "batches", batch);
        }

        public int GetBatchCharts(string batchNo, string clientID)
        {
            return Get<int>("batches/" + Uri.EscapeDataString(batchNo) + "/charts?clientID=" + Uri.EscapeDataString(clientID));
        }

        public void UpdateBatchCharts(Batch batch)
        {
            Send<object>("PUT", "batches/" + Uri.EscapeDataString(batch.batchNo) + "/charts", batch);
        }

        /// <summary>
        /// Answers true when the server has stored both images of the chart.
        /// </summary>
        public async Task<bool> PostChartAsync(Chart chart)
        {
            using (WebClient client = NewClient())
            {
                string answer = await client.UploadStringTaskAsync(new Uri(_baseUri, "charts"), "POST", JsonConvert.SerializeObject(chart)).ConfigureAwait(false);
                return JsonConvert.DeserializeObject<bool>(answer);
            }
        }

        private T Get<T>(string route)
        {
            using (WebClient client = NewClient())
            {
                return JsonConvert.DeserializeObject<T>(client.DownloadString(new Uri(_baseUri, route)));
            }
        }

        private T Send<T>(string method, string route, object body)
        {
            using (WebClient client = NewClient())
            {
                return JsonConvert.DeserializeObject<T>(client.UploadString(new Uri(_baseUri, route), method, JsonConvert.SerializeObject(body)));
            }
        }

        private static WebClient NewClient()
        {
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            return client;
        }
    }
}
