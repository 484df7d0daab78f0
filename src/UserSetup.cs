/*
 * Manages desktop.ini marker files across the user's pen documents folder tree. Paths and culture
 * are read from the registry through GetRegVar before each public entry point runs. Check creates
 * the root folder and goes on only if the root already holds a recognized marker or is empty. It
 * then rewrites markers in the root and its nested folders, and on first setup copies the
 * culture's sample .pen files in. A marker is recognized by its exact attribute set plus desktopId
 * in its text, and the static max counter caps how many folders each deep walk descends into.
 */
using System;
using System.Collections.Generic;
using System.IO;


namespace Calbelia.Pen.Utils
{
    public class UserSetup
    {
        /// <summary>
        /// Written as the last line of every marker; Deletedesktops searches for it to tell these
        /// files from other desktop.ini files.
        /// </summary>
        const string desktopId    = "[{8D65A268-1226-4da6-B0BA-8FD966B52E7F}]";
        /// <summary>
        /// Deletedesktops compares attributes for exact equality, so a marker counts only with
        /// precisely these three flags.
        /// </summary>
        const FileAttributes desktopINIAttributes = FileAttributes.Hidden | FileAttributes.System | FileAttributes.ReadOnly;
        const string desktopIni   = "desktop.ini";
        
        static string desktopContent = "";
        static string sPath = "";
        static string sMyPenDocPath = "";
		static string sCulture = "";

        /// <summary>
        /// Shared recursion budget for the deep walks; it must be reset to LIMIT before each walk
        /// because every visited subfolder decrements it.
        /// </summary>
        static int max = 0;
        const int LIMIT = 1000;

        // Just get registry values for static class execution
        static private void GetRegVar()
        {
            LRegManager.GetValue(LRegManager.RegEnum.Path,                  out sPath, false);
            LRegManager.GetValue(LRegManager.RegEnum.MyPenDocumentsPath,    out sMyPenDocPath, false);
			LRegManager.GetValue(LRegManager.RegEnum.Culture,               out sCulture, false);
		}

        // called at Initialize in order to clean up multi-user rights
        public static bool Check()
        {
            try
            {
                GetRegVar(); 

                // Checked before Createdesktops runs, since afterwards the root always has a
                // desktop.ini; it records whether this is first setup.
                bool bFileExist = File.Exists(sMyPenDocPath + desktopIni);

                DirectoryInfo rootDir = Directory.CreateDirectory(sMyPenDocPath);

                if (!Deletedesktops(rootDir, false))    // bComputeDepth
                {
                    // We don't get admin rights, we don't touch anything
                    return false;
                }
                Createdesktops(rootDir, sPath); // Set rights

                if (!bFileExist)
                {
                    // if My Pen Documents folder is empty, copy samples inside
                    try
                    {
                        rootDir = new DirectoryInfo(sPath + sCulture + "\\");
                        FileInfo[] penFiles = rootDir.GetFiles("*.pen");

                        foreach (FileInfo fileInfo in penFiles)
                        {
                            // With overwrite false an existing same-named file throws, which ends
                            // the loop and is caught below, so the remaining samples are not
                            // copied.
                            fileInfo.CopyTo(sMyPenDocPath + fileInfo.Name, false);
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
                
            }
            catch (Exception e)
            {
                // Any failure while creating folders, reading, writing or setting attributes makes
                // Check report false.
                return false;
            }
            return true;
        }

        static void FillContent()
        {
            // The template is loaded once per process; an empty string means it has not been read
            // yet.
            if (desktopContent == "")
            {
                GetRegVar(); 

                TextReader tr = File.OpenText(sPath + @"DesktopINI.dat");
                string content = tr.ReadToEnd();
                tr.Close();
                content = content.Replace(@"%SYSDIR%",  LRegManager.GetSpecialFolderPath(LRegManager.SpecialFolderPathEnum.System) + @"\");
                desktopContent = content.Replace(@"%APPDIR%", sPath);
            }
        }
        
        public static void Createdesktops(DirectoryInfo dir, string appPath)
        {
            // The old marker is removed first, because File.CreateText cannot overwrite a hidden
            // read-only file.
            Deletedesktops(dir, true);
            Createdesktop(dir);
            max = LIMIT;
            DeleteDeepInSubFolders(dir);
            max = LIMIT;
            CreateDeepInSubFolders(dir);
        }

        public static void CreateInSubFolders(DirectoryInfo rootDir)
        {
            DirectoryInfo[] dirs = rootDir.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
            {
                FileInfo[] files = dir.GetFiles(desktopIni);
                if (files.Length == 0)
                {
                    Createdesktop(dir);
                }
            }
        }

        static private void CreateDeepInSubFolders(DirectoryInfo rootDir)
        {
            DirectoryInfo[] dirs = rootDir.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
            {
                // Each subfolder visited costs one unit of max, and at zero deeper levels are
                // skipped. For example, with max 2 and the chain a/b/c, a drops max to 1 and is
                // entered, b drops it to 0, c is never visited, and b then a still get markers.
                if (--max > 0)
                {
                    CreateDeepInSubFolders(dir);
                }
                // Runs after the recursion, so children are marked before their parent.
                Createdesktop(dir);
            }
        }
        
        private static void Createdesktop(DirectoryInfo dir)
        {
            // Windows Explorer only applies a folder's desktop.ini when the folder has the
            // ReadOnly or System attribute.
            dir.Attributes |=FileAttributes.ReadOnly;
            
            String desktopPath = dir.FullName + "\\" + desktopIni ;
            using (StreamWriter sw = File.CreateText(desktopPath))
            {
                FillContent();
                sw.WriteLine(desktopContent);
                sw.WriteLine(desktopId);
                sw.Close();
            }

            FileInfo file = new FileInfo(desktopPath);
            // Set after writing; this replaces all other flags, such as Archive, so the file
            // matches desktopINIAttributes exactly.
            file.Attributes = desktopINIAttributes;
        }

        
        private static bool Deletedesktops(DirectoryInfo dir, bool bDelete)
        {
            FileInfo[] files = dir.GetFiles(desktopIni);
            foreach (FileInfo file in files)
            {
                if (file.Attributes == desktopINIAttributes)
                {
                    TextReader tr = file.OpenText();
                    string content = tr.ReadToEnd();
                    tr.Close();

                    if (content.IndexOf(desktopId) != -1)
                    {
                        if (bDelete)
                        {
                            GC.Collect();
                            // ReadOnly must be cleared before Delete, and Refresh reloads the
                            // cached file state.
                            file.Attributes = FileAttributes.Normal;
                            file.Refresh();
                            file.Delete();
                        }
                        // With bDelete false a recognized marker is reported without changing
                        // anything.
                        return true;
                    }
                }
            }

            // In check mode a folder with no files and no subfolders is also accepted, while one
            // with content but no recognized marker gives false.
            if (!bDelete)    // bComputeDepth
		    {
			    DirectoryInfo[] dirs = dir.GetDirectories();
			    files = dir.GetFiles();

                if (dirs.GetLength(0) == 0 && files.GetLength(0) == 0)
                {
					return true;
                }
            }
            // The deep walks ignore this result, so folders with no marker are simply passed over.
            return false;
        }
        
        private static void DeleteInSubFolders(DirectoryInfo rootDir)
        {
            DirectoryInfo[] dirs = rootDir.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
            {
                Deletedesktops(dir, true);
            }
        }

        /// <summary>
        /// Markers are removed from subfolders within the LIMIT budget and then from the root.
        /// Folder ReadOnly attributes set earlier stay in place, and nothing happens if the folder
        /// is missing.
        /// </summary>
        public static void CleanDeepMyPenDocFolders()
        {
            GetRegVar(); 
            
            max = LIMIT;

            if (Directory.Exists(sMyPenDocPath))
            {
                DirectoryInfo dir = new DirectoryInfo(sMyPenDocPath);
                DeleteDeepInSubFolders(dir);
                Deletedesktops(dir, true);
            }
        }

        static private void DeleteDeepInSubFolders(DirectoryInfo rootDir)
        {
            DirectoryInfo[] dirs = rootDir.GetDirectories();
            foreach (DirectoryInfo dir in dirs)
            {
                // Same budget rule as CreateDeepInSubFolders; children are cleaned before their
                // parent.
                if (--max > 0)
                {
                    DeleteDeepInSubFolders(dir);
                }
                Deletedesktops(dir, true);
            }
        }

    }
}
