// A stand-in for SharePoint Server's search web service (QueryService at /_vti_bin/search.asmx),
// which can't be had here. It is not SharePoint: it indexes the text files of one folder and
// answers the client's SOAP 1.1 calls over HTTP, so that every call of QueryServiceSoapClient
// has a real server on this machine.
namespace SearchServer {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Xml.Linq;
    
    public class QueryServiceStub : IDisposable {
        
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        
        private static readonly XNamespace Search = "urn:Microsoft.Search";
        
        private static readonly XNamespace QueryService = "http://microsoft.com/webservices/OfficeServer/QueryService";
        
        private static readonly XNamespace QueryPacket = "urn:Microsoft.Search.Query";
        
        private static readonly XNamespace ResponsePacket = "urn:Microsoft.Search.Response";
        
        private static readonly XNamespace Document = "urn:Microsoft.Search.Response.Document";
        
        private static readonly string[] Properties = { "Title", "Path", "Description", "Rank" };
        
        private readonly HttpListener listener = new HttpListener();
        
        private readonly string folder;
        
        private readonly TextWriter log;
        
        private readonly SortedDictionary<string, string> documents = new SortedDictionary<string, string>();
        
        public QueryServiceStub(string prefix, string folder, TextWriter log) {
            this.folder = Path.GetFullPath(folder);
            this.log = log;
            foreach (string file in Directory.GetFiles(this.folder)) {
                this.documents[file] = File.ReadAllText(file);
            }
            this.listener.Prefixes.Add(prefix);
            this.listener.Start();
            this.listener.BeginGetContext(this.OnContext, null);
        }
        
        public static void Main(string[] args) {
            string prefix = args.Length > 0 ? args[0] : "http://localhost:8080/";
            string folder = args.Length > 1 ? args[1] : ".";
            new QueryServiceStub(prefix, folder, Console.Out);
            Console.WriteLine("Searching {0} at {1}_vti_bin/search.asmx", Path.GetFullPath(folder), prefix);
            Thread.Sleep(Timeout.Infinite);
        }
        
        public void Dispose() {
            this.listener.Close();
        }
        
        private void OnContext(IAsyncResult result) {
            HttpListenerContext context;
            try {
                context = this.listener.EndGetContext(result);
            }
            catch (Exception) {
                return; // the listener was closed
            }
            this.listener.BeginGetContext(this.OnContext, null);
            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string operation = action.Substring(action.LastIndexOf('/') + 1);
            XNamespace ns = action.StartsWith("urn:") ? Search : QueryService;
            XElement body;
            try {
                XElement call = XDocument.Load(context.Request.InputStream).Descendants(Soap + "Body").Elements(ns + operation).First();
                object answer = this.Answer(operation, call, context.Request.Url);
                body = new XElement(ns + (operation + "Response"), answer == null ? null : new XElement(ns + (operation + "Result"), answer));
            }
            catch (Exception error) {
                context.Response.StatusCode = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", error.Message));
            }
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", body));
            byte[] bytes = new UTF8Encoding(false).GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
        
        /// <summary>
        /// Results come only from the text files read when this object was constructed, where
        /// SharePoint's QueryService searches its crawled index; files added to or changed in the
        /// folder later are never seen.
        /// </summary>
        private object Answer(string operation, XElement call, Uri url) {
            int total, startAt;
            switch (operation) {
                case "Query":
                    List<string[]> hits = this.Find(Packet(call, "queryXml"), out total, out startAt);
                    return new XElement(ResponsePacket + "ResponsePacket", new XElement(ResponsePacket + "Response",
                        new XElement(ResponsePacket + "Range",
                            new XElement(ResponsePacket + "StartAt", startAt),
                            new XElement(ResponsePacket + "Count", hits.Count),
                            new XElement(ResponsePacket + "TotalAvailable", total),
                            new XElement(ResponsePacket + "Results", hits.Select(hit => new XElement(Document + "Document",
                                new XElement(Document + "Title", hit[0]),
                                new XElement(Document + "Action", new XElement(Document + "LinkUrl", hit[1])),
                                new XElement(Document + "Description", hit[2]))))),
                        new XElement(ResponsePacket + "Status", total == 0 ? "ERROR_NO_RESULTS_FOUND" : "SUCCESS"))).ToString();
                case "QueryEx":
                    // The RelevantResults table here has only Title, Path, Description and Rank
                    // columns, whereas the one QueryEx returns from SharePoint also carries others
                    // such as WorkId, Author, Size and HitHighlightedSummary.
                    DataTable results = Table("RelevantResults", Properties);
                    foreach (string[] hit in this.Find(Packet(call, "queryXml"), out total, out startAt)) {
                        results.Rows.Add(hit[0], hit[1], hit[2], hit[3]);
                    }
                    return Written(results);
                case "Registration":
                    Packet(call, "registrationXml");
                    XNamespace registration = "urn:Microsoft.Search.Registration.Response";
                    return new XElement(registration + "ProviderUpdate",
                        new XElement(registration + "Status", "SUCCESS"),
                        new XElement(registration + "Providers", new XElement(registration + "Provider",
                            new XElement(registration + "Name", "SearchServer stand-in for " + Path.GetFileName(this.folder)),
                            new XElement(registration + "QueryPath", url)))).ToString();
                case "Status":
                    return "ONLINE";
                case "GetPortalSearchInfo":
                    return new XElement("PortalSearchInfo", new XElement("Scopes", new XElement("Scope", this.folder))).ToString();
                case "GetSearchMetadata":
                    DataTable properties = Table("Properties", "Name");
                    foreach (string property in Properties) {
                        properties.Rows.Add(property);
                    }
                    DataTable scopes = Table("Scopes", "Name");
                    scopes.Rows.Add(this.folder);
                    return Written(properties, scopes);
                case "RecordClick":
                    XElement click = Packet(call, "clickInfoXml");
                    this.log.WriteLine("Click: " + (string)click.Descendants().FirstOrDefault(e => e.Name.LocalName == "ClickedUrl"));
                    return null;
            }
            throw new InvalidOperationException("Unknown SOAPAction: " + operation);
        }
        
        private static XElement Packet(XElement call, string parameter) {
            return XElement.Parse((string)call.Element(call.Name.Namespace + parameter));
        }
        
        // The documents that hold every word of the packet's QueryText, most hits first, within its Range:
        // each as { title, link, snippet, rank }.
        private List<string[]> Find(XElement packet, out int total, out int startAt) {
            // The query text is only split into lowercase runs of word characters, a document must
            // contain all of them, and rank is how often they occur; SharePoint's keyword syntax,
            // such as quoted phrases, excluded terms or property restrictions, is not honoured
            // here.
            string[] words = Words((string)packet.Descendants(QueryPacket + "QueryText").First()).Distinct().ToArray();
            var found = this.documents.Select(document => new { Path = document.Key, Text = document.Value, Words = Words(document.Value) })
                .Where(document => words.Length > 0 && words.All(document.Words.Contains))
                .Select(document => new { document.Path, document.Text, Rank = document.Words.Count(words.Contains) })
                .OrderByDescending(document => document.Rank).ToList();
            total = found.Count;
            startAt = (int?)packet.Descendants(QueryPacket + "StartAt").FirstOrDefault() ?? 1;
            int count = (int?)packet.Descendants(QueryPacket + "Count").FirstOrDefault() ?? 10;
            return found.Skip(startAt - 1).Take(count).Select(document => new[] {
                Path.GetFileName(document.Path),
                new Uri(document.Path).AbsoluteUri,
                Snippet(document.Text, words[0]),
                document.Rank.ToString()}).ToList();
        }
        
        private static List<string> Words(string text) {
            return Regex.Matches(text.ToLowerInvariant(), @"\w+").Cast<Match>().Select(match => match.Value).ToList();
        }
        
        private static string Snippet(string text, string word) {
            int hit = Regex.Match(text, @"\b" + Regex.Escape(word) + @"\b", RegexOptions.IgnoreCase).Index;
            int start = Math.Max(0, hit - 60);
            return Regex.Replace(text.Substring(start, Math.Min(text.Length - start, 160)), @"\s+", " ").Trim();
        }
        
        private static DataTable Table(string name, params string[] columns) {
            DataTable table = new DataTable(name);
            foreach (string column in columns) {
                table.Columns.Add(column);
            }
            return table;
        }
        
        // A DataSet as QueryService sends one: its XML schema, then its diffgram.
        private static XElement[] Written(params DataTable[] tables) {
            DataSet set = new DataSet("Results");
            set.Tables.AddRange(tables);
            set.AcceptChanges();
            StringWriter diffgram = new StringWriter();
            set.WriteXml(diffgram, XmlWriteMode.DiffGram);
            return new[] { XElement.Parse(set.GetXmlSchema()), XElement.Parse(diffgram.ToString()) };
        }
    }
}
