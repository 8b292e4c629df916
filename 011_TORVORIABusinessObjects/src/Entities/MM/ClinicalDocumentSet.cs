/*
 * Parses an XML string or file into an XDocument, then wraps each ClinicalDocument element it
 * finds as its own ClinicalDocument object, loaded from that element's serialized XML. Each load
 * replaces the held document and rebuilds the array from it.
 */
using System.Linq;
using System.Xml.Linq;

namespace TORVORIA.BusinessObjects.Entities.MM
{
    public class ClinicalDocumentSet
    {
        private XDocument clinicalDocSet;
        private ClinicalDocument[] clinicalDocuments;

        public ClinicalDocumentSet()
        {
        }

        public void LoadXml(string xml)
        {
            clinicalDocSet = XDocument.Parse(xml);
            ParseDocument();
        }
        public void LoadXmlFile(string fileName)
        {
            clinicalDocSet = XDocument.Load(fileName);
            ParseDocument();
        }

        private void ParseDocument()
        {
            clinicalDocuments = new ClinicalDocument[clinicalDocSet.Descendants("{cda}ClinicalDocument").Count()];
            int i = 0;
            foreach (var CDocument in clinicalDocSet.Descendants("ClinicalDocument"))
            {
                clinicalDocuments[i] = new ClinicalDocument();
                clinicalDocuments[i].LoadXml(CDocument.ToString());
                i++;
            }
        }
    }
}
