/*
 * Reads the two float thresholds T1 and T2 for one dictation through ClientReadAccess. They are
 * loaded in the constructor and loaded again each time DictationID is set, so T1 and T2 reflect
 * the ID last loaded.
 */
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects.Entities
{
    public class MMThresholdValue
    {
        #region Member Variables
        private long dictationID;
        private float t1;
        private float t2;
        #endregion

        public MMThresholdValue(long dictationID)
        {
            this.dictationID = dictationID;
            LoadValues();
        }

        private void LoadValues()
        {
            // Each call overwrites both fields through the out parameters.
            ClientReadAccess.GetMMThresholdValues(this.dictationID, out t1, out t2);
        }

        #region Properties
        public long DictationID
        {
            get { return dictationID; }
            set 
            { 
                dictationID = value;
                LoadValues();
            }
        }

        public float T1
        {
            get { return t1; }
        }

        public float T2
        {
            get { return t2; }
        }
        #endregion
    }
}
