/*
 * Encodes a resource-pane item as a pipe-separated tag and decodes it again. GenerateItemTag
 * writes four parts: the numeric ID, T or P for transcriber or provider, a folder code, and the ID
 * type character. The Get methods split on '|' and throw a wrapped "Invalid tag" exception unless
 * exactly four parts come back.
 */
using System;
using System.Reflection;
using TORVORIA.BusinessObjects;
using TORVORIA.SharedServices.Exceptions;

namespace TORVORIA.BusinessRules.UI
{
    public class ResourcePane
    {
        private const string PAGENAME = "BusinessRules_UI_ResourcePane_cs";
        /// <summary>
        /// Number of '|'-separated parts a valid tag must have.
        /// </summary>
        private const int TAG_LENGTH = 4;

        public ResourcePane() { }

        /// <summary>
        /// Id 42, transcriber, folder "Rejected" and type 'D' give "42|T|R|D". Folder text is
        /// compared exactly and case-sensitively, and any unlisted text gets code F. An idType of
        /// '|' would add a fifth part, which the Get methods reject.
        /// </summary>
        public static string GenerateItemTag(int id, char idType, bool isTranscriber, string folderText)
        {
            string tag = id.ToString();
            if (isTranscriber)
            {
                tag += "|T";
            }
            else
            {
                tag += "|P";
            }
            if (folderText == @"Inbox")
            {
                tag += "|I";
            }
            else if (folderText == @"Rejected")
            {
                tag += "|R";
            }
            else if (folderText == @"Pending")
            {
                tag += "|P";
            }
            else if (folderText == @"QA")
            {
                tag += "|QA";
            }
            else if (folderText == "QA Review")
            {
                    tag += "|QAR";
            }
            else
            {
                tag += "|F";
            }
            tag += "|" + idType;
            return tag;
        }

        /// <summary>
        /// Convert.ToChar throws unless the last part is exactly one character.
        /// </summary>
        public static char GetIdTypeFromTag(string tag)
        {
            string[] items = tag.Split('|');
            if (items.Length != TAG_LENGTH)
            {
                throw ExceptionHandler.WrapException(new Exception("Invalid tag encountered!"), PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
            else
            {
                return Convert.ToChar(items[3]);
            }
        }

        public static int GetIDFromTag(string tag)
        {
            string[] items = tag.Split('|');
            if (items.Length != TAG_LENGTH)
            {
                throw ExceptionHandler.WrapException(new Exception("Invalid tag encountered!"), PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
            return Convert.ToInt32(items[0]);
        }

        public static eFolderType GetFolderTypeFromTag(string tag)
        {
            //4 items in tag
            //[0]= id
            //[1]= transcriber or Provider (value= T or P)
            //[2]= folderType
            //[3]= id type
            string[] items = tag.Split('|');
            bool isTranscriber = false;            
            if (items.Length != TAG_LENGTH)
            {
                throw ExceptionHandler.WrapException(new Exception("Invalid tag encountered!"), PAGENAME, MethodInfo.GetCurrentMethod().Name, false);
            }
            // Any value other than exactly "T" counts as provider.
            if (items[1] == @"T")
            {
                isTranscriber = true;
            }

            switch (items[2])
            {
                case (@"I"):
                    {
                        if (isTranscriber)
                        {
                            return eFolderType.Inbox;
                        }
                        else
                        {
                            return eFolderType.QASubmit;
                        }
                    }
                case (@"R"):
                    {
                        if (isTranscriber)
                        {
                            return eFolderType.Rejected;
                        }
                        else
                        {
                            return eFolderType.QARework;
                        }
                    }
                case (@"P"):
                    {
                        return eFolderType.Pending;
                    }
                case (@"QA"):
                    {
                        return eFolderType.QA;
                    }
                default:
                    {
                        return eFolderType.None;
                    }
            }            
        }
    }
}
