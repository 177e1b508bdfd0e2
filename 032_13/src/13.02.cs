/*
 * Sends one request to a fixed address, prints four response headers to the console, then closes
 * the response.
 */
using System;
using System.IO;
using System.Net;

namespace _13_02
{
    public class Class_13_02
    {
        public static void Main(string[] args)
        {
            WebRequest request = WebRequest.Create("http://www.google.com/");
            // The cast works because an http address gives an HTTP request. An error status throws
            // a WebException here.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();

            Console.WriteLine("编码方法 : \n{0}", response.ContentEncoding);
            Console.WriteLine("字符集 : \n{0}", response.CharacterSet);
            Console.WriteLine("类型 : \n{0}", response.ContentType);
            Console.WriteLine("服务器 : \n{0}", response.Server);

            response.Close();
        }
    }
}
