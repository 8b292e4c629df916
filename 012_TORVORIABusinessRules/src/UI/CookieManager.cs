/*
 * Reads and writes cookies for the current HTTP request and response, and rebuilds the signed-in
 * user's Authentication from the forms authentication cookie. Request and Response are taken from
 * HttpContext.Current when the object is built, so it must be created and used while a request is
 * being handled. The ticket's UserData is taken as the user id, and the user is reloaded through
 * the id-only Authentication constructor.
 */
using System;
using System.Web;
using System.Web.Security;

using log4net;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.BusinessRules.Security;

namespace TORVORIA.BusinessRules.UI
{
	/// <summary>
	/// Summary description for CookieManager.
	/// </summary>
	public class CookieManager {

        public const int PERSIST_DAYS = 14;

        private HttpRequest Request;
        private HttpResponse Response;

      public CookieManager()  {
        Request = HttpContext.Current.Request;
        Response = HttpContext.Current.Response;
      }

        /// <summary>
        /// Returns null when the cookie is missing, when the ticket's UserData is empty, or when
        /// any step throws, such as decrypting the cookie, converting a non-numeric id or loading
        /// an id with no row. Callers cannot tell these cases apart.
        /// </summary>
        public Authentication AuthObject 
		{
        get {
            if (ContainsKey(FormsAuthentication.FormsCookieName)) { 
                try { 
                    string cookieVal = GetCookie(FormsAuthentication.FormsCookieName);
                    FormsAuthenticationTicket authTicket = FormsAuthentication.Decrypt(cookieVal);
                    string id = authTicket.UserData;
                    
                    if (id == null || id == "")
                        return null;
                    
                    Authentication authObj = new Authentication(System.Convert.ToInt32(id));
                    return authObj;
                }
                catch { 
                    return null;
                }
            }
            return null;
        }
    }
    public bool ContainsKey(string key)
    {
      foreach (string k in Request.Cookies.AllKeys) {
        if (key == k)
          return true;
      }
      return false;
    }
      
      private bool ResponseContainsKey(string key) 
       {
         foreach (string k in Response.Cookies.AllKeys) {
           if (key == k)
             return true;
         }
         return false;
      }
      public string GetCookie(string key) {
         if (ContainsKey(key)) {
           string content = Request.Cookies[key].Value; 
           // A value that is empty or only whitespace is treated as missing and returns null.
           if (content != null && content.Trim()!="") {
             return content;
           }
         }
         return null;
      }
    public void SetCookie(string key, string content, bool persistant) {
       HttpCookie cookie;
       // An existing response cookie is updated in place; when persistant is false, its earlier
       // expiry is left as it was. A new cookie without persistant gets no expiry and so lasts
       // only for the browser session. Example: persistant set to true makes the expiry now plus
       // 14 days.
       if (ResponseContainsKey(key)) {
         Response.Cookies[key].Value = content;
            if (persistant)
                Response.Cookies[key].Expires = DateTime.Now.AddDays(PERSIST_DAYS);
       }
       else {
         cookie = new HttpCookie(key, content);
         if (persistant)
            cookie.Expires = DateTime.Now.AddDays(PERSIST_DAYS);

            Response.Cookies.Add(cookie);
       }
    }
	}
}
