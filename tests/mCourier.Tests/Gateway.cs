using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using mCourier_BAL;

namespace mCourier.Tests
{
    // Starts the gateway stand-in (stubs/SmsGateway) on 127.0.0.1 and points smsCls's settings at it.
    static class Gateway
    {
        public static readonly string Outbox = Path.GetTempFileName();
        public static readonly string Url;

        static Gateway()
        {
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            string url = Url = "http://127.0.0.1:" + ((IPEndPoint)socket.LocalEndpoint).Port + "/", outbox = Outbox;
            socket.Stop();
            new Thread(() => SmsGateway.Program.Serve(url, outbox)) { IsBackground = true }.Start();
            Set("SmsUrl", Url + "sms?senderid=SWIFTL");
            Set("WhatsAppUrl", Url + "chat?token=t");
            while (smsCls.sendSMS("ready", "0") == "") Thread.Sleep(100);
        }

        public static void Set(string key, string value)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings.Remove(key);
            config.AppSettings.Settings.Add(key, value);
            config.Save();
            ConfigurationManager.RefreshSection("appSettings");
        }

        public static string Sent() => File.ReadAllText(Outbox);
    }
}
