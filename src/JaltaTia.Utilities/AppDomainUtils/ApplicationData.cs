/*
 * Resolves, creates and cleans up per-user file paths under the roaming application data folder,
 * and reads and writes XML through Serializer at those paths. Folder names start as resource
 * values that ConfigAppDomain entries can replace, so each path depends on what has been stored in
 * the AppDomain before the call. Most path methods build a folder, create any missing levels one
 * segment at a time, then apply a FileExistsAction to the target file: keep it, delete it, or pick
 * the first free indexed name. SerializeXml, DeserializeXml, DeleteFile, RenameFile and
 * CopyFile2IsolatedStorage go through GetFileName or GetFullPath, so they share that layout and
 * existing-file handling. The last methods add and remove Revit library paths under prefixed
 * display names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using JaltaTia.Utilities.SerializationUtils;
using JaltaTia.Utilities.FileUtils;

namespace JaltaTia.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Chooses what the path methods do when the target file already exists; with None the
        /// existing path is returned untouched and the caller decides what to do with it.
        /// </summary>
        public enum FileExistsAction
        {
            None = 0,
            Delete = 1, // remove files and use same name
            DeleteOrAddIndex = 2, // try to Delete file if exception add index
            AddIndex = 3 // create new file name with index
        }
        /// <summary>
        /// The flag maps only to Delete or None; the indexed choices need the FileExistsAction
        /// overload.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName,
               DeleteIfExist == true ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Same flag mapping as above, but the file lands in the product folder with no sub-product
        /// level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist == true ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Builds appData\product\subProduct without creating it. Each part starts as the resource
        /// value, the AppDomain key of the same name replaces it when set, and
        /// ApplicationData_SubProductF22_HACK, read last, wins over both for the sub-product.
        /// Unlike GetFileName, the static-folder key is not consulted here.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productF22 = Properties.Resources.ApplicationData_ProductF22;
            string subProductF22 = Properties.Resources.ApplicationData_SubProductF22;
            string productF22Ret = ConfigAppDomain.GetValue("ApplicationData_ProductF22", productF22);
            string subProductF22Ret = ConfigAppDomain.GetValue("ApplicationData_SubProductF22", subProductF22);
            subProductF22Ret = ConfigAppDomain.GetValue("ApplicationData_SubProductF22_HACK", subProductF22Ret);
            string sourceFolder = System.IO.Path.Combine(productF22Ret, subProductF22Ret);
            return System.IO.Path.Combine(appData, sourceFolder);
        }

        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string userPath = GetApplicationDataAndToolFolder();
            // Path.Combine is used, so a rooted folderName replaces the AppData path entirely.
            userPath = System.IO.Path.Combine(userPath, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(userPath))
            {
                InputOutputUtilities.CreateDirectory(userPath);
            }
            return userPath;
        }

        /// <summary>
        /// toolName takes the place of the configured sub-product, so neither the sub-product key
        /// nor the _HACK key affects this path; only the product name still follows
        /// ApplicationData_ProductF22. Nothing is created unless createIfNotExist is true.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productF22 = Properties.Resources.ApplicationData_ProductF22;
            string productF22Ret = ConfigAppDomain.GetValue("ApplicationData_ProductF22", productF22);
            string subProductF22Ret = toolName;
            string sourceFolder = System.IO.Path.Combine(productF22Ret, subProductF22Ret);
            string userPath = System.IO.Path.Combine(appData, sourceFolder);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(userPath))
            {
                InputOutputUtilities.CreateDirectory(userPath);
            }
            return userPath;
        }

        /// <summary>
        /// Both names are taken verbatim, with no resource or AppDomain lookup and no folder
        /// creation.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Product folder only, such as appData\P when ApplicationData_ProductF22 holds P; nothing
        /// is created or checked.
        /// </summary>
        public static string GetApplicationData()
        {
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productF22 = Properties.Resources.ApplicationData_ProductF22;
            string productF22Ret = ConfigAppDomain.GetValue("ApplicationData_ProductF22", productF22);
            return System.IO.Path.Combine(appData, productF22Ret);
        }

        /// <summary>
        /// Main resolver behind several helpers below. FileName may carry subfolders: with product
        /// P, sub-product S and FileName cfg\a.xml, the combined path is split into folder P\S\cfg
        /// and name a.xml, that folder is created level by level under roaming appData, and
        /// fileExistsAction is applied to appData\P\S\cfg\a.xml.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            FileName = StringUtils.PrepareFileName(FileName);
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productF22 = Properties.Resources.ApplicationData_ProductF22;
            string subProductF22 = Properties.Resources.ApplicationData_SubProductF22;
            string productF22Ret = ConfigAppDomain.GetValue("ApplicationData_ProductF22", productF22);
            string subProductF22Ret = ConfigAppDomain.GetValue("ApplicationData_SubProductF22", subProductF22);

            // ! Ugly HACK
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                // Reached only when IsWoodFramingCltOrSmartDocumentation holds. The fallback here
                // is the resource sub-product, not the configured one, so when the static-folder
                // key is unset any ApplicationData_SubProductF22 value is dropped.
                subProductF22Ret = ConfigAppDomain.GetValue("ApplicationData_SubProductF22StaticFolder", subProductF22);
            }
            // Read last, so a stored ApplicationData_SubProductF22_HACK value overrides every
            // choice made above.
            subProductF22Ret = ConfigAppDomain.GetValue("ApplicationData_SubProductF22_HACK", subProductF22Ret);
            // Ugly HACK !

            string sourceFolder = System.IO.Path.Combine(productF22Ret, subProductF22Ret);

            // Combining before splitting moves any folder part of FileName into sourceFolder and
            // leaves only the bare name in name.
            string fn = System.IO.Path.Combine(sourceFolder, FileName);
            string name = System.IO.Path.GetFileName(fn);
            sourceFolder = System.IO.Path.GetDirectoryName(fn);

            string destinationPathNew = System.IO.Path.Combine(appData, sourceFolder);

            // Runs only when the full folder is missing: the relative path is split on backslashes
            // and each level from appData down is created if absent, for P\S\cfg first P, then
            // P\S, then P\S\cfg.
            if (!System.IO.Directory.Exists(destinationPathNew))
            {
                string[] folders = sourceFolder.Split(new Char[] { '\\' });

                string fcompl = appData;
                for (int i = 0; i < folders.Length; i++)
                {
                    fcompl = System.IO.Path.Combine(fcompl, folders[i]);
                    if (!System.IO.Directory.Exists(fcompl))
                    {
                        System.IO.Directory.CreateDirectory(fcompl); // create new folder
                    }
                }
            }
            // FileName is reused to hold the full path. The indexed names below are built from
            // the bare name, in the same folder.
            FileName = destinationPathNew + "\\" + name;
            if (System.IO.File.Exists(FileName))
            {
                int i;
                // None returns the existing path; Delete removes the file through
                // InputOutputUtilities; DeleteOrAddIndex falls back to an indexed name only when
                // File.Delete throws, such as when the file is in use; AddIndex never deletes.
                switch (fileExistsAction)
                {
                    case FileExistsAction.None:
                        break;
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(FileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            // File.Delete is called directly so that its exception is what selects
                            // the indexed fallback below.
                            System.IO.File.Delete(FileName);
                        }
                        catch (Exception e)
                        {
                            i = 1;
                            // Appends 1, 2, and so on before the extension until no file has that
                            // name: a.xml becomes a1.xml, then a2.xml. The free name is only
                            // checked, not created, so the file does not exist yet when the path
                            // is returned.
                            do
                            {
                                string name2 = System.IO.Path.GetFileNameWithoutExtension(name) + i.ToString() + System.IO.Path.GetExtension(name);
                                FileName = System.IO.Path.Combine(destinationPathNew, name2);
                                i++;
                            } while (System.IO.File.Exists(FileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        i = 1;
                        do
                        {
                            string name2 = System.IO.Path.GetFileNameWithoutExtension(name) + i.ToString() + System.IO.Path.GetExtension(name);
                            FileName = System.IO.Path.Combine(destinationPathNew, name2);
                            i++;
                        } while (System.IO.File.Exists(FileName));
                        break;
                }
            }
            return FileName;
        }

        /// <summary>
        /// Resolves a path under the local, non-roaming application data folder, with Folder taken
        /// as given rather than from AppDomain settings. Only None and Delete have cases, so
        /// DeleteOrAddIndex and AddIndex return the existing path unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string destinationPathNew = System.IO.Path.Combine(appData, Folder);

            if (!System.IO.Directory.Exists(destinationPathNew))
            {
                // Folder may hold several levels; each is created in turn beneath the local
                // appData root, and only when the full folder is missing.
                string[] folders = Folder.Split(new Char[] { '\\' });

                string fcompl = appData;
                for (int i = 0; i < folders.Length; i++)
                {
                    fcompl = fcompl + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(fcompl))
                    {
                        System.IO.Directory.CreateDirectory(fcompl); // create new folder
                    }
                }
            }
            // Path.Combine is used here, so a rooted FileName replaces the folder entirely.
            string fileNameNew = System.IO.Path.Combine(destinationPathNew, FileName);
            if (System.IO.File.Exists(fileNameNew))
            {
                int i;
                switch (fileExistsAction)
                {
                    case FileExistsAction.None:
                        break;
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fileNameNew);
                        break;
                }
            }
            return fileNameNew;
        }

        /// <summary>
        /// Folder is the root, and the directory part of FileName decides the levels created under
        /// it; the creation step runs only when Folder itself is missing. When FileName has no
        /// directory part, GetDirectoryName yields an empty string, the split gives one empty
        /// segment, and the loop creates Folder itself through Folder plus a trailing backslash.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string destinationPathNew = Folder;

            if (!System.IO.Directory.Exists(destinationPathNew))
            {
                string[] folders = System.IO.Path.GetDirectoryName(FileName).Split(new Char[] { '\\' });

                string fcompl = Folder;
                for (int i = 0; i < folders.Length; i++)
                {
                    fcompl = fcompl + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(fcompl))
                    {
                        System.IO.Directory.CreateDirectory(fcompl); // create new folder
                    }
                }
            }
            // Joined with a backslash rather than Path.Combine, so FileName is always treated as
            // relative to Folder.
            string fileNameNew = destinationPathNew + "\\" + FileName;
            if (System.IO.File.Exists(fileNameNew))
            {
                int i;
                switch (fileExistsAction)
                {
                    case FileExistsAction.None:
                        break;
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fileNameNew);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(fileNameNew);
                        }
                        catch (Exception e)
                        {
                            i = 1;
                            do
                            {
                                string name2 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                fileNameNew = System.IO.Path.Combine(destinationPathNew, name2);
                                i++;
                            } while (System.IO.File.Exists(fileNameNew));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        i = 1;
                        do
                        {
                            string name2 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                            fileNameNew = System.IO.Path.Combine(destinationPathNew, name2);
                            i++;
                        } while (System.IO.File.Exists(fileNameNew));
                        break;
                }
            }
            return fileNameNew;
        }

        /// <summary>
        /// Returns only the product folder name, configured value first and resource value as
        /// fallback; no path is built.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string productF22 = Properties.Resources.ApplicationData_ProductF22;
            return ConfigAppDomain.GetValue("ApplicationData_ProductF22", productF22);
        }

        /// <summary>
        /// Creates each backslash-separated level of FolderName under Folder when the combined
        /// folder is missing, then returns the combined path whether or not anything was created.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string destinationPathNew = System.IO.Path.Combine(Folder, FolderName);

            if (!System.IO.Directory.Exists(destinationPathNew))
            {
                string[] folders = FolderName.Split(new Char[] { '\\' });

                string fcompl = Folder;
                for (int i = 0; i < folders.Length; i++)
                {
                    fcompl = fcompl + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(fcompl))
                    {
                        System.IO.Directory.CreateDirectory(fcompl); // create new folder
                    }
                }
            }
            return destinationPathNew;
        }

        /// <summary>
        /// Resolves FileName directly in appData\product, with the same existing-file handling as
        /// GetFileName. The product value may itself hold several levels, which are created one at
        /// a time when the product folder is missing.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productF22 = Properties.Resources.ApplicationData_ProductF22;
            string productF22Ret = ConfigAppDomain.GetValue("ApplicationData_ProductF22", productF22);
            string destinationPathNew = System.IO.Path.Combine(appData, productF22Ret);

            if (!System.IO.Directory.Exists(destinationPathNew))
            {
                string[] folders = productF22Ret.Split(new Char[] { '\\' });

                string fcompl = appData;
                for (int i = 0; i < folders.Length; i++)
                {
                    fcompl = fcompl + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(fcompl))
                    {
                        System.IO.Directory.CreateDirectory(fcompl); // create new folder
                    }
                }
            }
            // Backslash concatenation, so FileName is always taken as relative to the product
            // folder.
            string fileNameNew = destinationPathNew + "\\" + FileName;
            if (System.IO.File.Exists(fileNameNew))
            {
                int i;
                switch (fileExistsAction)
                {
                    case FileExistsAction.None:
                        break;
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fileNameNew);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(fileNameNew);
                        }
                        catch (Exception e)
                        {
                            i = 1;
                            do
                            {
                                string name2 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                fileNameNew = System.IO.Path.Combine(destinationPathNew, name2);
                                i++;
                            } while (System.IO.File.Exists(fileNameNew));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        i = 1;
                        do
                        {
                            string name2 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                            fileNameNew = System.IO.Path.Combine(destinationPathNew, name2);
                            i++;
                        } while (System.IO.File.Exists(fileNameNew));
                        break;
                }
            }
            return fileNameNew;
        }

        /// <summary>
        /// Resolves through GetFileName with Delete, so any file already at the target is removed
        /// before Serializer writes it.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string FileName = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, FileName);
        }
        /// <summary>
        /// Bypasses the AppDomain settings: the caller supplies product and sub-product folder
        /// names, the folders are created level by level under roaming appData, and GetFullPath
        /// with Delete clears an old file before writing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string sourceFolder = System.IO.Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string destinationPathNew = System.IO.Path.Combine(appData, sourceFolder);

            if (!System.IO.Directory.Exists(destinationPathNew))
            {
                string[] folders = sourceFolder.Split(new Char[]
                { '\\' });

                string fcompl = appData;
                for (int i = 0; i < folders.Length; i++)
                {
                    fcompl = fcompl + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(fcompl))
                    {
                        System.IO.Directory.CreateDirectory(fcompl); // create new folder
                    }
                }
            }
            string FileName = GetFullPath(destinationPathNew, sFileName, FileExistsAction.Delete);

            Serializer.SerializeXml(oSerializationObject, FileName);
        }
        public static void DeleteFile(string sFileName)
        {
            // GetFileName with true already deletes any existing file at the resolved path, and it
            // also creates the folder chain for that path.
            string fileName = GetFileName(sFileName, true);

            InputOutputUtilities.DeleteFile(fileName);
        }
        /// <summary>
        /// Resolves without deleting, though GetFileName still creates the folder chain. Returns
        /// null when the file is absent; exceptions from Serializer are not caught here.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string FileName = GetFileName(sFileName, false);

            if (System.IO.File.Exists(FileName))
            {
                return Serializer.DeserializeXml(oSerializationClass, FileName, false, false);
            }

            return null;
        }
        /// <summary>
        /// Same layout as the SerializeXml overload with explicit folders, but nothing is created
        /// and an existing file is left as is.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string sourceFolder = System.IO.Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string destinationPathNew = System.IO.Path.Combine(appData, sourceFolder);
            string FileName = ApplicationData.GetFullPath(destinationPathNew, sFileName, FileExistsAction.None);

            if (System.IO.File.Exists(FileName))
            {
                return Serializer.DeserializeXml(oSerializationClass, FileName, false, false);
            }

            return null;
        }

        /// <summary>
        /// Path only: no folder creation and no check that the file exists.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string sourceFolder = System.IO.Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string destinationPathNew = System.IO.Path.Combine(appData, sourceFolder);
            return ApplicationData.GetFullPath(destinationPathNew, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies fileExistsAction without creating
        /// folder, so callers that need the folder must create it first, as the SerializeXml
        /// overload with explicit folders does.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string FileName2 = folder + "\\" + FileName;
            if (System.IO.File.Exists(FileName2))
            {
                int i;
                switch (fileExistsAction)
                {
                    case FileExistsAction.None:
                        break;
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(FileName2);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(FileName2);
                        }
                        catch (Exception e)
                        {
                            i = 1;
                            do
                            {
                                string name2 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                FileName2 = System.IO.Path.Combine(folder, name2);
                                i++;
                            } while (System.IO.File.Exists(FileName2));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        i = 1;
                        do
                        {
                            string name2 = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                            FileName2 = System.IO.Path.Combine(folder, name2);
                            i++;
                        } while (System.IO.File.Exists(FileName2));
                        break;
                }
            }
            return FileName2;
        }

        /// <summary>
        /// Probes write access by creating, writing and deleting test_Permissions.txt. Folder names
        /// come from the resources alone, without the AppDomain overrides that GetFileName applies;
        /// when that folder does not exist yet, the roaming appData root is probed instead. Any
        /// exception during the probe gives false.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string productF22 = Properties.Resources.ApplicationData_ProductF22;
            string subProductF22 = Properties.Resources.ApplicationData_SubProductF22;
            string sourceFolder = System.IO.Path.Combine(productF22, subProductF22);
            string destinationPathNew = System.IO.Path.Combine(appData, sourceFolder);

            string fileName = destinationPathNew + @"\test_Permissions.txt";
            if (System.IO.Directory.Exists(destinationPathNew))
            {
                try
                {
                    // FileMode.Create replaces a test file left from an earlier run instead of
                    // failing on it.
                    using (var fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter writer = new System.IO.StreamWriter(fs))
                        {
                            writer.WriteLine("some text");
                        }
                    }

                    System.IO.File.Delete(fileName);
                }
                catch (UnauthorizedAccessException ue)
                {
                    return false;
                }
                catch (Exception ge)
                {
                    return false;
                }
            }
            else
            {
                fileName = appData + @"\test_Permissions.txt";
                try
                {
                    using (var fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter writer = new System.IO.StreamWriter(fs))
                        {
                            writer.WriteLine("sometext");
                        }
                    }

                    System.IO.File.Delete(fileName);
                }
                catch (UnauthorizedAccessException ue)
                {
                    return false;
                }
                catch (Exception ge)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Probes the given folder in the same way; when the folder does not exist nothing is tried
        /// and the result is true.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string fileName = folder + @"\test_Permissions.txt";
            if (System.IO.Directory.Exists(folder))
            {
                try
                {
                    using (var fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter writer = new System.IO.StreamWriter(fs))
                        {
                            writer.WriteLine("some text");
                        }
                    }

                    System.IO.File.Delete(fileName);
                }
                catch (UnauthorizedAccessException ue)
                {
                    return false;
                }
                catch (Exception ge)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Try to deserialize XML without exceptions
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            // Every exception, from path resolution as well as from deserialization, yields null,
            // the same result as a missing file, so callers cannot tell the two apart.
            try
            {
                string FileName = GetFileName(sFileName, false);

                if (File.Exists(FileName))
                {
                    return Serializer.DeserializeXml(oSerializationClass, FileName, false, false);
                }

                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads an exact path with no AppData resolution or folder creation;
        /// useCanDeserializeToCheck is passed as the fourth Serializer argument, which the other
        /// overloads fix at false.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }

            return null;
        }

        /// <summary>
        /// Same as GetFileName with None: the folder chain is created, the file is not.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Copy then delete: the copy overwrites the target, so the target is replaced only when
        /// the copy succeeds. Failures are silent, and a failure after the copy leaves both files.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names go through GetFileName with None, so both sit in the configured
                // AppData folder and both folder chains are created before the copy.
                string fileNameOld = GetFileName(pathOld, false);
                string fileNameNew = GetFileName(pathNew, false);
                System.IO.File.Copy(fileNameOld, fileNameNew, true);
                System.IO.File.Delete(fileNameOld);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Writes to the exact path given, with no folder creation or existing-file handling here.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Serialize xml with preserved creation and last write time of file
        /// </summary>
        /// <param name="oSerializationObject">object to serialize</param>
        /// <param name="fullPath">path to file</param>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            // Only an existing file has dates to keep. The new content goes to a temporary file
            // first, receives the old creation and last write times, and is then copied over the
            // target. If any step throws, the object is written straight to fullPath, so the
            // content is saved but the dates are not kept.
            if (File.Exists(fullPath))
            {
                try
                {
                    string tempFilePath = FileNameUtils.GetFileTempName(fullPath);

                    // Both times are read before anything is written, since writing the target
                    // would change them.
                    DateTime lastWriteTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime creationTime = FileInfoUtils.GetCreationTime(fullPath);

                    Serializer.SerializeXml(oSerializationObject, tempFilePath);

                    FileInfoUtils.SetCreationTime(tempFilePath, creationTime);
                    FileInfoUtils.SetLastWriteTime(tempFilePath, lastWriteTime);

                    InputOutputUtilities.CopyFile(tempFilePath, fullPath);
                    InputOutputUtilities.DeleteFile(tempFilePath);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        /// <summary>
        /// Pure path building from the caller's folder names; nothing is created or checked.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string sourceFolder = System.IO.Path.Combine(productFolder, subProductFolder);
            string appData = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            return System.IO.Path.Combine(appData, sourceFolder);
        }

        /// <summary>
        /// Errors are swallowed; File.Delete does not treat a missing file as an error.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the new path, or an empty string when the copy fails. An existing target is
        /// overwritten only when the copy succeeds.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // GetFileName runs outside the try, so a failure while resolving the destination is
            // not turned into an empty string. The destination folder chain is created before the
            // copy.
            string fileNameNew = GetFileName(destinationFileName, false);

            try
            {
                System.IO.File.Copy(sourceFullFileName, fileNameNew, true);
                return fileNameNew;
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Registers libraryPath in Revit under displayName with the T4B prefix. The bare, T4B and
        /// T4R entries are removed first through RemoveFromLibraryPath, and the paths are then read
        /// again; a prefixed entry with a different path is replaced, one with the same path is
        /// left as is, and a missing one is added. Each change is written back through
        /// SetLibraryPaths.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
            IDictionary<string, string> pathsDictionary = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;
            foreach (var item in pathsDictionary) // if already contains
            {
                if (item.Key.Equals(displayName))
                {
                    if (!item.Value.Equals(libraryPath))
                    {
                        // The loop returns right after this change, so enumeration does not
                        // continue over the altered dictionary.
                        pathsDictionary.Remove(item);
                        pathsDictionary.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(pathsDictionary);
                    }
                    return;
                }
            }
            pathsDictionary.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(pathsDictionary);
        }
        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {

        }
        /// <summary>
        /// Removes the entries Revit holds for displayName under three keys, bare, with the T4B
        /// prefix and with the T4R prefix, and writes the paths back only when at least one was
        /// found. Any exception is swallowed, so the call never stops its caller.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            // NOTICE_CORRECTLY_UNINSTALL_OLD_APP
            try
            {
                IDictionary<string, string> pathsDictionary = application.ControlledApplication.GetLibraryPaths();

                string displayName2 = "T4B " + displayName;
                bool doSave = false;
                if (pathsDictionary.ContainsKey(displayName))
                {
                    pathsDictionary.Remove(displayName);
                    doSave = true;
                }

                if (pathsDictionary.ContainsKey(displayName2))
                {
                    pathsDictionary.Remove(displayName2);
                    doSave = true;
                }

                displayName2 = "T4R " + displayName;
                if (pathsDictionary.ContainsKey(displayName2))
                {
                    pathsDictionary.Remove(displayName2);
                    doSave = true;
                }

                if (doSave)
                {
                    application.ControlledApplication.SetLibraryPaths(pathsDictionary);
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
