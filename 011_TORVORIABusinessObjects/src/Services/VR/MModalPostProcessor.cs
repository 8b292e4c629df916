/*
 * Loads post-processing rules for one office into the PostProcessor table of a new VR dataset
 * through the data-access class of the same name.
 */
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess.VR;
using TORVORIA.BusinessObjects.BaseClasses;

namespace TORVORIA.BusinessObjects.Services.VR
{
    public class MModalPostProcessor : ServicesBase
    {
        public TORVORIA.BusinessObjects.XSD.VR GetRulesForOffice(int officeID)
        {
            TORVORIA.BusinessObjects.XSD.VR vr = new TORVORIA.BusinessObjects.XSD.VR();

            TORVORIA.DataAccess.VR.MModalPostProcessor.GetRulesForOffice(officeID, vr, vr.PostProcessor.TableName);

            return vr;
        }
    }
}
