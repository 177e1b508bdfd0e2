/*
 * Downloads a fixed web page synchronously and prints its entire body to the console, decoded as
 * ASCII.
 */
using System;
using System.IO;
using System.Text;
using System.Net;

namespace _13_01
{

	public class Class_13_01
	{
		public static void Main (string[] args)
		{
			WebRequest myWebRequest =
				System.Net.WebRequest.Create("http://www.google.com");
			WebResponse myWebResponse = myWebRequest.GetResponse();
			Stream responseStream = myWebResponse.GetResponseStream();
			// Non-ASCII bytes in the page decode to question marks.
			StreamReader responseReader =
				new StreamReader(responseStream,Encoding.ASCII);
			String response =responseReader.ReadToEnd();
			Console.WriteLine(response);
			responseStream.Close();
			myWebResponse.Close();
		}
	}
}
