// Stand-in for VelleTor's sign-in and billing web service (velletor.asmx), which can't be had.
// A plain single-threaded HttpListener on 127.0.0.1 answering the SOAP 1.1 calls of the client
// proxy in src/Web References/velletor/Reference.cs: Login, GetOCRPagesCount, UpdateUserOCRPagesCount.
// Accounts come from accounts.txt beside the exe (id,username,password). It answers unpaid: every
// account starts with 0 OCR pages; UpdateUserOCRPagesCount with Operation "MINUS" lowers it by Pages (not
// below 0), any other operation is refused. Only a test sets a count, with a call the proxy does not have:
//   POST http://127.0.0.1:<port>/setpages?UserID=<id>&Pages=<n>
// Usage: mono VelleTorWebService.exe [port]   (default port 5080)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;

namespace VelleTorWebService
{
    class Program
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ServiceNs = "http://tempuri.org/";

        class Account
        {
            public string UserName;
            public string Password;
            public int Pages;
        }

        static Dictionary<int, Account> accounts = new Dictionary<int, Account>();

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5080;
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.txt")))
            {
                if (line.Trim() == "" || line.StartsWith("#"))
                    continue;
                string[] f = line.Split(',');
                accounts[int.Parse(f[0].Trim())] = new Account { UserName = f[1].Trim(), Password = f[2].Trim(), Pages = 0 };
            }

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("Listening on http://127.0.0.1:" + port + "/velletor.asmx");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Handle(ctx);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("error: " + ex.Message);
                    try { Reply(ctx, 500, "text/plain", ex.Message); } catch (Exception) { }
                }
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            if (ctx.Request.HttpMethod != "POST")
            {
                Reply(ctx, 405, "text/plain", "POST only");
                return;
            }
            if (path == "/setpages")
            {
                // Test-only: not part of the client proxy.
                int id = int.Parse(ctx.Request.QueryString["UserID"]);
                int pages = int.Parse(ctx.Request.QueryString["Pages"]);
                if (!accounts.ContainsKey(id))
                {
                    Reply(ctx, 404, "text/plain", "no such user");
                    return;
                }
                accounts[id].Pages = pages;
                Console.WriteLine("setpages " + id + " " + pages);
                Reply(ctx, 200, "text/plain", "OK");
                return;
            }
            if (path != "/velletor.asmx")
            {
                Reply(ctx, 404, "text/plain", "not found");
                return;
            }

            XmlDocument doc = new XmlDocument();
            using (StreamReader sr = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                doc.LoadXml(sr.ReadToEnd());
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("soap", SoapNs);
            ns.AddNamespace("t", ServiceNs);
            XmlElement call = doc.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
            if (call == null)
            {
                Fault(ctx, "soap:Client", "no SOAP body");
                return;
            }
            Func<string, string> arg = name =>
            {
                XmlNode n = call.SelectSingleNode("t:" + name, ns);
                if (n == null)
                    throw new ArgumentException("missing " + name);
                return n.InnerText;
            };

            string op = call.LocalName;
            string result = null;
            if (op == "Login")
            {
                string user = arg("UserName"), password = arg("Password");
                int id = 0;
                foreach (KeyValuePair<int, Account> a in accounts)
                    if (a.Value.UserName == user && a.Value.Password == password)
                        id = a.Key;
                result = id.ToString();
            }
            else if (op == "GetOCRPagesCount" || op == "UpdateUserOCRPagesCount")
            {
                int id = int.Parse(arg("UserID"));
                if (!accounts.ContainsKey(id))
                {
                    Fault(ctx, "soap:Client", "no such user: " + id);
                    return;
                }
                if (op == "GetOCRPagesCount")
                {
                    result = accounts[id].Pages.ToString();
                }
                else
                {
                    // The service charges itself: the client's own new count (OCRPagesCount) is not taken.
                    string operation = arg("Operation");
                    int pages = int.Parse(arg("Pages"));
                    if (operation != "MINUS" || pages < 0)
                    {
                        Fault(ctx, "soap:Client", "refused: " + operation + " " + pages);
                        return;
                    }
                    accounts[id].Pages = Math.Max(0, accounts[id].Pages - pages);
                }
            }
            else
            {
                Fault(ctx, "soap:Client", "unknown operation: " + op);
                return;
            }
            Console.WriteLine(op + " " + call.InnerXml + " -> " + (result ?? "void"));

            string inner = result == null ? "" : "<" + op + "Result>" + result + "</" + op + "Result>";
            Reply(ctx, 200, "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body>" +
                "<" + op + "Response xmlns=\"" + ServiceNs + "\">" + inner + "</" + op + "Response></soap:Body></soap:Envelope>");
        }

        static void Fault(HttpListenerContext ctx, string code, string message)
        {
            Console.WriteLine("fault: " + message);
            Reply(ctx, 500, "text/xml; charset=utf-8",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs + "\"><soap:Body><soap:Fault>" +
                "<faultcode>" + code + "</faultcode><faultstring>" + System.Security.SecurityElement.Escape(message) + "</faultstring>" +
                "</soap:Fault></soap:Body></soap:Envelope>");
        }

        static void Reply(HttpListenerContext ctx, int status, string contentType, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }
    }
}
