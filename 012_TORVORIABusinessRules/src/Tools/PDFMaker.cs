/*
 * Merges transcription documents, given as a pipe-separated list of numeric IDs, into one Word
 * document and streams it to the HTTP response as a PDF. The bytes for each ID come from
 * FileManager, are opened as .docx or .doc according to DocOrDocx.IsDocx, and are appended in list
 * order. Each document is then recorded through DataManager as viewed or as printed. OpenPDF and
 * PrintPDF differ only in that mark and in the HttpReadType given to Save. FileManager uses the
 * authentication passed to the constructor, and DataManager uses the one passed to the method.
 */
using System;
using System.IO;
using System.Web;

using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using Syncfusion.DocToPDFConverter;
using Syncfusion.Pdf;
using TORVORIA.BusinessRules.Security;
using TORVORIA.BusinessRules.Managers.P4;
using TORVORIA.BusinessRules.Managers;
       
namespace TORVORIA.BusinessRules.Tools
{
	public class PdfMaker:BaseClasses.LoggerBase
	{

        #region Class Variables
        private TORVORIA.BusinessRules.Security.Authentication authObject;
        #endregion

        #region Ctor
        public PdfMaker(Authentication authObject)
		{
            this.authObject = authObject;
		}
        #endregion
        #region Public Methods
        public void OpenPDF(string dictationIDList, Authentication authObj, HttpResponse Response)
        {
            FileManager fileManager = new FileManager(authObject, false);
            // Split keeps empty tokens, so an empty list or a trailing pipe makes Convert.ToInt64
            // throw FormatException before any PDF is sent, and IDs before that token have already
            // been marked.
            string[] tokens = dictationIDList.Split('|');
            WordDocument tw = new WordDocument();

            DataManager data = new DataManager(authObj, false);
            foreach (string s in tokens)
            {
                Int64 id = Convert.ToInt64(s);

                byte[] fileData = fileManager.RetrieveTranscriptionFile(id);
                MemoryStream memStream = new MemoryStream(fileData);
                WordDocument document = null;

                // IsDocx throws for null data or for data shorter than 3 bytes, which aborts the
                // whole merge.
                if (TORVORIA.BusinessRules.Tools.DocOrDocx.IsDocx(fileData))
                {
                    document = new WordDocument(memStream, FormatType.Docx);
                }
                else
                {
                    document = new WordDocument(memStream, FormatType.Doc);
                }

                tw.ImportContent(document);

                memStream.Close();

                // The mark is made inside the loop, one document at a time, so a failure on a
                // later ID leaves the earlier IDs marked even though no PDF is sent.
                data.MarkAsViewed(id);
            }

            DocToPDFConverter pdfConverter = new DocToPDFConverter();
            PdfDocument pdfDocument = pdfConverter.ConvertToPDF(tw);

            // The name is built from local time: month, day, four-digit year, then the 12-hour
            // hour and minute with no AM/PM marker.
            String filename = @"PDF-" + System.DateTime.Now.ToString("MMddyyyy-hhmm") + ".pdf";
            // HttpReadType.Save sends the PDF as a download, while PrintPDF passes
            // HttpReadType.Open so the browser shows it inline.
            pdfDocument.Save(filename, Response, HttpReadType.Save);
        }

        public void PrintPDF(string dictationIDList, Authentication authObj, HttpResponse Response)
        {
            FileManager fileManager = new FileManager(authObject, false);
            string[] tokens = dictationIDList.Split('|');
            WordDocument tw = new WordDocument();

            DataManager data = new DataManager(authObj, false);
            foreach (string s in tokens)
            {
                Int64 id = Convert.ToInt64(s);

                byte[] fileData = fileManager.RetrieveTranscriptionFile(id);
                MemoryStream memStream = new MemoryStream(fileData);
                WordDocument document = null;

                if (TORVORIA.BusinessRules.Tools.DocOrDocx.IsDocx(fileData))
                {
                    document = new WordDocument(memStream, FormatType.Docx);
                }
                else
                {
                    document = new WordDocument(memStream, FormatType.Doc);
                }

                tw.ImportContent(document);

                memStream.Close();

                data.MarkAsPrinted(id);
            }

            DocToPDFConverter pdfConverter = new DocToPDFConverter();
            PdfDocument pdfDocument = pdfConverter.ConvertToPDF(tw);

            String filename = @"PDF-" + System.DateTime.Now.ToString("MMddyyyy-hhmm") + ".pdf";
            pdfDocument.Save(filename, Response, HttpReadType.Open);
        }
        #endregion
	}
}
