/*
 * Runs file, folder and dashboard-screen services driven by named tags in the "Reserved/Tags"
 * folder. Each service reads its input from the string tag path_dir and writes its results into
 * one of the dynamic vector tags dir_temp, ScrNames or ScrAuxNames. Every service that reads
 * path_dir sets it back to "" before it returns normally, so each request starts from an empty
 * parameter. Each service X comes with X_Enable, which always returns true, and X_Condition, which
 * always returns false. It also has GetTagsX, which lists the tag properties it touches, and
 * GetScreenTagsX, which always returns an empty array. Before a service appends an element to a
 * vector tag, it passes that element's index to the sender's UpdateRegisteredEvents and
 * UpdateRegisteredScreenTags, then appends with AddDynamicTag and writes the value.
 */
using System.Collections.Generic;
using PHIFunctionLibrary.Libs;
using Kernel.Tag;
using System;
using Kernel.Logic;



namespace SmartView.CustomLogic
{
    public partial class Service
    {

        /// <summary>
        /// Returns true only when path resolves to a location strictly below baseDir. The screen
        /// save and delete services call it before they touch disk with a name taken from a tag.
        /// Both paths go through GetFullPath, so "." and ".." segments are resolved before the
        /// comparison. For example, a base of "C:\P\Graphics\ScrDashboards" with a path of
        /// "C:\P\Graphics\ScrDashboards\..\Other" resolves to "C:\P\Graphics\Other", and the method
        /// returns false.
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string path)
        {
            // Backslashes are turned into forward slashes before GetFullPath normalizes them. Any
            // trailing separators are trimmed and exactly one DirectorySeparatorChar is appended.
            // This stops a sibling from passing as inside: "...\ScrDashboardsAux\X" does not start
            // with "...\ScrDashboards\".
            string fullBase = System.IO.Path.GetFullPath(baseDir.Replace('\\', '/')).TrimEnd('\\', '/') + System.IO.Path.DirectorySeparatorChar;
            string fullPath = System.IO.Path.GetFullPath(path.Replace('\\', '/'));
            // The length must be strictly greater, so an empty name is rejected. An empty name
            // resolves to the base without its trailing separator and is one character shorter
            // than fullBase. Case is ignored and the comparison is ordinal.
            return fullPath.Length > fullBase.Length && fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Fills dir_temp with the entries that SVFile.FindFilesName returns for the folder named
        /// in path_dir, replacing the tag's previous contents. path_dir may carry an extension
        /// filter after "_-_". For example, "C:\Data_-_.csv" searches "C:\Data" and keeps only
        /// entries that contain ".csv".
        /// </summary>
        public void GetFileNames(ILogicalUnit sender)
        {
            SVApplications.Output("Start GetFileNames Service()");
            // Both locals start from the same path_dir value. path_dir keeps the whole string as
            // the search folder unless a separator is found below.
            string path_dir = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            string input_path_dir = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            string fileExt = "";
            // Only a separator after position 0 counts as a filter. "_-_.csv" gives index 0, so
            // the whole string stays the search path and nothing is filtered.
            int index = input_path_dir.IndexOf("_-_");
            bool separateExt = false;
            if (index > 0)
            {
                path_dir = input_path_dir.Substring(0, index);
                // Adding 3 skips the three characters of "_-_", leaving only the filter text.
                fileExt = input_path_dir.Substring(index + 3);
                separateExt = true;
                SVApplications.Output("found path_dir: " + path_dir);
                SVApplications.Output("found fileExt: " + fileExt);
            }
            int num_i = 0;
            // The old length is read, and the search below runs, before dir_temp is cleared. The
            // clear only happens when the length is above zero.
            int dir_size = SVTags.DynamicLength("dir_temp");
            SVApplications.Output("path_dir: " + path_dir);
            SVApplications.Output("dir_temp size: " + dir_size);
            // This list is taken before dir_temp is touched, so a failing search leaves the
            // previous listing in place.
            List<string> directories = SVFile.FindFilesName(path_dir);
            if (dir_size > 0)
            {
                SVApplications.Output("ClearDynamicTag: dir_temp");
                SVTags.ClearDynamicTag("dir_temp");
            }
            foreach (string directory in directories)
            {
                // The filter may match anywhere in an entry, not only at its end, but it must
                // start after position 0. Without a filter, fileExt is "" and this result is not
                // consulted.
                index = directory.IndexOf(fileExt);
                if (separateExt)
                {
                    if (index > 0)
                    {
                        // The index the new element will get is handed to the sender before
                        // AddDynamicTag grows dir_temp and the entry is written at that index.
                        sender.UpdateRegisteredEvents(new object[] { num_i }, true);
                        sender.UpdateRegisteredScreenTags(new object[] { num_i }, true);
                        SVTags.AddDynamicTag("dir_temp");
                        SVApplications.Output("i: " + num_i);
                        (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("dir_temp", 18, 18879))[num_i])).GetProperty(0).ValueScript = directory;
                        SVApplications.Output("Tag dir_temp[i]: " + (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("dir_temp", 18, 18879))[num_i])).GetProperty(0).ValueScript);
                        // num_i counts kept entries only, so skipped entries leave no gaps. With
                        // entries a.csv, b.txt and c.csv and the filter ".csv", dir_temp[0] is
                        // a.csv and dir_temp[1] is c.csv.
                        num_i++;
                    }
                }
                else
                {
                    // With no filter, every entry from the search is appended in the order
                    // FindFilesName returned it.
                    sender.UpdateRegisteredEvents(new object[] { num_i }, true);
                    sender.UpdateRegisteredScreenTags(new object[] { num_i }, true);
                    SVTags.AddDynamicTag("dir_temp");
                    SVApplications.Output("i: " + num_i);
                    (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("dir_temp", 18, 18879))[num_i])).GetProperty(0).ValueScript = directory;
                    SVApplications.Output("Tag dir_temp[i]: " + (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("dir_temp", 18, 18879))[num_i])).GetProperty(0).ValueScript);
                    num_i++;
                }
            }
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            // path_dir has just been cleared, so this logs an empty value and confirms the reset.
            SVApplications.Output("path_dir: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript);
            SVApplications.Output("Finish GetFileNames Service()");
        }

        /// <summary>
        /// Returns path_dir and element i of dir_temp. If a lookup throws, for example when i is
        /// past the end of dir_temp, the exception is swallowed. Slots filled before the failure
        /// are kept and the rest stay null, so callers must accept null entries.
        /// </summary>
        public ITagProperty[] GetTagsGetFileNames(int i)
        {
            ITagProperty[] array = new ITagProperty[2];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
                array[1] = (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("dir_temp", 18, 18879))[i])).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        /// <summary>
        /// GetFileNames uses no screen tags, so the array is empty whatever i is.
        /// </summary>
        public ITagProperty[] GetScreenTagsGetFileNames(int i)
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// The argument is ignored and the service is always enabled. The same pattern repeats for
        /// every service in this part of Service.
        /// </summary>
        public object CreateDir_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsCreateDir_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// The argument is ignored, and this always returns false.
        /// </summary>
        public object CreateDir_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsCreateDir_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Creates the directory named by path_dir exactly as given, then clears path_dir. The path
        /// is not tested with IsInsideFolder here.
        /// </summary>
        public void CreateDir(ILogicalUnit sender)
        {
            SVApplications.Output("Start CreateDir Service()");
            string path = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            SVApplications.Output("path: " + path);
            SVFile.CreateDirectory(path);
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            SVApplications.Output("path_dir: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript);
            SVApplications.Output("Finish CreateDir Service()");
        }
        
        /// <summary>
        /// A failing lookup of path_dir is swallowed and leaves the single slot null.
        /// </summary>
        public ITagProperty[] GetTagsCreateDir()
        {
            ITagProperty[] array = new ITagProperty[1];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        public ITagProperty[] GetScreenTagsCreateDir()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object DeleteAllFiles_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsDeleteAllFiles_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object DeleteAllFiles_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsDeleteAllFiles_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Deletes each file that SVFile.GetFiles returns for the path in path_dir, then deletes
        /// the directory itself and clears path_dir.
        /// </summary>
        public void DeleteAllFiles(ILogicalUnit sender)
        {
            SVApplications.Output("Start DeleteAllFiles Service()");
            string fullPath = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            SVApplications.Output("fullPath: " + fullPath);
            // When GetFiles returns an empty array the loop does nothing and only the directory
            // removal runs. The loop covers files only and does not descend into subdirectories.
            string[] files = SVFile.GetFiles(fullPath);
            foreach (string f in files)
            {
                SVFile.Delete(f);
            }
            // This runs after every listed file has been deleted, so the directory holds none of
            // those files when it is removed.
            SVFile.DeleteDirectory(fullPath);
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            SVApplications.Output("path_dir: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript);
            SVApplications.Output("Finish DeleteAllFiles Service()");
        }
        
        /// <summary>
        /// Registers only path_dir. A lookup failure leaves the slot null.
        /// </summary>
        public ITagProperty[] GetTagsDeleteAllFiles()
        {
            ITagProperty[] array = new ITagProperty[1];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        public ITagProperty[] GetScreenTagsDeleteAllFiles()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object DeleteAuxScreen_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsDeleteAuxScreen_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object DeleteAuxScreen_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsDeleteAuxScreen_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Expects path_dir as "name_-_index". For example, "Aux1_-_2" means screen folder Aux1 at
        /// position 2 of ScrAuxNames. Without "_-_", IndexOf gives -1 and Substring throws
        /// ArgumentOutOfRangeException. A non-numeric suffix makes Convert.ToInt32 throw
        /// FormatException. In both cases the method exits before path_dir is cleared.
        /// </summary>
        public void DeleteAuxScreen(ILogicalUnit sender)
        {
            SVApplications.Output("Start DeleteAuxScreen Service()");
            string input_path_dir = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            int index = input_path_dir.IndexOf("_-_");
            string path_dir = input_path_dir.Substring(0, index);
            int num_i = Convert.ToInt32(input_path_dir.Substring(index + 3));
            // A name that resolves outside ScrDashboardsAux, or to the folder itself, such as ".."
            // or "", stops the service before any file is deleted. path_dir is still cleared on
            // this early return.
            if (!IsInsideFolder(SVApplications.ProjectPath() + "Graphics\\ScrDashboardsAux", SVApplications.ProjectPath() + "Graphics\\ScrDashboardsAux\\" + path_dir))
            {
                SVApplications.Output("screen name outside ScrDashboardsAux: " + path_dir);
                ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
                return;
            }
            // The list position is handed to the sender before the element at that position is
            // removed below.
            sender.UpdateRegisteredEvents(new object[] { num_i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { num_i }, true);
            SVApplications.Output("screen: " + path_dir);
            // The two file names deleted here are the ones SaveAuxScreen copies into a screen
            // folder. The folder is removed after them.
            SVFile.Delete(SVApplications.ProjectPath() + "Graphics\\ScrDashboardsAux\\" + path_dir + "\\ScrDashboard.gra");
            SVFile.Delete(SVApplications.ProjectPath() + "Graphics\\ScrDashboardsAux\\" + path_dir + "\\SmartView.CustomLogic.ScrDashboard.dll");
            SVFile.DeleteDirectory(SVApplications.ProjectPath() + "Graphics\\ScrDashboardsAux\\" + path_dir);
            int screens_size = SVTags.DynamicLength("ScrAuxNames");
            SVApplications.Output("ScrAuxNames size: " + screens_size);
            // The name at num_i is logged before removal. The element to drop is chosen by that
            // index, not by matching path_dir's name. If the index in path_dir does not point at
            // the same name in ScrAuxNames, a different entry leaves the list.
            SVApplications.Output("Removing Aux Screen: " + (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrAuxNames", 21, 18879))[num_i])).GetProperty(0).ValueScript);
            SVTags.RemoveDynamicTag("ScrAuxNames", num_i);
            // The 100 ms pause comes before the length is read again. That second read only feeds
            // the log.
            SVApplications.Sleep(100);
            screens_size = SVTags.DynamicLength("ScrAuxNames");
            SVApplications.Output("ScrAuxNames size: " + screens_size);
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            SVApplications.Output("path_dir: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript);
            SVApplications.Output("Finish DeleteAuxScreen Service()");
        }
        
        /// <summary>
        /// Returns path_dir and ScrAuxNames[iIndex]. An out-of-range iIndex leaves the second slot
        /// null.
        /// </summary>
        public ITagProperty[] GetTagsDeleteAuxScreen(int iIndex)
        {
            ITagProperty[] array = new ITagProperty[2];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
                (array[1]) = (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrAuxNames", 21, 18879))[iIndex])).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        /// <summary>
        /// No screen tags are used, so the array is empty for every iIndex.
        /// </summary>
        public ITagProperty[] GetScreenTagsDeleteAuxScreen(int iIndex)
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object DeleteFile_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsDeleteFile_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object DeleteFile_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsDeleteFile_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Deletes the single file named by path_dir, then clears path_dir. No folder check is
        /// applied.
        /// </summary>
        public void DeleteFile(ILogicalUnit sender)
        {
            SVApplications.Output("Start DeleteFile Service()");
            string fullPath = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            SVApplications.Output("fullPath: " + fullPath);
            SVFile.Delete(fullPath);
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            SVApplications.Output("path_dir: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript);
            SVApplications.Output("Finish DeleteFile Service()");
        }
        
        /// <summary>
        /// Registers only path_dir. A lookup failure leaves the slot null.
        /// </summary>
        public ITagProperty[] GetTagsDeleteFile()
        {
            ITagProperty[] array = new ITagProperty[1];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        public ITagProperty[] GetScreenTagsDeleteFile()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object DeleteScreen_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsDeleteScreen_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object DeleteScreen_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsDeleteScreen_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Follows the same steps as DeleteAuxScreen, but uses Graphics\ScrDashboards and the
        /// ScrNames list. path_dir must again be "name_-_index", for example "Main_-_0".
        /// </summary>
        public void DeleteScreen(ILogicalUnit sender)
        {
            SVApplications.Output("Start DeleteScreen Service()");
            string input_path_dir = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            int index = input_path_dir.IndexOf("_-_");
            string path_dir = input_path_dir.Substring(0, index);
            int num_i = Convert.ToInt32(input_path_dir.Substring(index + 3));
            // Names that resolve outside ScrDashboards, or to the folder itself, end the service
            // here, with path_dir cleared and nothing deleted.
            if (!IsInsideFolder(SVApplications.ProjectPath() + "Graphics\\ScrDashboards", SVApplications.ProjectPath() + "Graphics\\ScrDashboards\\" + path_dir))
            {
                SVApplications.Output("screen name outside ScrDashboards: " + path_dir);
                ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
                return;
            }
            sender.UpdateRegisteredEvents(new object[] { num_i }, true);
            sender.UpdateRegisteredScreenTags(new object[] { num_i }, true);
            SVApplications.Output("screen: " + path_dir);
            // The screen file and the logic library are removed first, then their folder.
            SVFile.Delete(SVApplications.ProjectPath() + "Graphics\\ScrDashboards\\" + path_dir + "\\ScrDashboard.gra");
            SVFile.Delete(SVApplications.ProjectPath() + "Graphics\\ScrDashboards\\" + path_dir + "\\SmartView.CustomLogic.ScrDashboard.dll");
            SVFile.DeleteDirectory(SVApplications.ProjectPath() + "Graphics\\ScrDashboards\\" + path_dir);
            int screens_size = SVTags.DynamicLength("ScrNames");
            SVApplications.Output("ScrNames size: " + screens_size);
            SVApplications.Output("Removing new Screen: " + (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrNames", 20, 18879))[num_i])).GetProperty(0).ValueScript);
            // Removes the element at num_i, not the element whose value equals path_dir. The sleep
            // and second length read after it exist only for logging.
            SVTags.RemoveDynamicTag("ScrNames", num_i);
            SVApplications.Sleep(100);
            screens_size = SVTags.DynamicLength("ScrNames");
            SVApplications.Output("ScrNames size: " + screens_size);
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            SVApplications.Output("path_dir: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript);
            SVApplications.Output("Finish DeleteScreen Service()");
        }
        
        /// <summary>
        /// Returns path_dir and ScrNames[iIndex]. Missing elements become null slots.
        /// </summary>
        public ITagProperty[] GetTagsDeleteScreen(int iIndex)
        {
            ITagProperty[] array = new ITagProperty[2];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
                (array[1]) = (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrNames", 20, 18879))[iIndex])).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        public ITagProperty[] GetScreenTagsDeleteScreen(int iIndex)
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }

        public object GetDir_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsGetDir_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object GetDir_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsGetDir_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Replaces dir_temp with the subdirectories that SVFile.GetDirectories returns for
        /// path_dir, with no filter. It sleeps 100 ms after clearing and 100 ms after each
        /// AddDynamicTag. So N folders take at least N times 100 ms: ten folders take about one
        /// second, plus 100 ms more when dir_temp was not empty.
        /// </summary>
        public void GetDir(ILogicalUnit sender)
        {
            SVApplications.Output("Start GetDir Service()");
            string path_dir = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            int num_i = 0;
            int dir_size = SVTags.DynamicLength("dir_temp");
            SVApplications.Output("path_dir: " + path_dir);
            SVApplications.Output("dir_temp size: " + dir_size);
            // The folder list is taken before dir_temp is cleared, using the path read above.
            string[] directories = SVFile.GetDirectories(path_dir);
            if (dir_size > 0)
            {
                SVApplications.Output("ClearDynamicTag: dir_temp");
                SVTags.ClearDynamicTag("dir_temp");
                SVApplications.Sleep(100);
            }
            foreach (string directory in directories)
            {
                // The index of the element about to be appended goes to the sender first, as in
                // GetFileNames.
                sender.UpdateRegisteredEvents(new object[] { num_i }, true);
                sender.UpdateRegisteredScreenTags(new object[] { num_i }, true);
                SVTags.AddDynamicTag("dir_temp");
                SVApplications.Output("i: " + num_i);
                SVApplications.Sleep(100);
                (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("dir_temp", 18, 18879))[num_i])).GetProperty(0).ValueScript = directory;
                SVApplications.Output("Tag dir_temp[i]: " + (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("dir_temp", 18, 18879))[num_i])).GetProperty(0).ValueScript);
                // num_i advances once per folder, so dir_temp indices run from 0 to N-1 with no
                // gaps.
                num_i++;
            }
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            // This logs the local copy, so it shows the path read at the start rather than the
            // tag, which is already empty.
            SVApplications.Output("path_dir:" + path_dir);
            SVApplications.Output("Finish GetDir Service()");
        }
        
        /// <summary>
        /// Returns path_dir and dir_temp[i]. Failures leave null slots.
        /// </summary>
        public ITagProperty[] GetTagsGetDir(int i)
        {
            ITagProperty[] array = new ITagProperty[2];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
                array[1] = (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("dir_temp", 18, 18879))[i])).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        public ITagProperty[] GetScreenTagsGetDir(int i)
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// The argument is ignored, and GetFileNames is always enabled.
        /// </summary>
        public object GetFileNames_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsGetFileNames_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object GetFileNames_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsGetFileNames_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// The argument is ignored, and GetScreenNames is always enabled.
        /// </summary>
        public object GetScreenNames_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsGetScreenNames_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object GetScreenNames_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsGetScreenNames_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Rebuilds ScrNames from the folders under Graphics\ScrDashboards and ScrAuxNames from the
        /// folders under Graphics\ScrDashboardsAux. Each entry keeps only the text after the marker
        /// and its separator. It does not read path_dir. Both lists are cleared unconditionally at
        /// the start, before either folder is read.
        /// </summary>
        public void GetScreenNames(ILogicalUnit sender)
        {
            SVApplications.Output("Start GetScreenNames Service()");
            SVTags.ClearDynamicTag("ScrNames");
            SVTags.ClearDynamicTag("ScrAuxNames");
            int screens_size = SVTags.DynamicLength("ScrNames");
            SVApplications.Output("ScrNames size: " + screens_size);
            int index;
            int num_i = 0;
            string scrName = "";
            string[] directories = SVFile.GetDirectories(SVApplications.ProjectPath() + "Graphics\\ScrDashboards");
            foreach (string directory in directories)
            {
                // "Graphics\ScrDashboards" is 22 characters long, so index + 23 also skips the
                // separator after it. With "C:\P\Graphics\ScrDashboards\Main", the index is 5 and
                // Substring(28) yields "Main". Entries where the marker is missing (-1) or starts
                // the string (0) are skipped.
                index = directory.IndexOf("Graphics\\ScrDashboards");
                SVApplications.Output("found ScrDashboards: " + index);
                if (index > 0)
                {
                    sender.UpdateRegisteredEvents(new object[] { num_i }, true);
                    sender.UpdateRegisteredScreenTags(new object[] { num_i }, true);
                    SVApplications.Output("start ScrNames found i: " + num_i);
                    SVTags.AddDynamicTag("ScrNames");
                    // The 100 ms pause separates appending the element from writing its value.
                    SVApplications.Sleep(100);
                    scrName = directory.Substring(index + 23);
                    SVApplications.Output("scrName: " + scrName);
                    (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrNames", 20, 18879))[num_i])).GetProperty(0).ValueScript = scrName;
                    // num_i counts only accepted folders, so ScrNames stays contiguous from 0.
                    num_i++;
                    SVApplications.Output("finish found i: " + num_i);
                }
            }
            // The aux list is indexed on its own, starting again at 0.
            num_i = 0;
            screens_size = SVTags.DynamicLength("ScrAuxNames");
            SVApplications.Output("ScrAuxNames size: " + screens_size);
            foreach (string directory in SVFile.GetDirectories(SVApplications.ProjectPath() + "Graphics\\ScrDashboardsAux"))
            {
                // "Graphics\ScrDashboardsAux" is 25 characters long, so index + 26 skips it and
                // its separator. With "C:\P\Graphics\ScrDashboardsAux\Aux1", the result is "Aux1".
                index = directory.IndexOf("Graphics\\ScrDashboardsAux");
                SVApplications.Output("found ScrDashboardsAux: " + index);
                if (index > 0)
                {
                    sender.UpdateRegisteredEvents(new object[] { num_i }, true);
                    sender.UpdateRegisteredScreenTags(new object[] { num_i }, true);
                    SVApplications.Output("start ScrAuxNames found i: " + num_i);
                    SVTags.AddDynamicTag("ScrAuxNames");
                    SVApplications.Sleep(100);
                    scrName = directory.Substring(index + 26);
                    SVApplications.Output("auxscrName: " + scrName);
                    (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrAuxNames", 21, 18879))[num_i])).GetProperty(0).ValueScript = scrName;
                    num_i++;
                    SVApplications.Output("finish found i: " + num_i);
                }
            }
            SVApplications.Output("Finish GetScreenNames Service()");
        }
        
        /// <summary>
        /// The two lookups are in separate try blocks, so a failure on one list does not lose the
        /// other. If ScrAuxNames is longer than ScrNames, an i past the end of ScrNames still
        /// returns ScrAuxNames[i], with slot 0 left null.
        /// </summary>
        public ITagProperty[] GetTagsGetScreenNames(int i)
        {
            ITagProperty[] array = new ITagProperty[2];
            try
            {
                array[0] = (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrNames", 20, 18879))[i])).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            try
            {
                (array[1]) = (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrAuxNames", 21, 18879))[i])).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        /// <summary>
        /// No screen tags are used, so the array is empty for any i.
        /// </summary>
        public ITagProperty[] GetScreenTagsGetScreenNames(int i)
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object SaveAuxScreen_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsSaveAuxScreen_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object SaveAuxScreen_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsSaveAuxScreen_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Expects path_dir as "name_-_template". For example, "Aux1_-_Wide" creates
        /// Graphics\ScrDashboardsAux\Aux1 and copies ScrDashboard.gra and the logic library into it
        /// from Graphics\ScrDashboardsTemplates\Wide. Without "_-_", Substring throws before any
        /// check and path_dir stays set.
        /// </summary>
        public void SaveAuxScreen(ILogicalUnit sender)
        {
            SVApplications.Output("Start SaveAuxScreen Service()");
            string input_path_dir = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            int index = input_path_dir.IndexOf("_-_");
            string path_dir = input_path_dir.Substring(0, index);
            string resol = input_path_dir.Substring(index + 3);
            string proj_path = SVApplications.ProjectPath();
            SVApplications.Output("proj_path: " + proj_path);
            SVApplications.Output("found: " + index);
            SVApplications.Output("path: " + path_dir);
            SVApplications.Output("resol: " + resol);
            // Both halves are tested before anything is created. The screen name must stay inside
            // ScrDashboardsAux, and the template name must stay inside ScrDashboardsTemplates.
            if (!IsInsideFolder(proj_path + "Graphics\\ScrDashboardsAux", proj_path + "Graphics\\ScrDashboardsAux\\" + path_dir)
                || !IsInsideFolder(proj_path + "Graphics\\ScrDashboardsTemplates", proj_path + "Graphics\\ScrDashboardsTemplates\\" + resol))
            {
                SVApplications.Output("screen name or resolution outside project folders: " + input_path_dir);
                ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
                return;
            }
            SVFile.CreateDirectory(proj_path + "Graphics\\ScrDashboardsAux\\" + path_dir);
            SVFile.Copy(proj_path + "Graphics\\ScrDashboardsTemplates\\" + resol + "\\ScrDashboard.gra", proj_path + "\\Graphics\\ScrDashboardsAux\\" + path_dir + "\\ScrDashboard.gra", false);
            SVFile.Copy(proj_path + "Graphics\\ScrDashboardsTemplates\\" + resol + "\\SmartView.CustomLogic.ScrDashboard.dll", proj_path + "\\Graphics\\ScrDashboardsAux\\" + path_dir + "\\SmartView.CustomLogic.ScrDashboard.dll", false);
            // The new entry's index is the length before the append. With 3 names the sender gets
            // 3, AddDynamicTag grows the list to 4, and path_dir is written at index 3.
            int screens_size = SVTags.DynamicLength("ScrAuxNames");
            sender.UpdateRegisteredEvents(new object[] { screens_size }, true);
            sender.UpdateRegisteredScreenTags(new object[] { screens_size }, true);
            SVApplications.Output("ScrAuxNames size: " + screens_size);
            SVTags.AddDynamicTag("ScrAuxNames");
            // The 100 ms pause separates the append from the write into the new element.
            SVApplications.Sleep(100);
            (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrAuxNames", 21, 18879))[screens_size])).GetProperty(0).ValueScript = path_dir;
            SVApplications.Output("Adding new Aux Screen: " + (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrAuxNames", 21, 18879))[screens_size])).GetProperty(0).ValueScript);
            screens_size = SVTags.DynamicLength("ScrAuxNames");
            SVApplications.Output("ScrAuxNames size: " + screens_size);
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            SVApplications.Output("path_dir: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript);
            SVApplications.Output("Finish SaveAuxScreen Service()");
        }
        
        /// <summary>
        /// size is the index of the entry SaveAuxScreen appends, so the second slot points at the
        /// new name. If that element does not exist yet, the slot is null.
        /// </summary>
        public ITagProperty[] GetTagsSaveAuxScreen(int size)
        {
            ITagProperty[] array = new ITagProperty[2];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
                (array[1]) = (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrAuxNames", 21, 18879))[size])).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        /// <summary>
        /// No screen tags are used, so the array is empty for any size.
        /// </summary>
        public ITagProperty[] GetScreenTagsSaveAuxScreen(int size)
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object SaveScreen_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsSaveScreen_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object SaveScreen_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsSaveScreen_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Unlike SaveAuxScreen, path_dir holds only the screen name. The template folder comes
        /// from the ScreenResolution tag, which is read again at each use rather than stored once.
        /// </summary>
        public void SaveScreen(ILogicalUnit sender)
        {
            SVApplications.Output("Start SaveScreen Service()");
            string path_dir = (string)((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript;
            string proj_path = SVApplications.ProjectPath();
            SVApplications.Output("proj_path: " + proj_path);
            SVApplications.Output("path: " + path_dir);
            SVApplications.Output("Scr Resolution: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("ScreenResolution", 3, 18879)).GetProperty(0).ValueScript);
            // The screen name must resolve inside ScrDashboards, and the ScreenResolution value
            // must resolve inside ScrDashboardsTemplates. Otherwise path_dir is cleared and
            // nothing is created or copied.
            if (!IsInsideFolder(proj_path + "Graphics\\ScrDashboards", proj_path + "Graphics\\ScrDashboards\\" + path_dir)
                || !IsInsideFolder(proj_path + "Graphics\\ScrDashboardsTemplates", proj_path + "Graphics\\ScrDashboardsTemplates\\" + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("ScreenResolution", 3, 18879)).GetProperty(0).ValueScript))
            {
                SVApplications.Output("screen name or resolution outside project folders: " + path_dir);
                ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
                return;
            }
            // The folder is created before the two copies so that they have a destination.
            SVFile.CreateDirectory(proj_path + "Graphics\\ScrDashboards\\" + path_dir);
            SVFile.Copy(proj_path + "Graphics\\ScrDashboardsTemplates\\" + (((ITag)TagManager.GetFolder("Reserved/Tags").Get("ScreenResolution", 3, 18879)).GetProperty(0).ValueScript) + "\\ScrDashboard.gra", proj_path + "\\Graphics\\ScrDashboards\\" + path_dir + "\\ScrDashboard.gra", false);
            SVFile.Copy(proj_path + "Graphics\\ScrDashboardsTemplates\\" + (((ITag)TagManager.GetFolder("Reserved/Tags").Get("ScreenResolution", 3, 18879)).GetProperty(0).ValueScript) + "\\SmartView.CustomLogic.ScrDashboard.dll", proj_path + "\\Graphics\\ScrDashboards\\" + path_dir + "\\SmartView.CustomLogic.ScrDashboard.dll", false);
            // The length before the append becomes the new element's index. With 2 names, the
            // sender gets 2 and the name is written at ScrNames[2].
            int screens_size = SVTags.DynamicLength("ScrNames");
            sender.UpdateRegisteredEvents(new object[] { screens_size }, true);
            sender.UpdateRegisteredScreenTags(new object[] { screens_size }, true);
            SVApplications.Output("ScrNames size: " + screens_size);
            SVTags.AddDynamicTag("ScrNames");
            SVApplications.Sleep(100);
            (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrNames", 20, 18879))[screens_size])).GetProperty(0).ValueScript = path_dir;
            SVApplications.Output("Adding new Screen: " + (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrNames", 20, 18879))[screens_size])).GetProperty(0).ValueScript);
            // The length is read again only for the log. Normally it is one more than before.
            screens_size = SVTags.DynamicLength("ScrNames");
            SVApplications.Output("ScrNames size: " + screens_size);
            ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript = "";
            SVApplications.Output("path_dir: " + ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0).ValueScript);
            SVApplications.Output("Finish SaveScreen Service()");
        }

        /// <summary>
        /// size is the index of the entry SaveScreen appends. A failing lookup leaves later slots
        /// null, including ScrNames[size] if it does not exist yet.
        /// </summary>
        public ITagProperty[] GetTagsSaveScreen(int size)
        {
            ITagProperty[] array = new ITagProperty[3];
            try
            {
                array[0] = ((ITag)TagManager.GetFolder("Reserved/Tags").Get("path_dir", 19, 18879)).GetProperty(0);
                array[1] = (((ITag)TagManager.GetFolder("Reserved/Tags").Get("ScreenResolution", 3, 18879))).GetProperty(0); // Resolution to choose which Screen to use
                (array[2]) = (((ITag)((Vector1Dim)TagManager.GetFolder("Reserved/Tags").Get("ScrNames", 20, 18879))[size])).GetProperty(0);
            }
            catch (Exception e)
            {
            }
            return array;
        }
        
        /// <summary>
        /// No screen tags are used, so the array is empty for any size.
        /// </summary>
        public ITagProperty[] GetScreenTagsSaveScreen(int size)
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }

        /// <summary>
        /// The argument is ignored, and Sleep500 is always enabled.
        /// </summary>
        public object Sleep500_Enable(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return true;
        }
        
        public ITagProperty[] GetTagsSleep500_Enable()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public object Sleep500_Condition(ITagProperty[] Dynamic_Tag_Var_For_Script)
        {
            return false;
        }
        
        public ITagProperty[] GetTagsSleep500_Condition()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        /// <summary>
        /// Pauses for 500 ms through SVApplications.Sleep. It reads and writes no tags, so its tag
        /// lists below are empty.
        /// </summary>
        public void Sleep500(ILogicalUnit sender)
        {
            SVApplications.Sleep(500);
        }
        
        /// <summary>
        /// Sleep500 touches no tags, so it registers none.
        /// </summary>
        public ITagProperty[] GetTagsSleep500()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }
        
        public ITagProperty[] GetScreenTagsSleep500()
        {
            ITagProperty[] array = new ITagProperty[0];
            return array;
        }


    }
}
