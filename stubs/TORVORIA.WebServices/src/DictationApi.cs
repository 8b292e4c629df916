// Stand-in for the dictation endpoint of the TORVORIA REST API ({ApiUrl}dictation), which 013's
// ClientWriteAccess.AddDictation2..5 post to: a DictationModel as JSON with the bearer ApiToken; the
// reply is {"data":{"dictationid":N}}, errors {"error":"..."}. The dictation is added by WriteData in
// server mode.
using System;
using System.Configuration;
using System.IO;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TORVORIA.BusinessObjects.Services;
using TORVORIA.DataAccess.WCAPI;

namespace TORVORIA.WebServices
{
    public class DictationApi : IHttpHandler
    {
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            context.Response.ContentType = "application/json";
            try
            {
                if (context.Request.Headers["Authorization"] != "Bearer " + ConfigurationManager.AppSettings["ApiToken"])
                {
                    Reply(context, 401, new JObject(new JProperty("error", "Invalid API token")));
                    return;
                }
                DictationModel dictation = JsonConvert.DeserializeObject<DictationModel>(new StreamReader(context.Request.InputStream).ReadToEnd());
                int uploadBy = dictation.DictationUploadBy ?? 0;
                long dictationID = new WriteData(false, null, null).AddDictation2(dictation.TranscriberID ?? 0,
                    dictation.PractitionerID ?? 0, uploadBy, dictation.LocationID ?? 0, dictation.Priority,
                    Convert.FromBase64String(dictation.Dictation), dictation.DictationMimeType, dictation.DictationFileName,
                    (decimal)(dictation.DictationLength ?? 0), (decimal)(dictation.DictationPhoneMinutes ?? 0));
                Reply(context, 200, new JObject(new JProperty("data", new JObject(new JProperty("dictationid", dictationID)))));
            }
            catch (Exception ex)
            {
                Reply(context, 500, new JObject(new JProperty("error", ex.Message)));
            }
        }

        private static void Reply(HttpContext context, int status, JObject body)
        {
            context.Response.StatusCode = status;
            context.Response.Write(body.ToString(Formatting.None));
        }
    }
}
