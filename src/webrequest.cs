using System;
using System.IO;
using System.Net;
using System.Text;

namespace net_prirerel_azim_wallet
{
    static class webrequest
    {
        // Posts the form body as the caller built it and returns the reply body. Any failure
        // (no server, bad url, HTTP error) returns "Err", which every caller checks.
        public static string browse_it_with_post(string the_url, string post_data, bool keep_alive)
        {
            try
            {
                byte[] post_bytes = Encoding.UTF8.GetBytes(post_data);
                HttpWebRequest the_request = (HttpWebRequest)WebRequest.Create(the_url);
                the_request.Method = "POST";
                the_request.ContentType = "application/x-www-form-urlencoded";
                the_request.ContentLength = post_bytes.Length;
                the_request.KeepAlive = keep_alive;
                using (Stream request_stream = the_request.GetRequestStream())
                {
                    request_stream.Write(post_bytes, 0, post_bytes.Length);
                }
                using (HttpWebResponse the_response = (HttpWebResponse)the_request.GetResponse())
                using (StreamReader the_reader = new StreamReader(the_response.GetResponseStream(), Encoding.UTF8))
                {
                    return the_reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
                return "Err";
            }
        }
    }
}
