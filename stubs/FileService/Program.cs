// Stand-in for the vendor's FileService web service and its news feed (utils/feed.php).
// It serves IFileWebservice (SOAP 1.1) at /FileService.svc and the RSS feed at /utils/feed.php,
// working from its data folder (families, devices, documents, news), the FTP folder (MD5s of the
// documents and of the software update file UPDATE/MYGClientUpdate.txt) and a state folder it
// writes (device records, activations, manager keys).
using System.Globalization;
using System.Security.Cryptography;
using System.Text.Json;
using System.Xml.Linq;
using SoapCore;

namespace FileService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.WebHost.UseUrls("http://127.0.0.1:5080");
            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<Store>();
            builder.Services.AddSingleton<IFileWebservice, FileWebservice>();

            var app = builder.Build();
            // No keep-alive: Mono 6.8 may abort at exit while an idle pooled connection is still open.
            app.Use((ctx, next) => { ctx.Response.Headers.Connection = "close"; return next(); });
            ((IApplicationBuilder)app).UseSoapEndpoint<IFileWebservice>(opt =>
            {
                opt.Path = "/FileService.svc";
                opt.EncoderOptions = new[] { new SoapEncoderOptions() };
                opt.SoapSerializer = SoapSerializer.XmlSerializer;
            });
            app.MapGet("/utils/feed.php", (HttpContext ctx, Store store) =>
                Results.Text(store.Feed(ctx.Request.Query["lang"], ctx.Request.Query["codice"]), "application/rss+xml; charset=utf-8"));
            app.Run();
        }
    }

    /// <summary>Device record kept per serial number.</summary>
    public class Device
    {
        public string Serial { get; set; }
        public string Manager { get; set; }
        public string Family { get; set; }
        public int Status { get; set; }
        public bool AblNec { get; set; }
        public string ProtoIdent { get; set; }
        public string Proto { get; set; }
        public int NumMod { get; set; }
        public string Version { get; set; }
        public DateTime? ChangeRequested { get; set; }
    }

    public class Doc
    {
        public string Type { get; set; }
        public string Name { get; set; }
        public string Language { get; set; }
        public string AliasName { get; set; }
        public string FtpName { get; set; }
        public string Version { get; set; }
        public DateTime? Date { get; set; }
    }

    public class News
    {
        public string Id { get; set; }
        public string Lang { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTimeOffset PubDate { get; set; }
        public List<string> Photos { get; set; } = new();
        public List<string> Products { get; set; } = new();
        public List<string> Codici { get; set; } = new();
    }

    public class Settings
    {
        public int ChangeApprovalSeconds { get; set; } = 60;
    }

    /// <summary>Data folder (read only), FTP folder and state folder (written).</summary>
    public class Store
    {
        static readonly JsonSerializerOptions Json = new() { PropertyNameCaseInsensitive = true, WriteIndented = true };
        readonly string m_data, m_ftp, m_state;
        readonly object m_lock = new();
        public readonly Settings Settings;

        public Store()
        {
            m_data = Path.GetFullPath("data");
            m_ftp = Path.GetFullPath(Path.Combine("..", "ftp"));
            m_state = Path.GetFullPath(Environment.GetEnvironmentVariable("FILESERVICE_STATE") ?? "state");
            Directory.CreateDirectory(Path.Combine(m_state, "keys"));
            Settings = ReadData<Settings>("settings.json");
        }

        public T ReadData<T>(string name) => JsonSerializer.Deserialize<T>(File.ReadAllText(Path.Combine(m_data, name)), Json);

        /// <summary>Runs f on the device records (state/devices.json, first seeded from data/devices.json) and saves them.</summary>
        public T WithDevices<T>(Func<Dictionary<string, Device>, T> f)
        {
            lock (m_lock)
            {
                string file = Path.Combine(m_state, "devices.json");
                var list = File.Exists(file) ? JsonSerializer.Deserialize<List<Device>>(File.ReadAllText(file), Json) : ReadData<List<Device>>("devices.json");
                var devices = list.ToDictionary(d => d.Serial);
                T ret = f(devices);
                File.WriteAllText(file, JsonSerializer.Serialize(devices.Values.ToList(), Json));
                return ret;
            }
        }

        /// <summary>Adds serial+manager to state/activations.txt; true when it was not there.</summary>
        public bool AddActivation(string serial, string manager)
        {
            lock (m_lock)
            {
                string file = Path.Combine(m_state, "activations.txt");
                string line = serial + ";" + manager;
                if (File.Exists(file) && File.ReadAllLines(file).Contains(line))
                    return false;
                File.AppendAllLines(file, new[] { line });
                return true;
            }
        }

        /// <summary>Public key (Base64 CSP blob) of the manager's RSA 1024 pair, made on first request and kept.</summary>
        public string ManagerPublicKey(string manager)
        {
            lock (m_lock)
            {
                string file = Path.Combine(m_state, "keys", manager + ".key");
                using var rsa = new RSACryptoServiceProvider(1024);
                if (File.Exists(file))
                    rsa.ImportCspBlob(Convert.FromBase64String(File.ReadAllText(file)));
                else
                    File.WriteAllText(file, Convert.ToBase64String(rsa.ExportCspBlob(true)));
                return Convert.ToBase64String(rsa.ExportCspBlob(false));
            }
        }

        public string UpdateFile(string name) => Path.Combine(m_ftp, "UPDATE", name);

        public string FtpFile(string type, string ftpName) => Path.Combine(m_ftp, "DOCS", type, ftpName);

        public static string Md5(string file)
        {
            using var s = File.OpenRead(file);
            return Convert.ToHexString(MD5.HashData(s)).ToLowerInvariant();
        }

        /// <summary>RSS 2.0 from data/news.json: the items in lang, for everyone or for codice.</summary>
        public string Feed(string lang, string codice)
        {
            var items = ReadData<List<News>>("news.json")
                .Where(n => n.Lang == lang && (n.Codici.Count == 0 || n.Codici.Contains(codice ?? "")))
                .ToList();
            var channel = new XElement("channel",
                new XElement("title", "News"),
                new XElement("link", "http://www.vendor.example/"),
                new XElement("description", items.Count == 0 ? "NO RESULT" : "News " + lang),
                items.Select(n => new XElement("item",
                    new XElement("id", n.Id),
                    new XElement("title", n.Title),
                    new XElement("description", new XCData(n.Description)),
                    new XElement("pubDate", n.PubDate.ToString("ddd, dd MMM yyyy HH:mm:ss zzz", CultureInfo.InvariantCulture)),
                    new XElement("photos", n.Photos.Select(p => new XElement("photo", p))),
                    new XElement("products", n.Products.Select(p => new XElement("product", p))))));
            var doc = new XDocument(new XDeclaration("1.0", "utf-8", null), new XElement("rss", new XAttribute("version", "2.0"), channel));
            return doc.Declaration + "\n" + doc.Root;
        }
    }

    /// <summary>The operations. Errors are the service's codes: E14 bad input, E21 device not found,
    /// E27 invalid status, E28 brand change already pending, E01 update file missing.</summary>
    public class FileWebservice : IFileWebservice
    {
        const string OK = "OK";
        readonly Store m_store;

        public FileWebservice(Store store) { m_store = store; }

        /// <summary>The record of a serial owned by that manager, or null.</summary>
        static Device Find(Dictionary<string, Device> devices, string serial, string manager)
        {
            return serial != null && devices.TryGetValue(serial, out var d) && d.Manager == manager ? d : null;
        }

        public string SetMyGeniusStatus4(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus, string sCodFam, string sProtoIdent, string sProto, byte nNumMod, string sVersion)
        {
            if (string.IsNullOrEmpty(sSerialNumber) || string.IsNullOrEmpty(sCodMan)) return "E14";
            if (nStatus < 0) return "E27";
            return m_store.WithDevices(devices =>
            {
                var d = Find(devices, sSerialNumber, sCodMan);
                if (d == null) return "E21";
                d.Status = nStatus;
                if (!string.IsNullOrEmpty(sCodFam)) d.Family = sCodFam;
                if (sProtoIdent != null) d.ProtoIdent = sProtoIdent;
                if (sProto != null) d.Proto = sProto;
                d.NumMod = nNumMod;
                if (sVersion != null) d.Version = sVersion;
                return OK;
            });
        }

        /// <summary>A pending change is granted by the manager ChangeApprovalSeconds after the request;
        /// the device then needs a new ABL (IsMyGeniusABLnec) until its next activation.</summary>
        bool Pending(Device d)
        {
            if (d.ChangeRequested == null) return false;
            if (DateTime.UtcNow < d.ChangeRequested.Value.AddSeconds(m_store.Settings.ChangeApprovalSeconds)) return true;
            d.ChangeRequested = null;
            d.AblNec = true;
            return false;
        }

        public string ReqMyGeniusChangeFam(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus)
        {
            if (string.IsNullOrEmpty(sSerialNumber) || string.IsNullOrEmpty(sCodMan)) return "E14";
            return m_store.WithDevices(devices =>
            {
                var d = Find(devices, sSerialNumber, sCodMan);
                if (d == null) return "E21";
                if (Pending(d)) return "E28";
                d.Status = nStatus;
                d.ChangeRequested = DateTime.UtcNow;
                return OK;
            });
        }

        public bool IsMyGeniusInAttesaCambio(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus)
            => m_store.WithDevices(devices => Find(devices, sSerialNumber, sCodMan) is Device d && Pending(d));

        public bool IsMyGeniusABLnec(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode, int nStatus)
            => m_store.WithDevices(devices => Find(devices, sSerialNumber, sCodMan) is Device d && !Pending(d) && d.AblNec);

        public string GetMyGeniusManagerKey(string sSerialNumber, string sCodMan, string SerialNumber2, string SerialNumber3, string cSecurityCode)
        {
            if (string.IsNullOrEmpty(sSerialNumber) || string.IsNullOrEmpty(sCodMan) || sCodMan.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0) return "E14";
            if (m_store.WithDevices(devices => Find(devices, sSerialNumber, sCodMan)) == null) return "E21";
            return m_store.ManagerPublicKey(sCodMan);
        }

        public bool SaveActivation(string sSerialNumber, string sCodMan, out bool bIsNew)
        {
            bIsNew = false;
            if (string.IsNullOrEmpty(sSerialNumber) || string.IsNullOrEmpty(sCodMan)) return false;
            bool known = m_store.WithDevices(devices =>
            {
                var d = Find(devices, sSerialNumber, sCodMan);
                if (d != null) d.AblNec = false;
                return d != null;
            });
            if (!known) return false;
            bIsNew = m_store.AddActivation(sSerialNumber, sCodMan);
            return true;
        }

        public string GetMyGeniusFamName(string sCodFam, string cSecurityCode)
        {
            var families = m_store.ReadData<Dictionary<string, string>>("families.json");
            return sCodFam != null && families.TryGetValue(sCodFam, out var name) ? name : "E14";
        }

        public string GetLocalUpdateMD5(string sFileName, string cSecurityCode)
        {
            if (string.IsNullOrEmpty(sFileName) || sFileName != Path.GetFileName(sFileName)) return "E01";
            string file = m_store.UpdateFile(sFileName);
            return File.Exists(file) ? Store.Md5(file) : "E01";
        }

        /// <summary>Documents of a type whose name starts with prefix ("*" for all), each name in
        /// sLingua, else 1033, else 1040; only those whose file is in the FTP folder.</summary>
        DSAggInfoList Docs(string type, string prefix, string sLingua)
        {
            var docs = m_store.ReadData<List<Doc>>("documents.json")
                .Where(d => d.Type == type && (prefix == "*" || d.Name.StartsWith(prefix ?? "", StringComparison.OrdinalIgnoreCase)))
                .Where(d => File.Exists(m_store.FtpFile(type, d.FtpName)));
            var ret = new List<DSAggInfo>();
            foreach (var byName in docs.GroupBy(d => d.Name))
            {
                var d = new[] { sLingua, "1033", "1040" }.Select(l => byName.FirstOrDefault(x => x.Language == l)).FirstOrDefault(x => x != null);
                if (d == null) continue;
                ret.Add(new DSAggInfo { AliasName = d.AliasName, Date = d.Date, FileMD5 = Store.Md5(m_store.FtpFile(type, d.FtpName)), FtpName = d.FtpName, Version = d.Version });
            }
            return new DSAggInfoList { Items = ret.ToArray() };
        }

        public DSAggInfoList GetDocSoftwareInfo(string sLingua, string cSecurityCode) => Docs("SOFTWARE", "*", sLingua);

        public DSAggInfoList GetDocSerialInfo(string sNomeFile, string sLingua, string cSecurityCode) => Docs("SERIAL", sNomeFile, sLingua);

        public DSAggInfoList GetDocPluginInfo(string sNomeFile, string sLingua, string cSecurityCode) => Docs("PLUGIN", sNomeFile, sLingua);
    }
}
