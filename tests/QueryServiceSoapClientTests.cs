/*
 * Tests run each asynchronous operation of two QueryServiceSoapClient classes against a
 * QueryServiceStub served over HTTP on localhost. One class comes from the
 * SilverlightApplication1.QueryService namespace and the other through the Services extern alias.
 * Each test instance writes two text files to a new temp folder, picks a port, and creates the
 * server over that folder with a StringWriter log; Dispose then disposes the server and deletes
 * the folder. Every test loops over both clients as dynamic and blocks on the matching Completed
 * event through a TaskCompletionSource before checking the returned XML or DataSet rows.
 */
extern alias Services;

namespace Tests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Sockets;
    using System.Reflection;
    using System.ServiceModel;
    using System.Threading.Tasks;
    using System.Xml.Linq;
    using SearchServer;
    using SilverlightApplication1.QueryService;
    using Xunit;
    
    // Each job of the client, made through both parts' QueryServiceSoapClient against the
    // search service stand-in, started here on a free localhost port over files that the test writes.
    public sealed class QueryServiceSoapClientTests : IDisposable {
        
        /// <summary>
        /// XML namespace of the Document, Title and LinkUrl elements that Query responses are
        /// searched for.
        /// </summary>
        private static readonly XNamespace Document = "urn:Microsoft.Search.Response.Document";
        
        /// <summary>
        /// A random name under the temp path gives each test instance its own folder; the
        /// constructor creates it and Dispose deletes it with its contents.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        
        /// <summary>
        /// Handed to the server; the RecordClick test looks for the clicked URL in its text.
        /// </summary>
        private readonly StringWriter log = new StringWriter();
        
        private readonly QueryServiceStub server;
        
        private readonly EndpointAddress address;
        
        public QueryServiceSoapClientTests() {
            Directory.CreateDirectory(this.folder);
            File.WriteAllText(Path.Combine(this.folder, "fox.txt"), "The quick brown fox jumps over the lazy dog.");
            File.WriteAllText(Path.Combine(this.folder, "bear.txt"), "A brown bear sleeps all winter.");
            // Binding to port 0 makes the system pick a free port, which is read back and released
            // so the server can use it.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The server gets the base URL with its trailing slash, while clients address
            // search.asmx under it; the Registration test expects this endpoint URI back as the
            // QueryPath.
            this.server = new QueryServiceStub("http://localhost:" + port + "/", this.folder, this.log);
            this.address = new EndpointAddress("http://localhost:" + port + "/_vti_bin/search.asmx");
        }
        
        /// <summary>
        /// xUnit calls this after every test; the server is disposed before the folder and both
        /// files are removed.
        /// </summary>
        public void Dispose() {
            this.server.Dispose();
            Directory.Delete(this.folder, true);
        }
        
        // GoogleSearchForSilverlight's client, then Services'.
        private IEnumerable<dynamic> Clients() {
            // Returned as dynamic so each test can call the same member names on either type,
            // bound at run time.
            yield return new QueryServiceSoapClient(new BasicHttpBinding(), this.address);
            yield return new Services::SilverlightApplication1.QueryService.QueryServiceSoapClient(new BasicHttpBinding(), this.address);
        }
        
        /// <summary>
        /// The call receives a handler that completes the task with the event arguments; a missing
        /// event fails the assertion after 30 seconds, and a second raise would make SetResult
        /// throw.
        /// </summary>
        private static T Completed<T>(Action<EventHandler<T>> call) {
            TaskCompletionSource<T> completed = new TaskCompletionSource<T>();
            call((sender, e) => completed.SetResult(e));
            Assert.True(completed.Task.Wait(TimeSpan.FromSeconds(30)), "no Completed event");
            return completed.Task.Result;
        }
        
        /// <summary>
        /// For "brown" this yields a QueryPacket in urn:Microsoft.Search.Query holding Query,
        /// Context and QueryText "brown".
        /// </summary>
        private static string QueryPacket(string words) {
            XNamespace query = "urn:Microsoft.Search.Query";
            return new XElement(query + "QueryPacket", new XElement(query + "Query",
                new XElement(query + "Context", new XElement(query + "QueryText", words)))).ToString();
        }
        
        // The rows of a DataSet that came as its schema and diffgram.
        private static IEnumerable<XElement> Rows(ArrayOfXElement result, string table) {
            // Single throws unless exactly one diffgram node came back; Descendants with a plain
            // name only matches rows that have no namespace.
            return result.Nodes.Single(node => node.Name.LocalName == "diffgram").Descendants(table);
        }
        
        [Fact]
        public void OpenAsync_and_CloseAsync_open_and_close_the_channel() {
            foreach (dynamic client in this.Clients()) {
                // A null Error means the open succeeded, and State is checked only after the event
                // has fired.
                Assert.Null(Completed<System.ComponentModel.AsyncCompletedEventArgs>(h => { client.OpenCompleted += h; client.OpenAsync(); }).Error);
                Assert.Equal(CommunicationState.Opened, client.State);
                Assert.Null(Completed<System.ComponentModel.AsyncCompletedEventArgs>(h => { client.CloseCompleted += h; client.CloseAsync(); }).Error);
                Assert.Equal(CommunicationState.Closed, client.State);
            }
        }
        
        [Fact]
        public void StatusAsync_gives_the_service_status() {
            foreach (dynamic client in this.Clients()) {
                Assert.Equal("ONLINE", Completed<StatusCompletedEventArgs>(h => { client.StatusCompleted += h; client.StatusAsync(); }).Result);
            }
        }
        
        [Fact]
        public void GetPortalSearchInfoAsync_lists_the_scopes() {
            foreach (dynamic client in this.Clients()) {
                string info = Completed<GetPortalSearchInfoCompletedEventArgs>(h => { client.GetPortalSearchInfoCompleted += h; client.GetPortalSearchInfoAsync(); }).Result;
                // GetFullPath normalizes the temp folder path so it can be compared with the
                // single Scope value.
                Assert.Equal(Path.GetFullPath(this.folder), XElement.Parse(info).Descendants("Scope").Single().Value);
            }
        }
        
        [Fact]
        public void GetSearchMetadataAsync_gives_the_properties_and_scopes_as_a_DataSet() {
            foreach (dynamic client in this.Clients()) {
                ArrayOfXElement metadata = Completed<GetSearchMetadataCompletedEventArgs>(h => { client.GetSearchMetadataCompleted += h; client.GetSearchMetadataAsync(); }).Result;
                // Both the count and the order of the nodes are checked: schema first, then
                // diffgram.
                Assert.Equal(new[] { "schema", "diffgram" }, metadata.Nodes.Select(node => node.Name.LocalName));
                Assert.Contains("Title", Rows(metadata, "Properties").Select(row => row.Element("Name").Value));
                Assert.Equal(Path.GetFullPath(this.folder), Rows(metadata, "Scopes").Single().Element("Name").Value);
            }
        }
        
        [Fact]
        public void QueryAsync_finds_the_documents_that_hold_every_word() {
            foreach (dynamic client in this.Clients()) {
                // Only fox.txt holds both words, while bear.txt has just "brown", so Single on the
                // Document checks the every-word rule and, through "BROWN", a match that ignores
                // case.
                string response = Completed<QueryCompletedEventArgs>(h => { client.QueryCompleted += h; client.QueryAsync(QueryPacket("BROWN fox")); }).Result;
                XElement document = XElement.Parse(response).Descendants(Document + "Document").Single();
                Assert.Equal("fox.txt", document.Element(Document + "Title").Value);
                // The link is expected as the file URI of the document's full path.
                Assert.Equal(new Uri(Path.Combine(this.folder, "fox.txt")).AbsoluteUri, document.Descendants(Document + "LinkUrl").Single().Value);
            }
        }
        
        [Fact]
        public void QueryExAsync_gives_the_results_as_a_DataSet() {
            foreach (dynamic client in this.Clients()) {
                ArrayOfXElement results = Completed<QueryExCompletedEventArgs>(h => { client.QueryExCompleted += h; client.QueryExAsync(QueryPacket("brown")); }).Result;
                // Both files contain "brown"; the titles are sorted because the order of the rows
                // is not part of what is checked.
                Assert.Equal(new[] { "bear.txt", "fox.txt" }, Rows(results, "RelevantResults").Select(row => row.Element("Title").Value).OrderBy(title => title));
            }
        }
        
        [Fact]
        public void RegistrationAsync_describes_the_provider() {
            foreach (dynamic client in this.Clients()) {
                // An empty ProviderUpdate is enough to get a SUCCESS status and the query path.
                string update = Completed<RegistrationCompletedEventArgs>(h => { client.RegistrationCompleted += h; client.RegistrationAsync("<ProviderUpdate xmlns=\"urn:Microsoft.Search.Registration.Request\" />"); }).Result;
                XNamespace registration = "urn:Microsoft.Search.Registration.Response";
                Assert.Equal("SUCCESS", XElement.Parse(update).Element(registration + "Status").Value);
                Assert.Equal(this.address.Uri.AbsoluteUri, XElement.Parse(update).Descendants(registration + "QueryPath").Single().Value);
            }
        }
        
        [Fact]
        public void RecordClickAsync_records_the_clicked_url() {
            foreach (dynamic client in this.Clients()) {
                // The random name makes each URL unique, so a match in the log, which both loop
                // passes share, can only come from this call.
                string url = "file:///clicked/" + Path.GetRandomFileName();
                string clickInfoXml = "<ClickInfo xmlns=\"urn:Microsoft.Search.ClickInfo\"><ClickedUrl>" + url + "</ClickedUrl></ClickInfo>";
                Assert.Null(Completed<System.ComponentModel.AsyncCompletedEventArgs>(h => { client.RecordClickCompleted += h; client.RecordClickAsync(clickInfoXml); }).Error);
                Assert.Contains(url, this.log.ToString());
            }
        }
        
        [Fact]
        public void A_malformed_packet_gives_the_fault_in_Error_and_Result_throws_it() {
            foreach (dynamic client in this.Clients()) {
                // "<QueryPacket" is not well-formed XML, so the service answers with a fault.
                QueryCompletedEventArgs e = Completed<QueryCompletedEventArgs>(h => { client.QueryCompleted += h; client.QueryAsync("<QueryPacket"); });
                Assert.IsType<FaultException>(e.Error);
                // Reading Result on completed arguments that carry an Error throws a
                // TargetInvocationException wrapping that same exception, as
                // AsyncCompletedEventArgs does.
                Assert.Same(e.Error, Assert.Throws<TargetInvocationException>(() => e.Result).InnerException);
            }
        }
        
        [Fact]
        public void Setting_the_CookieContainer_without_a_cookie_manager_throws() {
            foreach (dynamic client in this.Clients()) {
                // Assigning any CookieContainer through the dynamic setter is expected to throw on
                // both clients.
                Assert.Throws<InvalidOperationException>(() => { client.CookieContainer = new CookieContainer(); });
            }
        }
    }
}
