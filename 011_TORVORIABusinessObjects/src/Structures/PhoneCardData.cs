/*
 * Holds one phone-card record parsed from a single comma-separated line and exposes its eight
 * values through read-only properties.
 */
namespace TORVORIA.BusinessObjects.Structures
{
    public class PhoneCardData
    {
        /// <summary>
        /// Each field is assigned only in the constructor, so a record never changes after it is
        /// parsed.
        /// </summary>
        private string mtsoName;
        private string practiceName;
        private string providerName;
        private string phoneNumber;
        private string backupPhoneNumber;
        private string userID;
        private string pin;
        private string config;

        /// <summary>
        /// Values are taken by position, 0 through 7, in the order the fields are declared. Fewer
        /// than eight values throws IndexOutOfRangeException, and values past the eighth are
        /// ignored.
        /// </summary>
        public PhoneCardData(string csv)
        {
            string[] data = Utility.SplitCSVStr(csv);

            mtsoName = data[0];
            practiceName = data[1];
            providerName = data[2];
            phoneNumber = data[3];
            backupPhoneNumber = data[4];
            userID = data[5];
            pin = data[6];
			config = data[7];
        }

        public string MTSOName
        {
            get { return mtsoName; }
        }

        public string PracticeName
        {
            get { return practiceName; }
        }

        public string ProviderName
        {
            get { return providerName; }
        }

        public string PhoneNumber
        {
            get { return phoneNumber; }
        }

        public string BackupPhoneNumber
        {
            get { return backupPhoneNumber; }
        }

        public string UserID
        {
            get { return userID; }
        }

        public string PIN
        {
            get { return pin; }
        }

        /// <summary>
        /// Config is the eighth and last value taken from the line.
        /// </summary>
        public string Config
        {
            get { return config; }
        }
    }
}
