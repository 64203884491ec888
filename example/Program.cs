/*
 * Runs the client's calls strictly one after another. Each Call starts an asynchronous operation
 * and then blocks on a shared AutoResetEvent, which Print signals from the matching completion
 * handler. All handlers are attached before the first call. The Query handler saves the first
 * result link in a captured local that the later RecordClick call reads, so the order of the Call
 * lines matters.
 */
namespace Example {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using System.Xml.Linq;
    using SilverlightApplication1.QueryService;
    
    // Creates the client from App.config, makes each call of the search web service in turn
    // with the query words given as arguments, and prints what each call answered.
    public static class Program {
        
        /// <summary>
        /// Starts unset and resets itself after each WaitOne, so every Call waits for exactly one
        /// Set; a call whose completion handler never runs leaves Main blocked for good.
        /// </summary>
        private static readonly AutoResetEvent completed = new AutoResetEvent(false);
        
        public static void Main(string[] args) {
            QueryServiceSoapClient client = new QueryServiceSoapClient();
            // The same packet goes to both Query and QueryEx; the arguments are joined with
            // spaces, so the arguments annual and report give the QueryText annual report, and no
            // arguments give an empty QueryText.
            string queryXml = new XElement(XName.Get("QueryPacket", "urn:Microsoft.Search.Query"),
                new XElement(XName.Get("Query", "urn:Microsoft.Search.Query"),
                    new XElement(XName.Get("Context", "urn:Microsoft.Search.Query"),
                        new XElement(XName.Get("QueryText", "urn:Microsoft.Search.Query"), string.Join(" ", args))))).ToString();
            string firstUrl = null;
            client.OpenCompleted += (sender, e) => Print("Open", e, () => "opened");
            client.StatusCompleted += (sender, e) => Print("Status", e, () => e.Result);
            client.GetPortalSearchInfoCompleted += (sender, e) => Print("GetPortalSearchInfo", e, () => e.Result);
            client.GetSearchMetadataCompleted += (sender, e) => Print("GetSearchMetadata", e, () => string.Join(Environment.NewLine, e.Result.Nodes));
            client.QueryCompleted += (sender, e) => {
                if ((e.Error == null)) {
                    // firstUrl stays null when the call failed or the response holds no LinkUrl in
                    // the document namespace.
                    firstUrl = XElement.Parse(e.Result).Descendants(XName.Get("LinkUrl", "urn:Microsoft.Search.Response.Document")).Select(url => url.Value).FirstOrDefault();
                }
                Print("Query", e, () => e.Result);
            };
            client.QueryExCompleted += (sender, e) => Print("QueryEx", e, () => string.Join(Environment.NewLine, e.Result.Nodes));
            client.RegistrationCompleted += (sender, e) => Print("Registration", e, () => e.Result);
            client.RecordClickCompleted += (sender, e) => Print("RecordClick", e, () => "recorded " + firstUrl);
            client.CloseCompleted += (sender, e) => Print("Close", e, () => "closed");
            Call(client.OpenAsync);
            Call(client.StatusAsync);
            Call(client.GetPortalSearchInfoAsync);
            Call(client.GetSearchMetadataAsync);
            Call(() => client.QueryAsync(queryXml));
            Call(() => client.QueryExAsync(queryXml));
            Call(() => client.RegistrationAsync(new XElement(XName.Get("ProviderUpdate", "urn:Microsoft.Search.Registration.Request"),
                new XElement(XName.Get("Type", "urn:Microsoft.Search.Registration.Request"), "SOAP")).ToString()));
            // The packet is built only when this lambda runs, after Query has completed, so it
            // carries the saved link; when firstUrl is null the ClickedUrl element is simply
            // empty.
            Call(() => client.RecordClickAsync(new XElement(XName.Get("ClickInfo", "urn:Microsoft.Search.ClickInfo"),
                new XElement(XName.Get("ClickedUrl", "urn:Microsoft.Search.ClickInfo"), firstUrl)).ToString()));
            Call(client.CloseAsync);
        }
        
        private static void Call(Action start) {
            start();
            completed.WaitOne();
        }
        
        /// <summary>
        /// result is a delegate, so e.Result is read only for a call that did not fail; Set comes
        /// after the line is written, which keeps the output in call order.
        /// </summary>
        private static void Print(string call, AsyncCompletedEventArgs e, Func<string> result) {
            Console.WriteLine(call + ": " + ((e.Error != null) ? e.Error.Message : result()));
            completed.Set();
        }
    }
}
