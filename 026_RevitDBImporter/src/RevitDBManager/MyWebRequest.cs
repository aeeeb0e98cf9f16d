/*
 * Thin wrapper around WebRequest for GET or POST calls. The constructors chain: the URL creates
 * the request, a method is checked and set, and an optional body is UTF-8 encoded and written as
 * form-urlencoded data straight away. The request is sent only when GetResponse is called. That
 * call returns the body as a string and stores the status description.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace RevitDBImporter.RevitDBManager
{
    public class MyWebRequest
    {
        private WebRequest request;
        private Stream dataStream;

        private string status;

        public String Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        public MyWebRequest(string url)
        {
            this.request = WebRequest.Create(url);
        }

        public MyWebRequest(string url, string method) : this(url) 
        {
            // The comparison is exact and case-sensitive, so "get" or "PUT" throws.
            if(method.Equals("GET") || method.Equals("POST"))
            {
                this.request.Method = method;
            }
            else
            {
                throw new Exception("Invalid Method Buildup");
            }
           
        }

        /// <summary>
        /// Only POST suits this constructor, because WebRequest refuses a request stream when the
        /// method is GET.
        /// </summary>
        public MyWebRequest(string url, string method, string data) : this(url, method)
        {
            byte[] byteArray = Encoding.UTF8.GetBytes(data);

            // Set the ContentType property of the WebRequest.
            this.request.ContentType = "application/x-www-form-urlencoded";
            // Set the ContentLength property of the WebRequest.
            this.request.ContentLength = byteArray.Length;

            // Get the request stream.
            this.dataStream = this.request.GetRequestStream();

            // Write the data to the request stream.
            this.dataStream.Write(byteArray, 0, byteArray.Length);

            // Close the Stream object.
            this.dataStream.Close();
        }

        public string GetResponse()
        {
            WebResponse response = this.request.GetResponse();

            // The cast assumes an HTTP or HTTPS URL. Other schemes return a different WebResponse
            // type and the cast throws.
            this.Status = ((HttpWebResponse)response).StatusDescription;

            this.dataStream = response.GetResponseStream();

            StreamReader reader = new StreamReader(dataStream);

            string responseFromServer = reader.ReadToEnd();

            // The reader, the stream and the response are closed in that order once the whole body
            // has been read.
            reader.Close();
            this.dataStream.Close();
            response.Close();

            return responseFromServer;
        }
    }
}
