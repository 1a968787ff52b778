// Stand-in for the SMS and WhatsApp gateways that smsCls calls (not the real services): it takes the same
// GET requests (message and number for SMS, text and to for WhatsApp), appends the number and the decoded
// message to an outbox file and answers with a new message id.
// Run: dotnet run --project stubs/SmsGateway [prefix, default http://127.0.0.1:5099/] [outbox file, default outbox.txt]
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace SmsGateway
{
    public static class Program
    {
        static int lastId;

        public static void Main(string[] args) =>
            Serve(args.Length > 0 ? args[0] : "http://127.0.0.1:5099/", args.Length > 1 ? args[1] : "outbox.txt");

        public static void Serve(string prefix, string outbox)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            while (true)
            {
                var context = listener.GetContext();
                var query = context.Request.QueryString;
                File.AppendAllText(outbox, (query["number"] ?? query["to"]) + ": " + (query["message"] ?? query["text"]) + Environment.NewLine);
                var answer = Encoding.UTF8.GetBytes("MSG" + Interlocked.Increment(ref lastId));
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            }
        }
    }
}
