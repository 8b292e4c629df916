/*
 * Holds a work type's key, display text and three optional code fields, and renders them as a JSON
 * object through EntityBase's JSON helpers. The constructors differ only in which fields they set,
 * and every field can be changed afterwards through its property. In the JSON output, a null code
 * field becomes an empty string.
 */
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess.EntityAccess;

namespace TORVORIA.BusinessObjects.Entities
{
    public class WorkTypeInfo : EntityBase
    {
        private string workTypeKey;
        private string workTypeText;
        private string codeField1;
        private string codeField2;
        private string codeField3;

        public WorkTypeInfo()
        {
            // Leaves all five fields null.
            Initialize();
        }

        public WorkTypeInfo(string workTypeKey, string workTypeText)
        {
            Initialize();
            // The explicit nulls below repeat what Initialize already set, so the three code
            // fields stay null.
            this.workTypeKey = workTypeKey;
            this.workTypeText = workTypeText;
            this.codeField1 = null;
            this.codeField2 = null;
            this.codeField3 = null;
        }

        public WorkTypeInfo(string workTypeKey, string workTypeText, string codeField1, string codeField2, string codeField3)
        {
            // Does not call Initialize, but it assigns all five fields from the arguments, null
            // included.
            this.workTypeKey = workTypeKey;
            this.workTypeText = workTypeText;
            this.codeField1 = codeField1;
            this.codeField2 = codeField2;
            this.codeField3 = codeField3;
        }

        public string WorkTypeKey { get { return workTypeKey; } set { workTypeKey = value; } }

        public string WorkTypeText { get { return workTypeText; } set { workTypeText = value; } }

        public string CodeField1 { get { return codeField1; } set { codeField1 = value; } }

        public string CodeField2 { get { return codeField2; } set { codeField2 = value; } }

        public string CodeField3 { get { return codeField3; } set { codeField3 = value; } }

        #region Supporting Methods

        public string ToJSON()
        {
            // The calls follow the base helper's sequence: StartJSONify, then one AddJSONColumn
            // per field, then EndJSONify, and only then is JSONString read.
            base.StartJSONify();
            // The key and text are passed to AddJSONColumn unchanged even when null, unlike the
            // code fields below, which are replaced by "".
            base.AddJSONColumn("workTypeKey", this.workTypeKey);
            base.AddJSONColumn("workTypeText", this.workTypeText);
            base.AddJSONColumn("codeField1", this.codeField1 == null ? "" : this.codeField1);
            base.AddJSONColumn("codeField2", this.codeField2 == null ? "" : this.codeField2);
            base.AddJSONColumn("codeField3", this.codeField3 == null ? "" : this.codeField3);
            base.EndJSONify();
            return base.JSONString;
        }
        #endregion //Supporting Methods
        #region Private Methods

        private void Initialize()
        {
            this.workTypeKey = null;
            this.workTypeText = null;
            this.codeField1 = null;
            this.codeField2 = null;
            this.codeField3 = null;
        }
        #endregion //Private Methods
    }
}
