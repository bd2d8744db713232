/*
 * Tag helpers built on the SV* runtime libraries. They remove a tag from history, alarm history
 * and recipe files, classify a tag by the runtime type of its current value, and derive base names
 * and the related array or member tag names. The type tests compare GetType().ToString() with full
 * type names, so only Double, Int32, Boolean, String and DateTime are recognised, and a null value
 * would throw.
 */
using System;
using System.Collections.Generic;
using PHIFunctionLibrary.Libs;

namespace SmartView
{
    public static class SVTagsUF
    {
        public static bool DeleteFromTagHistory(string tagName)
        {
            List<string> Info = SVTags.GetHistoryInfo(tagName);
            // The first entry of the history info is passed to RemoveTags. An empty list means
            // there is nothing to remove and returns false.
            if (Info.Count > 0 && SVHistory.RemoveTags(Info[0], tagName))
                {
                return true;
                }

            return false;
        }

        public static bool DeleteFromAlarmHistory(string tagName)
        {
            List<string> Info = SVTags.GetAlarmHistoryInfo(tagName);
            if (Info.Count > 0 && SVAlarms.RemoveTags(Info[0], tagName))
            {
                return true;
            }

            return false;
        }

        public static bool DeleteFromRecipe(string tagName)
        {
            string[] files = SVFile.FindFilesName(SVApplications.ProjectPath() + "\\Recipe", null);
            bool removed = false;

            foreach (string fileName in files)
            {
                // Only names with ".rcp" after the first character count as recipe files. Because
                // of |=, RemoveTagsFromRecipe is called for every such file, and the result is
                // true if any file had the tag removed.
                if(fileName.IndexOf(".rcp")>0)
                {
                    SVApplications.Output(fileName);
                    removed |= SVRecipe.RemoveTagsFromRecipe(fileName, tagName);
                }
            }

            return removed;
        }

        public static bool IsNumeric(string tagName)
        {
            if (SVTags.GetValue(tagName).GetType().ToString() == "System.Double")
            {
                return true;
            }

            if (SVTags.GetValue(tagName).GetType().ToString() == "System.Int32")
            {
                return true;
            }

            return false;
        }

        public static bool IsNumericOrBool(string tagName)
        {
            string type = SVTags.GetValue(tagName).GetType().ToString();
            if (type == "System.Double" ||
                type == "System.Int32"  ||
                type == "System.Boolean")
            {
                return true;
            }

            return false;
        }

        public static bool IsHistSet(string tagName)
        {
            string type = SVTags.GetValue(tagName).GetType().ToString();
            if (type == "System.Double" ||
                type == "System.Int32" ||
                type == "System.Boolean")
            {
                // The history info must have more than one entry, not just one.
                if (SVTags.GetHistoryInfo(tagName).Count > 1)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool IsStringOrDateTime(string tagName)
        {
            if (SVTags.GetValue(tagName).GetType().ToString() == "System.String")
            {
                return true;
            }

            if (SVTags.GetValue(tagName).GetType().ToString() == "System.DateTime")
            {
                return true;
            }

            return false;
        }

        public static bool IsBoolean(string tagName)
        {
            if (SVTags.GetValue(tagName).GetType().ToString() == "System.Boolean")
            {
                return true;
            }

            return false;
        }

        public static bool IsFloat(string tagName)
        {
            if (SVTags.GetValue(tagName).GetType().ToString() == "System.Double")
            {
                return true;
            }

            return false;
        }

        public static string GetSingleName(string tagName)
        {
            // Returns the text after the first "/". With no "/", IndexOf gives -1 and the whole
            // name is returned.
            int startPos = tagName.IndexOf("/");
            return tagName.Substring(startPos+1);
        }

        public static string GetBaseName(string tagName)
        {
            // Cuts at the first "." and then at the first "[", each only when found after the
            // first character: "Motor[2].Speed" gives "Motor[2]" and then "Motor". The second cut
            // indexes tagName, which gives the same prefix because auxName begins like tagName.
            int remPos = tagName.IndexOf(".");
            string auxName = tagName;
            if (remPos > 0)
            {
                auxName = tagName.Substring(0, remPos);
            }

            remPos = auxName.IndexOf("[");
            if (remPos > 0)
            {
                auxName = tagName.Substring(0, remPos);
            }
            SVApplications.Output("Base Name: " + auxName);
            return auxName;
        }

        public static List<string> GetTagNamesList(string tagName)
        {
            tagName = GetBaseName(tagName);

            Dictionary<string, List<string>> search = new Dictionary<string, List<string>>();
            List<string> tmp = new List<string>();
            tmp.Add("*");
            search.Add("Name", tmp); // Filter all tags from System
            List<string> tagsResultList = new List<string>();
            string arrayName = tagName + "[";
            string udtName = tagName + ".";

            List<string> tags = SVTags.Filter("Tags", search, false);

            foreach (string tag in tags)
            {
                // Contains matches anywhere in a name, and a tag that contains both "base[" and
                // "base." is added twice.
                if(tag.Contains(arrayName))
                {
                    tagsResultList.Add(tag); //Find all variations arrays [x] to this tag
                }
                if (tag.Contains(udtName))
                {
                    tagsResultList.Add(tag); //Find all variations inside UDT to this tag
                }
            }

            // When no array or member variants are found, the base name itself is the only result.
            if (tagsResultList.Count == 0)
            {
                tagsResultList.Add(tagName);
            }
            foreach (string tag in tagsResultList)
            {
                SVApplications.Output("Tag Names: " + tag);
            }
            return tagsResultList;
        }
    }
}
