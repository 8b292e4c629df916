/*
 * Caches one user's preferences for one application screen and writes single preference values
 * back. The constructor fills the typed UserSettings table once. GetPreferenceValue reads only
 * from that cache, while SaveUserPreferences writes through the data layer.
 */
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.DataAccess.EntityAccess;

namespace TORVORIA.BusinessObjects.Entities
{
    public class UserPreferencesEx : EntityBase
    {
        private int userID;
        private string applicationName;
        private string screenName;
        private BusinessObjects.XSD.UserSettings userPrefs;

        public UserPreferencesEx(int userID, string applicationName, string screenName)
        {
            this.userID = userID;
            this.applicationName = applicationName;
            this.screenName = screenName;
            this.userPrefs = new TORVORIA.BusinessObjects.XSD.UserSettings();
			DataAccess.EntityAccess.UserPreferencesEx.GetUserPreferencesForScreen(userID, applicationName, screenName, userPrefs, userPrefs.UserPreferencesEx.TableName);
        }

        public void SaveUserPreferences(string objectName, string childName, int? childIndex, string propertyName, string propertyValue)
        {
            // This call does not receive the cached userPrefs table, so GetPreferenceValue on this
            // instance keeps returning the value loaded at construction.
            DataAccess.EntityAccess.UserPreferencesEx.SetUserPreferencesForScreenObject(userID, applicationName, screenName, objectName, childName, childIndex, propertyName, propertyValue);
        }

        public string GetPreferenceValue(string objectName, string childName, int? childIndex, string propertyName)
        {
            // A null childIndex is looked up as index 0, so null and 0 find the same row.
            int pindx = childIndex.HasValue ? childIndex.Value : 0;
            BusinessObjects.XSD.UserSettings.UserPreferencesExRow row = userPrefs.UserPreferencesEx.FindByObjectNameChildNameChildIndexPropertyName(objectName, childName, pindx, propertyName);
            // A key combination with no matching row yields null rather than throwing.
            if (row == null)
                return null;
            return row.PropertyValue;
        }
    }
}
