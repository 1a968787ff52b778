/*
 * Sends each kind of SMS and WhatsApp message through the static smsCls methods and compares what
 * Gateway.Sent() records. Each recorded entry has the form "number: text", so every assertion
 * checks the template wording and the recipient together.
 */
using mCourier_BAL;
using Xunit;

namespace mCourier.Tests
{
    public class SmsTests
    {
        [Fact]
        public void SmsMessages()
        {
            var url = Gateway.Url;
            Assert.True(smsCls.bookingSMS("10-12-2026", "DOX", "SMS1001", "Pune", "Nagpur", 50, "9100000001", "", ""));
            smsCls.finalDeliverySMS("SMS1002", "Nagpur", "2", "Pune", "Ravi", "11-12-2026", "9100000002");
            smsCls.paymentRejectionSMS("Asha", 120.50m, "9100000003");
            // sendSMS returns the gateway's reply, which is expected to start with "MSG" on
            // success.
            Assert.StartsWith("MSG", smsCls.sendSMS("plain text", "9100000004"));
            smsCls.finalizeMenifestSMS("M1", "Pune", 3, "9100000007", "MH12", "10:00", "R1");
            smsCls.deliverySMS("DOX", "2", "SMS1003", "Pune", "Nagpur", 0, "9100000008", "", "C1");
            smsCls.paymentConfirmationSMS("Ravi", 80, "9100000009", "REF1");
            Assert.True(smsCls.confirmBankDeposit("deposit seen", "9100000010"));
            // The text contains & and #, and the assertion below expects it to reach the gateway
            // whole, without being cut off or split at those characters.
            smsCls.sendSMS("Tom & Co #1", "9100000011");
            var sent = Gateway.Sent();
            Assert.Contains("9100000001: Consignment booked from Pune to Nagpur on 10-12-2026 by Swiftline  AWB No.: SMS1001", sent);
            Assert.Contains("9100000002: Your Consignment SMS1002 booked by Swiftline-Pune successfully delivered to Ravi on 11-12-2026 at Nagpur", sent);
            Assert.Contains("9100000003: Dear Asha, Your Payment Rs.120.50 is Rejected", sent);
            Assert.Contains("9100000004: plain text", sent);
            Assert.Contains("9100000007: Manifest:M1,Pune\n Parcel:3\nBus:MH12", sent);
            Assert.Contains("9100000008: SMS1003\nYour 2 DOX Parcel  from Pune has reached Nagpur", sent);
            Assert.Contains("9100000009: Dear Ravi,\nYour Payment Rs.80 is Confirm Successfully with Reference Number REF1.", sent);
            Assert.Contains("9100000010: deposit seen", sent);
            Assert.Contains("9100000011: Tom & Co #1", sent);
        }

        [Fact]
        public void WhatsAppMessage()
        {
            var url = Gateway.Url;
            // The gateway records WhatsApp numbers with 91 in front, so 9100000005 appears as
            // 919100000005.
            Assert.StartsWith("MSG", smsCls.sendWhatsUp("parcel ready", "9100000005"));
            // The text holds a & and a to= fragment, and it must arrive as one message body to the
            // original number.
            smsCls.sendWhatsUp("a&to=1 #2", "9100000012");
            Assert.Contains("919100000005: parcel ready", Gateway.Sent());
            Assert.Contains("919100000012: a&to=1 #2", Gateway.Sent());
        }

        [Fact]
        public void SendSmsWithoutGatewayReturnsEmpty()
        {
            var url = Gateway.Url;
            // Points SmsUrl at port 1 on the loopback address, where the send is expected to fail,
            // and expects sendSMS to return an empty string instead of throwing.
            Gateway.Set("SmsUrl", "http://127.0.0.1:1/sms?");
            try
            {
                Assert.Equal("", smsCls.sendSMS("lost", "9100000006"));
            }
            finally
            {
                // Restores the gateway URL in finally, so later tests keep sending to the
                // recording gateway even if the assertion fails.
                Gateway.Set("SmsUrl", url + "sms?senderid=SWIFTL");
            }
        }
    }
}
