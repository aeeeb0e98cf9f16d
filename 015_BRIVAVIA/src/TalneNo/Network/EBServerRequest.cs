/*
 * Sends HTTP requests and returns the response body as text. Any exception inside either overload
 * is logged and turned into an empty string, so callers cannot tell a failure from an empty body.
 * The one-argument overload downloads through WebClient. The other writes a form-encoded body
 * through HttpWebRequest. Both overloads set the static TLS protocol list before sending.
 */
using TalneNo.Application;
using TalneNo.Datas;
using TalneNo.IO;
using TalneNo.Quality;
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace TalneNo.Network
{
    public class EBServerRequest
    {
        /// <summary>
        /// Accepts a server certificate only when the TLS layer reported no policy errors.
        /// </summary>
        private static bool CertificateValidationCallBack(
            object sender,
            System.Security.Cryptography.X509Certificates.X509Certificate certificate,
            System.Security.Cryptography.X509Certificates.X509Chain chain,
            System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        public static String RequestTo(string inServerURL)
        {
            try
            {
                WebClient myWebClient = new WebClient();
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                // ServicePointManager settings are static, so this callback stays in force for
                // later requests made anywhere in the process.
                ServicePointManager.ServerCertificateValidationCallback = CertificateValidationCallBack;
                return myWebClient.DownloadString(inServerURL);
            }
            catch (Exception lExc)
            {
                EBLog.LogException(lExc);
            }

            return "";
        }

        public static String RequestTo(string inServerURL, string inParameter, string inMethod = "POST")
        {
            try
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

                HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(inServerURL);
                httpWReq.Method = inMethod;
                httpWReq.ContentType = "application/x-www-form-urlencoded";
                string postData = "";
                // A parameter "abc" goes out as the body "&input_data=abc". A null or empty
                // parameter sends an empty body of length 0.
                if(!string.IsNullOrEmpty(inParameter))
                   postData = "&input_data=" + inParameter;
                byte[] data = Encoding.UTF8.GetBytes(postData);
                // The length comes from the UTF-8 byte count, because non-ASCII characters take
                // more than one byte.
                httpWReq.ContentLength = data.Length;
                using (var stream = httpWReq.GetRequestStream())
                {
                    // The catch below also catches an EBException from these checks, so its
                    // parameters are written to the log and do not reach the caller.
                    EBException.ThrowIfNull(stream, "EBServerRequest.RequestTo : cannot access request stream",
                        new EBParameter("Server URL", inServerURL),
                        new EBParameter("Request Parameter", inParameter),
                        new EBParameter("Method", inMethod)
                        );

                    stream.Write(data, 0, data.Length);
                    stream.Close();
                }

                // GetResponse throws a WebException for error statuses such as 404. The catch
                // handles it, and the method returns an empty string.
                using (HttpWebResponse response = (HttpWebResponse)httpWReq.GetResponse())
                {
                    EBException.ThrowIfNull(response, "EBServerRequest.RequestTo : no response from server",
                        new EBParameter("Server URL", inServerURL),
                        new EBParameter("Request Parameter", inParameter),
                        new EBParameter("Method", inMethod)
                        );

                    using (Stream responseStream = response.GetResponseStream())
                    {
                        EBException.ThrowIfNull(responseStream, "EBServerRequest.RequestTo : no response stream",
                            new EBParameter("Server URL", inServerURL),
                            new EBParameter("Request Parameter", inParameter),
                            new EBParameter("Method", inMethod)
                            );

                        // The body is decoded as UTF-8 whatever charset the response declares.
                        using (StreamReader sr = new System.IO.StreamReader(responseStream, Encoding.UTF8))
                        {
                            string result = sr.ReadToEnd();

                            return result;
                        }
                    }
                }
            }
            catch (Exception lExc)
            {
                EBLog.LogException(lExc);
            }

            return "";
        }

        public EBServerRequest()
        {
            
        }
    }
}
