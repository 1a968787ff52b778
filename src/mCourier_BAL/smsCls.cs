/*
 * Builds notification texts and sends them as SMS through an HTTP GET to a gateway, and
 * sendWhatsUp sends WhatsApp messages in a similar way. Each notifier formats its text and calls
 * sendSMS. sendSMS returns the gateway's response body, or an empty string on any failure, so a
 * notifier reports success whenever the gateway answers with a non-empty body. Gateway addresses
 * come from the SmsUrl and WhatsAppUrl app settings, with built-in defaults used when a setting is
 * absent.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Configuration;

namespace mCourier_BAL
{
    public static class smsCls
    {
        /// <summary>
        /// Registers the code-pages provider once before first use, so that GetEncoding(1252) in
        /// the senders can resolve on runtimes that lack that encoding by default.
        /// </summary>
        static smsCls() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); }

        public static bool bookingSMS(string bookingDate, string docType, string lrNumer, string serviceFrom, string serviceTo, decimal amt, string m1, string m2,string isRAJ)
        {
            try
            {
                // The message is built from the passed values and sent only to m1.
                string smsStr = "Consignment booked from " + serviceFrom + " to " + serviceTo + " on " + bookingDate + " by Swiftline "
                + " AWB No.: " + lrNumer +" you can track the same on www.swiftline-couriers.example";
                // sendSMS returns an empty string instead of throwing, so a failed send comes back
                // here as false.
                return sendSMS(smsStr, m1) != "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool finalizeMenifestSMS(string menifestNumber, string serviceFrom, int articles, string m1,string busNo,string depTime,string busRoute)
        {
            try
            {
                // Fields are separated by newline characters, which are URL-encoded along with the
                // rest of the text in sendSMS.
                string smsStr = "Manifest:" + menifestNumber + "," + serviceFrom + "\n Parcel:" + articles.ToString() + "\nBus:"+busNo+"\nBus Dep. Time:"+depTime+"\nRoute:"+busRoute;
                return sendSMS(smsStr, m1) != "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool deliverySMS(string docType, string noOfArticles, string lrNumer, string serviceFrom, string serviceTo, decimal amt, string m1, string m2,string cugNo)
        {
            try
            {
                // Embeds the server's local time at the moment of sending, formatted as a
                // two-digit day, an abbreviated month name and 24-hour time, and ends the message
                // with cugNo.
                string smsStr = lrNumer + "\nYour " + noOfArticles + " " + docType + " Parcel "
                    + " from " + serviceFrom + " has reached " + serviceTo + " Bus Stand on "
                    + DateTime.Now.ToString("dd-MMM HH:mm")
                    + "\nCollect parcel within 48 hrs\nUnloading Charges applicable\n"+cugNo;
                return sendSMS(smsStr, m1) != "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool finalDeliverySMS(string lrNumber, string serviceTo, string noofArticle, string serviceFrom, string receiverName, string delDate, string m1)
        {
            try
            {
                string smsStr = "Your Consignment " + lrNumber + " booked by Swiftline-" + serviceFrom +" successfully delivered to " + receiverName + " on " + delDate + " at " + serviceTo;
                return sendSMS(smsStr, m1) != "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool paymentConfirmationSMS(string frOwnerName, decimal amt, string m1,string refNumber)
        {
            try
            {
                // amt.ToString uses the current culture, so the number's format follows the
                // server's settings.
                return sendSMS("Dear " + frOwnerName + ",\nYour Payment Rs." + amt.ToString() + " is Confirm Successfully with Reference Number "+refNumber+".\nIn case of  any matter contact Mumbai Head Office. Contact No : 9000000001/9000000002.\nBluepeak Trading Private Limited.", m1) != "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public static bool paymentRejectionSMS(string frOwnerName, decimal amt, string m1)
        {
            try
            {
                return sendSMS("Dear " + frOwnerName + ", Your Payment Rs." + amt.ToString() + " is Rejected . In case of  any matter contact Mumbai Head Office. Bluepeak Trading Private Limited.", m1) != "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static bool confirmBankDeposit(string smsText, string mobileNo)
        {
            try
            {
                return sendSMS(smsText, mobileNo) != "";
            }
            catch (Exception)
            {
                // Unlike the other notifiers, this one turns any exception into false instead of
                // rethrowing it.
                return false;
            }
        }

        public static string sendSMS(string msg,string mobileno)
        {
            try
            {
                // The built-in URL is used only when the setting is missing. Either value must
                // already contain a query string, because the message and number are appended with
                // &.
                string sUrl = ConfigurationManager.AppSettings["SmsUrl"] ?? "http://weberleads.in/http-tokenkeyapi.php?authentic-key=YOUR_AUTH_KEY&senderid=SWIFTL&route=5";
                // Doubled single quotes in the text are collapsed to one before URL-encoding, and
                // the mobile number is encoded too.
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create(sUrl + "&message=" + WebUtility.UrlEncode(msg.Replace("''","'")) + "&number="+WebUtility.UrlEncode(mobileno));
                // Timeout is in milliseconds, so 300000 waits up to 300 seconds before giving up.
                httpRequest.Timeout = 300000;
                using HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                // Decodes the body with code page 1252, which is available because of the static
                // constructor.
                Encoding objEncoding = Encoding.GetEncoding(1252);
                using StreamReader objStreamReader = new StreamReader(httpResponse.GetResponseStream(), objEncoding);
                string res = objStreamReader.ReadToEnd();
                httpResponse.Close();
                objStreamReader.Close();
                return res;
            }
            catch (Exception)
            {
                // Any failure becomes an empty string, including a timeout, an error HTTP status
                // (GetResponse throws WebException for it) or a null msg.
                return "";
            }
        }
        public static string sendWhatsUp(string msg, string mobileno)
        {
            try
            {
                // A new GUID on each call is sent as custom_uid, so repeated sends of the same
                // text carry distinct ids.
                Guid g = Guid.NewGuid();
                // The fixed digits 91 are placed in front of the encoded mobile number, and the
                // text is quote-collapsed and encoded as in sendSMS.
                HttpWebRequest httpRequest = (HttpWebRequest)WebRequest.Create((ConfigurationManager.AppSettings["WhatsAppUrl"] ?? "https://www.waboxapp.com/api/send/chat?token=YOUR_WABOX_TOKEN&uid=YOUR_WABOX_UID") + "&to=91"+ WebUtility.UrlEncode(mobileno) + "&custom_uid="+ g.ToString() +"&text=" + WebUtility.UrlEncode(msg.Replace("''", "'")));
                httpRequest.Timeout = 300000;
                using HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                Encoding objEncoding = Encoding.GetEncoding(1252);
                using StreamReader objStreamReader = new StreamReader(httpResponse.GetResponseStream(), objEncoding);
                string res = objStreamReader.ReadToEnd();
                httpResponse.Close();
                objStreamReader.Close();
                return res;
            }
            catch (Exception)
            {
                // Returns an empty string on any failure, the same as sendSMS.
                return "";
            }
        }
    }
}
