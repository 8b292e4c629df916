namespace TORVORIA.BusinessRules.EntityWrappers
{
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A structure for XML Serialization on Patient Data.
    /// </summary>
    [XmlRoot(ElementName = "PatientData")]
    public struct TempPatientData
    {
        /// <summary>
        /// Public fields are serialized as XML elements named after each field.
        /// </summary>
        public string MRN;
        /// <summary>
        /// Typed as object, so the serialized form depends on the runtime type assigned.
        /// </summary>
        public object DOB;
        public string FirstName;
        public string MiddleName;
        public string LastName;
        /// <summary>
        /// Nullable so that a missing location can be represented.
        /// </summary>
        public System.Nullable<int> LocationID;
        public string Sex;
    }
}
