using System;
using System.IO;
using System.Net;
using System.Text;

namespace VelleTor
{
    class MyWebRequest
    {
        WebRequest request;
        Stream dataStream;
        String status;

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

        public MyWebRequest(String url)
        {
            request = WebRequest.Create(url);
        }
        /// <summary>
        /// Only the exact, case-sensitive strings "GET" and "POST" are accepted; anything else
        /// throws.
        /// </summary>
        public MyWebRequest(String url, String method) : this (url)
        {
            if (method.Equals("GET") || method.Equals("POST"))
            {
                request.Method = method;
            }
            else
            {
                throw new Exception("Invalid Method Type");
            }
        }
        /// <summary>
        /// The body is sent while constructing. ContentLength is the UTF-8 byte count, not the
        /// character count: "a=é" is 3 characters but 4 bytes.
        /// </summary>
        public MyWebRequest(String url, String method, String data) : this (url, method)
        {
            string postData = data;

            byte[] byteArray = Encoding.UTF8.GetBytes(postData);

            // Set the ContentType property of the WebRequest.  
            request.ContentType = "application/x-www-form-urlencoded";
            // Set the ContentLength property of the WebRequest.  
            request.ContentLength = byteArray.Length;

            // Get the request stream.  
            dataStream = request.GetRequestStream();

            // Write the data to the request stream.  
            dataStream.Write(byteArray, 0, byteArray.Length);

            // Close the Stream object.  
            dataStream.Close();
        }

        /// <summary>
        /// A non-success HTTP status makes GetResponse throw WebException instead of returning.
        /// </summary>
        public String GetResponse()
        {
            // Get the original response.  
            WebResponse response = request.GetResponse();

            // The cast requires an HTTP or HTTPS URL; any other response type throws
            // InvalidCastException.
            this.Status = ((HttpWebResponse)response).StatusDescription;

            // Get the stream containing all content returned by the requested server.  
            dataStream = response.GetResponseStream();

            // Open the stream using a StreamReader for easy access.  
            StreamReader reader = new StreamReader(dataStream);

            // Read the content fully up to the end.  
            string responseFromServer = reader.ReadToEnd();

            // Clean up the streams.  
            reader.Close();
            dataStream.Close();
            response.Close();

            return responseFromServer;
        }
    }
}
