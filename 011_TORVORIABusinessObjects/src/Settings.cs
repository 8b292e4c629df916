/*
 * A business-layer front for user, role, provider, address-book and role-element administration;
 * every call is handed to the static TORVORIA.DataAccess.P4.Settings class. Most read methods
 * create a new typed P4Support dataset and pass the data layer its XML schema and a table name.
 * They then merge the returned DataSet and call AcceptChanges, so callers get a dataset whose rows
 * are all Unchanged. Most methods throw NO_WEB_SERVICE when useWebServices is true. GetGridUsers,
 * AddRBACRole, DeleteRBACRole and ChangeRBACRoleElementAccess skip that check and go straight to
 * the data layer.
 */
using System;
using System.Data;
using TORVORIA.BusinessObjects.BaseClasses;
using TORVORIA.BusinessObjects.XSD;
using TORVORIA.DataAccess;

namespace TORVORIA.BusinessObjects
{
    namespace P4
    {
        /// <summary>
        /// Sits in the nested namespace P4, so its full name is
        /// TORVORIA.BusinessObjects.P4.Settings. Every call to the data-layer class with the same
        /// short name is written fully qualified to keep the two apart.
        /// </summary>
        public class Settings : ServicesBase
        {
            /// <summary>
            /// 
            /// </summary>
            /// <param name="useWebServicesForDBAccess"></param>
            public Settings(bool useWebServicesForDBAccess, string userName, string pwdHash)
            {
                // Only forwards the flag and credentials to the base class; no data is read until
                // a method is called.
                InitializeData(useWebServicesForDBAccess, userName, pwdHash);
            }

            #region Access Admin Functions

            /// <summary>
            /// 
            /// </summary>
            /// <param name="currentUserID"></param>
            /// <returns></returns>
            public XSD.P4Support GetGridUsers(uint currentUserID, string prefix, string firstName, string middleName, string lastName, string suffix, string sortField, string sortDirection, int? take, int? skip, out int totalCount)
            {
                // Unlike the other reads, the data layer is handed this dataset and the UserList
                // table name and fills it directly. There is no Merge, no AcceptChanges and no
                // useWebServices check. take and skip are int? here, not ushort, and totalCount is
                // an int rather than a uint.
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();
                TORVORIA.DataAccess.P4.Settings.GetGridUsers(currentUserID, prefix, firstName, middleName, lastName, suffix,
                        sortField, sortDirection, take, skip, out totalCount, theDataSet, theDataSet.UserList.TableName);

                return theDataSet;
            }
            #endregion

            #region Role Management

            #region Primary Roles
            /// <summary>
            /// 
            /// </summary>
            /// <param name="userID"></param>
            /// <param name="totalCount"></param>
            /// <returns></returns>
            public XSD.P4Support GetUserRoles(uint userID, out uint totalCount, bool forParentRoles = false)
            {
                // A new P4Support per call means results from separate calls never share a
                // dataset. forParentRoles defaults to false and is passed through unchanged.
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();
                
                if (useWebServices)
                {
                    // Throwing here leaves totalCount unassigned, which C# accepts because the
                    // method exits by exception rather than by return.
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // The data layer gets the typed dataset's XML schema and the RoleList table
                    // name. Merge then copies the tables of the returned DataSet into theDataSet.
                    DataSet dsRoles = TORVORIA.DataAccess.P4.Settings.GetUserRoles(userID, theDataSet.GetXmlSchema(), theDataSet.RoleList.TableName, out totalCount, forParentRoles);
                    theDataSet.Merge(dsRoles);
                }

                // AcceptChanges marks every merged row Unchanged, so a later GetChanges on the
                // returned dataset reports only edits the caller makes.
                theDataSet.AcceptChanges();

                return theDataSet;
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="assignedBy"></param>
            /// <param name="userID"></param>
            /// <param name="roleID"></param>
            public void AddUserRole(uint assignedBy, uint userID, uint roleID)
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // All three arguments are uint, so a call with assignedBy and userID swapped
                    // still compiles; they are forwarded in the order assignedBy, userID, roleID.
                    TORVORIA.DataAccess.P4.Settings.AddUserRole(assignedBy, userID, roleID);
                }
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="userID"></param>
            /// <param name="roleID"></param>
            public void RemoveUserRole(uint userID, uint roleID)
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // Unlike AddUserRole, no acting-user id is taken or forwarded here.
                    TORVORIA.DataAccess.P4.Settings.RemoveUserRole(userID, roleID);
                }
            }
            #endregion

            #region Providers

            /// <summary>
            /// 
            /// </summary>
            /// <param name="roleID"></param>
            /// <param name="totalCount"></param>
            /// <returns></returns>
            public XSD.P4Support GetRoleProviders(uint roleID, out uint totalCount)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();

                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // Results land in the RoleProviders table, and totalCount comes straight from
                    // the data layer.
                    DataSet dsRoleProviders = TORVORIA.DataAccess.P4.Settings.GetRoleProviders(roleID, theDataSet.GetXmlSchema(), theDataSet.RoleProviders.TableName, out totalCount);                    
                    theDataSet.Merge(dsRoleProviders);                    
                }

                theDataSet.AcceptChanges();

                return theDataSet;
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="roleID"></param>
            /// <param name="practitionerID"></param>
            /// <param name="officeID"></param>
            public void AssociateProviderWithRole(uint roleID, uint practitionerID, uint? officeID = null)
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // officeID defaults to null and is forwarded as null when omitted; this layer
                    // gives it no meaning of its own.
                    TORVORIA.DataAccess.P4.Settings.AssociateProviderWithRole(roleID, practitionerID, officeID);
                }
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="roleID"></param>
            /// <param name="practitionerID"></param>
            /// <param name="officeID"></param>
            public void RemoveProviderFromRole(uint roleID, uint practitionerID, uint? officeID = null)
            {
                if (useWebServices)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // Takes the same roleID, practitionerID and optional officeID as
                    // AssociateProviderWithRole and forwards them in the same order.
                    TORVORIA.DataAccess.P4.Settings.RemoveProviderFromRole(roleID, practitionerID, officeID);
                }
            }
            #endregion

            /// <summary>
            /// 
            /// </summary>
            /// <param name="authUserID"></param>
            /// <param name="totalCount"></param>
            /// <returns></returns>
            public XSD.P4Support GetProviderListForMTSOAssociation(uint authUserID, out uint totalCount)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();

                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {                  
                    // authUserID is the only filter passed; rows land in the
                    // MTSOAssociateProviders table.
                    DataSet dsProvidersForMTSO = TORVORIA.DataAccess.P4.Settings.GetProviderListForMTSOAssociation(authUserID,
                            theDataSet.GetXmlSchema(), theDataSet.MTSOAssociateProviders.TableName, out totalCount);

                    theDataSet.Merge(dsProvidersForMTSO);                   
                }

                theDataSet.AcceptChanges();

                return theDataSet;
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="officeID"></param>
            /// <returns></returns>
            public XSD.P4Support GetProviderSpecialties(uint officeID)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new P4Support();

                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // The argument order differs from the other reads: the schema and table name
                    // come first and officeID comes last.
                    DataSet data = TORVORIA.DataAccess.P4.Settings.GetProviderSpecialties(theDataSet.GetXmlSchema(), theDataSet.Specialty.TableName, officeID);
                    theDataSet.Merge(data);                    
                }

                theDataSet.AcceptChanges();

                return theDataSet;
            }
            #endregion

            #region Practice Data Sharing

            /// <summary>
            /// Returns nothing and forwards every optional value as given, including the nullable
            /// autoFax (bool? here) and autoFaxTrigger. Whether a null or set addressBookID and the
            /// updateShared flag mean anything is left to the data layer.
            /// </summary>
            public void SaveAddressBookOffice(uint actionByUser, uint officeID, string name, string faxNumber, bool? autoFax = null, char? autoFaxTrigger = null, uint? addressBookID = null, bool updateShared = false,
                string interfaceID = null, string description = null, string phone = null, string address1 = null, string address2 = null, string address3 = null, string address4 = null, string city = null, string state = null, string zip = null)
            {
                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {                    
                    // The eighteen arguments are forwarded in declaration order. Many of them are
                    // adjacent strings, so a reordered positional call still compiles; named
                    // arguments keep each value in its intended field.
                    TORVORIA.DataAccess.P4.Settings.SaveAddressBookOffice(actionByUser, officeID, name, faxNumber, autoFax, autoFaxTrigger, addressBookID, updateShared,
                        interfaceID, description, phone, address1, address2, address3, address4, city, state, zip);
                }
            }

            public void SaveAddressBookContact(uint actionByUser, uint officeID, uint addressBookID, string name, string faxNumber, bool? autoFax = null, char? autoFaxTrigger = null, uint? addressBookContactID = null,
                bool updateShared = false, string phoneNumber = null, string interfaceID = null, uint? practitionerID = null)
            {
                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    
                    // phoneNumber, interfaceID and practitionerID come after updateShared, so a
                    // positional call can supply them only after giving every earlier optional
                    // argument.
                    TORVORIA.DataAccess.P4.Settings.SaveAddressBookContact(
                        actionByUser, officeID, addressBookID, name, faxNumber, autoFax, autoFaxTrigger, addressBookContactID, updateShared, phoneNumber, interfaceID, practitionerID);
                }
            }

            /// <summary>
            /// take and skip are ushort, so values above 65535 cannot be passed; the defaults are
            /// sortField null, sortDirection "desc", take 50 and skip 0. autoFax is char? here,
            /// while SaveAddressBookOffice takes bool?.
            /// </summary>
            public XSD.P4Support GetAddressBookOffices(uint officeID, out uint totalCount, string sortField = null, string sortDirection = "desc", ushort take = 50, ushort skip = 0, string practiceName = null,
                string name = null, string description = null, string faxNumber = null, string phoneNumber = null, char? autoFax = null, char? autoFaxTrigger = null, string address1 = null, string address2 = null, string address3 = null, string address4 = null,
                string city = null, string state = null, string zip = null, string interfaceID = null, bool searchContacts = false, bool showShared = false)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();

                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    DataSet addressBookOfficeDS = TORVORIA.DataAccess.P4.Settings.GetAddressBookOffices(officeID, theDataSet.GetXmlSchema(), theDataSet.AddressBookOfficeList.TableName, out totalCount, sortField, sortDirection, take, skip, practiceName,
                        name, description, faxNumber, phoneNumber, autoFax, autoFaxTrigger, address1, address2, address3, address4, city, state, zip, interfaceID, searchContacts, showShared);
                    // Rows from the data layer arrive in the AddressBookOfficeList table;
                    // searchContacts and showShared default to false and are passed through
                    // unchanged.
                    theDataSet.Merge(addressBookOfficeDS);                        
                }

                theDataSet.AcceptChanges();

                return theDataSet;
            }


            public XSD.P4Support GetAddressBookContacts(uint officeID, uint addressBookID, out uint totalCount, string sortField = null, string sortDirection = "desc", ushort take = 50, ushort skip = 0, string name = null,
                string faxNumber = null, string phoneNumber = null, char? autoFax = null, char? autoFaxTrigger = null, string interfaceID = null, string cpFirst = null, string cpMiddle = null,
                string cpLast = null)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();

                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // Uses the same paging defaults as GetAddressBookOffices and adds cpFirst,
                    // cpMiddle and cpLast as filters; rows go to AddressBookContactList.
                    DataSet addressBookContactDS = TORVORIA.DataAccess.P4.Settings.GetAddressBookContacts(officeID, addressBookID, theDataSet.GetXmlSchema(), theDataSet.AddressBookContactList.TableName, out totalCount, sortField, sortDirection, take, skip, name,
                         faxNumber, phoneNumber, autoFax, autoFaxTrigger, interfaceID, cpFirst, cpMiddle, cpLast);
                    theDataSet.Merge(addressBookContactDS);                    
                }

                theDataSet.AcceptChanges();

                return theDataSet;
            }

            public XSD.P4Support GetAddressBookOfficeInfo(uint addressBookID)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();

                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // Fills AddressBookOffice, a different table from the AddressBookOfficeList
                    // that GetAddressBookOffices fills, and is looked up by addressBookID alone.
                    DataSet addressBookOffice = TORVORIA.DataAccess.P4.Settings.GetAddressBookOfficeInfo(addressBookID, theDataSet.GetXmlSchema(), theDataSet.AddressBookOffice.TableName);
                    theDataSet.Merge(addressBookOffice);
                   
                }
                theDataSet.AcceptChanges();


                return theDataSet;
            }

            public XSD.P4Support GetAddressBookContactInfo(uint addressBookContactID)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();

                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    
                    // Fills AddressBookContact, separate from the AddressBookContactList used by
                    // GetAddressBookContacts, and is looked up by addressBookContactID alone.
                    DataSet addressBookContact = TORVORIA.DataAccess.P4.Settings.GetAddressBookContactInfo(addressBookContactID, theDataSet.GetXmlSchema(), theDataSet.AddressBookContact.TableName);
                    theDataSet.Merge(addressBookContact);
                }

                theDataSet.AcceptChanges();


                return theDataSet;
            }

            public void ChangeAddressBookOfficeStatus(uint officeID, uint addressBookID, char status, bool updateShared = false)
            {
                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // status is a single char forwarded as is; this layer checks no allowed
                    // values. updateShared defaults to false.
                    TORVORIA.DataAccess.P4.Settings.ChangeAddressBookOfficeStatus(officeID, addressBookID, status, updateShared);
                   
                }
            }

            public void ChangeAddressBookContactStatus(uint officeID, uint addressBookContactID, char status, bool updateShared = false)
            {
                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // Mirrors ChangeAddressBookOfficeStatus but is keyed by addressBookContactID;
                    // status is not checked here either.
                    TORVORIA.DataAccess.P4.Settings.ChangeAddressBookContactStatus(officeID, addressBookContactID, status, updateShared);
                    
                }
            }

            #endregion

            #region GetRBAC elements for database grids
            public XSD.P4Support GetGridRoles(uint officeID, out uint totalCount, string sortField = null, string sortDirection = "desc", ushort take = 50, ushort skip = 0,
                 string roleName = null, string roleDescription = null, string parentName = null)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();

                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // Fills the RoleList table, the same one GetUserRoles fills, with the usual
                    // paging defaults of "desc", 50 and 0.
                    DataSet roles = TORVORIA.DataAccess.P4.Settings.GetGridRoles(officeID, theDataSet.GetXmlSchema(), theDataSet.RoleList.TableName, out totalCount, sortField, sortDirection, take, skip, roleName, roleDescription, parentName);
                    theDataSet.Merge(roles);
                    
                }

                theDataSet.AcceptChanges();


                return theDataSet;
            }
            #endregion

            #region RBAC management functions
            #region Role Element Container
            public XSD.P4Support GetRBACElementsForAssignment(uint roleID, out uint totalCount, string sortField = null, string sortDirection = "desc", ushort take = 50, ushort skip = 0,
                string elementName = null, string elementDescription = null, string groupName = null, short? accessType = null)
            {
                TORVORIA.BusinessObjects.XSD.P4Support theDataSet = new TORVORIA.BusinessObjects.XSD.P4Support();

                if (useWebServices == true)
                {
                    throw new Exception(NO_WEB_SERVICE);
                }
                else
                {
                    // The schema and table name come before roleID here. accessType is short? in
                    // this filter, while ChangeRBACRoleElementAccess takes a ushort.
                    DataSet roleElements = TORVORIA.DataAccess.P4.Settings.GetRBACElementsForAssignment(theDataSet.GetXmlSchema(), theDataSet.RoleElementList.TableName,roleID, out totalCount, sortField, sortDirection, take, skip, 
                        elementName, elementDescription, groupName, accessType);
                    theDataSet.Merge(roleElements);
                }

                theDataSet.AcceptChanges();


                return theDataSet;
            }
            #endregion

            #region Role
            public void AddRBACRole(string roleName, uint officeID, uint parentRoleID, string roleDescription = null, uint? roleID = null)
            {
                // No useWebServices check: this call and the two below go to the data layer
                // whatever the flag. roleID defaults to null and is forwarded as given.
                TORVORIA.DataAccess.P4.Settings.AddRBACRole(roleName, officeID, parentRoleID, roleDescription, roleID);
            }

            public void DeleteRBACRole(uint roleID)
            {
                // Forwards only the roleID; no dataset is built or returned.
                TORVORIA.DataAccess.P4.Settings.DeleteRBACRole(roleID);
            }
            #endregion

            #region Role Element
            public void ChangeRBACRoleElementAccess(uint roleID, uint elementID, ushort accessType)
            {
                // The business-layer name ChangeRBACRoleElementAccess maps to
                // ChangeRoleElementAccess in the data layer, with roleID, elementID and accessType
                // forwarded in that order.
                TORVORIA.DataAccess.P4.Settings.ChangeRoleElementAccess(roleID, elementID, accessType);
            }
            #endregion
            #endregion

        }
    }
}
