/*
 * Holds an RBAC element's id with an optional name, JSON string and description, set only through
 * one of four constructors and exposed through read-only properties.
 */
namespace TORVORIA.BusinessObjects.RBAC
{
    public class Element
    {
        private string id;
        private string name;
        private string description;

        private string jsonString;

        /// <summary>
        /// Any field a constructor does not take stays null, and its property returns null.
        /// </summary>
        public Element(string id) {
            this.id = id;
        }
        public Element(string id, string name) {
            this.id = id;
            this.name = name;
        }
        public Element(string id, string name, string jsonString) {
            this.id = id;
            this.name = name;
            this.jsonString = jsonString;
        }
        public Element(string id, string name, string jsonString, string description) {
            this.id = id;
            this.name = name;
            this.jsonString = jsonString;
            this.description = description;
        }

        public string ID { get { return id; } }
        public string Name { get { return name; } }
        public string JsonString {get {return jsonString;} }
        public string Description {get {return description;} }

        /// <summary>
        /// Returns only the id, so string conversion shows the identifier rather than the name, and
        /// a null id yields null.
        /// </summary>
        public override string ToString()
        {
            return id;
        }
    }
}
