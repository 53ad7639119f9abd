// Stand-in for the company's web API, which can't be had here. It is not that server: a small HTTP
// server on 127.0.0.1 that keeps stations (seeded from stations.json), batches and posted charts in
// its own state and answers RemoteAPIService's routes from it.
// Usage: ApiServer.exe [port=8765] [stations file=stations.json beside it] [chart folder=charts]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;

namespace RemoteScan.ApiServer
{
    public class Station
    {
        public StationSettings settings { get; set; }
        public List<string> clients { get; set; }
    }

    public class ApiServer
    {
        public const int DefaultPort = 8765;
        private readonly object _state = new object();
        private readonly HttpListener _listener = new HttpListener();

        public ApiServer(int port, string stationsFile, string chartFolder)
        {
            Url = "http://127.0.0.1:" + port + "/";
            ChartFolder = chartFolder;
            Stations = JsonConvert.DeserializeObject<List<Station>>(File.ReadAllText(stationsFile)).ToDictionary(s => s.settings.stationID);
            Batches = new Dictionary<string, Batch>();
            _listener.Prefixes.Add(Url);
        }

        public string Url { get; }
        public string ChartFolder { get; }
        public Dictionary<int, Station> Stations { get; }
        public Dictionary<string, Batch> Batches { get; }

        public static void Main(string[] args)
        {
            string here = AppDomain.CurrentDomain.BaseDirectory;
            ApiServer server = new ApiServer(args.Length > 0 ? int.Parse(args[0]) : DefaultPort,
                args.Length > 1 ? args[1] : Path.Combine(here, "stations.json"),
                args.Length > 2 ? args[2] : Path.Combine(here, "charts"));
            server.Start();
            Console.WriteLine("API stand-in listening on " + server.Url + ", charts in " + server.ChartFolder);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            Directory.CreateDirectory(ChartFolder);
            _listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Listen()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            int status = 200;
            object answer;
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string[] route = context.Request.Url.AbsolutePath.Trim('/').Split('/');
                lock (_state)
                {
                    answer = Route(context.Request.HttpMethod, route, context.Request.QueryString["clientID"], body);
                }
            }
            catch (KeyNotFoundException e)
            {
                status = 404;
                answer = e.Message;
            }
            catch (Exception e)
            {
                status = 400;
                answer = e.Message;
            }
            byte[] reply = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(reply, 0, reply.Length);
            context.Response.Close();
        }

        private object Route(string method, string[] route, string clientID, string body)
        {
            string call = method + " " + route[0] + (route.Length > 2 ? "/" + route[2] : "");
            Station station;
            switch (call)
            {
                case "GET stations/settings":
                    return Stations.TryGetValue(int.Parse(route[1]), out station) ? station.settings : null;
                case "GET stations/clients":
                    return Stations.TryGetValue(int.Parse(route[1]), out station) ? station.clients : new List<string>();
                case "PUT stations/settings":
                    // Only the upload settings and the default scanner change; the registration stays.
                    StationSettings sent = JsonConvert.DeserializeObject<StationSettings>(body);
                    StationSettings kept = FindStation(int.Parse(route[1])).settings;
                    kept.ftpSite = sent.ftpSite;
                    kept.ftpUserName = sent.ftpUserName;
                    kept.ftpPassword = sent.ftpPassword;
                    kept.ftpRetries = sent.ftpRetries;
                    kept.ftpRetryTime = sent.ftpRetryTime;
                    kept.defaultScanner = sent.defaultScanner;
                    return true;
                case "POST batches":
                    // Station (6 digits), production year (4) and month (2), then the station's
                    // running count for that month (4): 16 digits.
                    Batch batch = JsonConvert.DeserializeObject<Batch>(body);
                    string prefix = string.Format("{0:000000}{1:0000}{2:00}", batch.stationID, batch.prodYear, batch.prodMonth);
                    batch.batchNo = prefix + string.Format("{0:0000}", Batches.Keys.Count(k => k.StartsWith(prefix)) + 1);
                    Batches.Add(batch.batchNo, batch);
                    return batch.batchNo;
                case "GET batches/charts":
                    return FindBatch(route[1], clientID).chartsScanned;
                case "PUT batches/charts":
                    Batch counted = JsonConvert.DeserializeObject<Batch>(body);
                    FindBatch(route[1], counted.clientID).chartsScanned = counted.chartsScanned;
                    return true;
                case "POST charts":
                    Chart chart = JsonConvert.DeserializeObject<Chart>(body);
                    byte[] front = Convert.FromBase64String(chart.frontImage);
                    byte[] back = Convert.FromBase64String(chart.backImage);
                    string name = Path.Combine(ChartFolder, Path.GetFileName(chart.chartNumber));
                    File.WriteAllBytes(name + ".jpg", front);
                    File.WriteAllBytes(name + ".jbac", back);
                    return true;
                default:
                    throw new KeyNotFoundException("No route " + method + " /" + string.Join("/", route));
            }
        }

        private Station FindStation(int stationID)
        {
            Station station;
            if (!Stations.TryGetValue(stationID, out station))
            {
                throw new KeyNotFoundException("Unknown station " + stationID);
            }
            return station;
        }

        private Batch FindBatch(string batchNo, string clientID)
        {
            Batch batch;
            if (!Batches.TryGetValue(batchNo, out batch) || batch.clientID != clientID)
            {
                throw new KeyNotFoundException("Unknown batch " + batchNo + " for client " + clientID);
            }
            return batch;
        }
    }
}
