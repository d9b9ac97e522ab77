// Stand-in for the ISDS DataBoxAccess web service (endpoint DS/DsManage, namespace
// http://isds.czechpoint.cz/v20), the government sign-in service of Czech data boxes, which cannot
// be reached here. It answers the four operations of TelraFen's DataBoxAccessBinding as SOAP 1.1 over
// HTTP with Basic sign-in, from the accounts of a small XML file (see accounts.xml):
//   GetOwnerInfoFromLogin, GetUserInfoFromLogin, GetPasswordInfo, ChangeISDSPassword.
// Usage: mono IsdsServer.exe http://127.0.0.1:8080/ accounts.xml
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace IsdsServer
{
    public class Server : IDisposable
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Isds = "http://isds.czechpoint.cz/v20";

        private readonly HttpListener listener = new HttpListener();
        private readonly List<XElement> accounts;

        public Server(string prefix, string accountsFile)
        {
            accounts = XDocument.Load(accountsFile).Root.Elements("account").ToList();
            listener.Prefixes.Add(prefix);
        }

        public static void Main(string[] args)
        {
            using (Server server = new Server(args[0], args[1]))
            {
                server.Start();
                Console.WriteLine("ISDS stand-in listening on " + args[0] + "DS/DsManage");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        Handle(listener.GetContext());
                    }
                    catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                    {
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            string request = new StreamReader(context.Request.InputStream).ReadToEnd();
            HttpListenerResponse response = context.Response;
            XElement account = SignedIn(context.Request.Headers["Authorization"]);
            if (context.Request.HttpMethod != "POST" || !context.Request.Url.AbsolutePath.EndsWith("/DS/DsManage"))
            {
                response.StatusCode = 404;
            }
            else if (account == null)
            {
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"ISDS\"");
            }
            else
            {
                XElement operation = XDocument.Parse(request).Root.Element(Soap + "Body").Elements().First();
                XElement answer = Answer(account, operation);
                if (answer == null)
                {
                    response.StatusCode = 500;
                    answer = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", "Unknown operation " + operation.Name.LocalName));
                }
                byte[] body = Encoding.UTF8.GetBytes(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", answer)).ToString());
                response.ContentType = "text/xml; charset=utf-8";
                response.OutputStream.Write(body, 0, body.Length);
            }
            response.Close();
        }

        // The account whose user name and password the Basic credentials give, or null
        private XElement SignedIn(string authorization)
        {
            if (authorization == null || !authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
                return null;
            string[] credentials = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(new[] { ':' }, 2);
            return accounts.FirstOrDefault(a => credentials.Length == 2
                && (string)a.Attribute("userName") == credentials[0] && (string)a.Attribute("password") == credentials[1]);
        }

        private static XElement Answer(XElement account, XElement operation)
        {
            XElement result = new XElement(Isds + (operation.Name.LocalName + "Response"));
            switch (operation.Name.LocalName)
            {
                case "GetOwnerInfoFromLogin":
                    result.Add(account.Element(Isds + "dbOwnerInfo"));
                    break;
                case "GetUserInfoFromLogin":
                    result.Add(account.Element(Isds + "dbUserInfo"));
                    break;
                case "GetPasswordInfo":
                    result.Add(new XElement(Isds + "pswExpDate", (string)account.Attribute("passwordExpiry")));
                    break;
                case "ChangeISDSPassword":
                    if ((string)operation.Element(Isds + "dbOldPassword") != (string)account.Attribute("password"))
                    {
                        result.Add(Status("1066", "Původní heslo není správné."));
                        return result;
                    }
                    // The new password replaces the attribute only in the accounts loaded into
                    // memory; accounts.xml is never written, so the change is gone once this
                    // server stops, unlike the ISDS service, which keeps a changed password.
                    account.SetAttributeValue("password", (string)operation.Element(Isds + "dbNewPassword"));
                    break;
                default:
                    return null;
            }
            result.Add(Status("0000", "Provedeno úspěšně."));
            return result;
        }

        private static XElement Status(string code, string message)
        {
            return new XElement(Isds + "dbStatus", new XElement(Isds + "dbStatusCode", code), new XElement(Isds + "dbStatusMessage", message));
        }
    }
}
