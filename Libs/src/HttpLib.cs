using System.IO;
using System.Net;
using System.Text;

namespace Libs
{
	public class HttpLib
	{
		public HttpLib()
		{
		}

		/// <summary>
		/// Get mot trang web
		/// </summary>
		/// <param name="strURL"></param>
		/// <returns></returns>
		public static string GetContentURL(string strURL)
		{
			HttpWebRequest objRequest = (HttpWebRequest)HttpWebRequest.Create(strURL);
			// 10000 ms, i.e. 10 seconds, for GetResponse. A non-success status throws WebException
			// there.
			objRequest.Timeout = 10000;
			objRequest.UserAgent = "Code Sample Web Client";
			HttpWebResponse objResponse = (HttpWebResponse) objRequest.GetResponse();
			// Code page 1252 is used when the response has no charset.
			Encoding enc = Encoding.GetEncoding(1252);
			if (!string.IsNullOrEmpty(objResponse.CharacterSet))
			{
				enc = Encoding.GetEncoding(objResponse.CharacterSet);
			}
			StreamReader objStream = new StreamReader(objResponse.GetResponseStream(), enc);
			string strResult=objStream.ReadToEnd();
			objStream.Close();
			objResponse.Close();
			return strResult;
		}
	}
}
