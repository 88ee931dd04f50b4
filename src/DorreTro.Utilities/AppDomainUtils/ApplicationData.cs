/*
 * Builds file and folder paths for settings and data under the user's roaming or local
 * application-data folder, or under a folder the caller gives, and reads and writes XML files
 * there through Serializer. The folder below roaming AppData is made of a product name and a
 * sub-product name. Each name starts as a resource default and is replaced by a value that
 * ConfigAppDomain has stored in the AppDomain, so paths show the configured names only once those
 * values are set. Several resolvers create missing folders one level at a time. They then apply a
 * FileExistsAction to a file already at the path: leave it, delete it, or pick a free indexed
 * name. The class also keeps entries in Revit's library path list up to date.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ac.Products;
using DorreTro.ProgressBar;
using DorreTro.Utilities.FileUtils;
using DorreTro.Utilities.SerializationUtils;
using DorreTro.Utilities.WebUtils;
using Autodesk.Revit.UI;

namespace DorreTro.Utilities.AppDomainUtils
{

    /// <summary>
    /// All members are static and no state is kept between calls, so every call reads the
    /// configured names from the AppDomain again.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// Maps the flag to Delete or None; DeleteOrAddIndex and AddIndex can only be reached
        /// through the FileExistsAction overload.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Uses the same flag mapping as GetFileName, for files placed directly in the product
        /// folder without the sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName,
                DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Returns roaming AppData\product\sub-product without creating it. The _HACK key is read
        /// last, so when it is set it wins over the regular sub-product key. Example: product P and
        /// sub-product S with no overrides give %APPDATA%\P\S.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = DorreTro.Utilities.Properties.Resources.ApplicationData_ProductE73;
            string subProduct = DorreTro.Utilities.Properties.Resources.ApplicationData_SubProductE73;

            product = ConfigAppDomain.GetValue("ApplicationData_ProductE73", product);
            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE73", subProduct);
            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE73_HACK", subProduct);
            string productFolder = Path.Combine(product, subProduct);

            folder = Path.Combine(folder, productFolder);

            return folder;
        }

        /// <summary>
        /// Appends folderName to the product/sub-product folder. Unless createIfNotExist is false,
        /// it creates the folder through InputOutputUtilities when it is missing.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string folder = GetApplicationDataAndToolFolder();
            folder = Path.Combine(folder, folderName);

            if (createIfNotExist)
                if (!InputOutputUtilities.DirectoryExists(folder))
                    InputOutputUtilities.CreateDirectory(folder);

            return folder;
        }

        /// <summary>
        /// Uses only the product name, puts toolName where the sub-product would go and ignores the
        /// sub-product keys. Unlike the overload above, creation is off by default. Example:
        /// product P and tool T give %APPDATA%\P\T.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = DorreTro.Utilities.Properties.Resources.ApplicationData_ProductE73;

            product = ConfigAppDomain.GetValue("ApplicationData_ProductE73", product);

            toolName = Path.Combine(product, toolName);

            folder = Path.Combine(folder, toolName);

            if (createIfNotExist)
                if (!InputOutputUtilities.DirectoryExists(folder))
                    InputOutputUtilities.CreateDirectory(folder);


            return folder;
        }

        /// <summary>
        /// Reads no configuration: both names are joined under roaming AppData exactly as given,
        /// and nothing is created.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            return Path.Combine(folderPath, t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Returns roaming AppData plus the configured product name, one level above the
        /// sub-product folders; the folder is not created.
        /// </summary>
        public static string GetApplicationData()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = DorreTro.Utilities.Properties.Resources.ApplicationData_ProductE73;

            product = ConfigAppDomain.GetValue("ApplicationData_ProductE73", product);
            folder = Path.Combine(folder, product);

            return folder;
        }

        /// <summary>
        /// This is the central resolver used by the serialize, delete, rename and copy helpers
        /// below. The name first goes through StringUtils.PrepareFileName, and the indexed names
        /// further down are built from that prepared name.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            FileName = StringUtils.PrepareFileName(FileName);

            string AppData;

            AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string Product = DorreTro.Utilities.Properties.Resources.ApplicationData_ProductE73;
            string SProduct = DorreTro.Utilities.Properties.Resources.ApplicationData_SubProductE73;

            Product = ConfigAppDomain.GetValue("ApplicationData_ProductE73", Product);

            // The resource default is kept because the static-folder lookup below falls back to
            // it, not to the configured sub-product.
            string DefaultSProduct = SProduct;
            SProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE73", SProduct);

            // For sub-products that ConfigAppDomain counts as wood framing or documentation, the
            // configured sub-product is replaced by the StaticFolder value. When that key is
            // unset, the resource default is used instead.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
                SProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE73StaticFolder", DefaultSProduct);

            // This key is read last, so a _HACK value overrides both the configured sub-product
            // and the static-folder sub-product.
            SProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductE73_HACK", SProduct);

            string FPath = Path.Combine(Product, SProduct);


            // FileName may itself contain folders. Combining it first and then splitting off the
            // file name moves those folders into FPath, so they get created too. Example: P, S and
            // sub\a.xml give FPath P\S\sub and FileName1 a.xml.
            string Path1 = Path.Combine(FPath, FileName);
            string FileName1 = Path.GetFileName(Path1);
            FPath = Path.GetDirectoryName(Path1);

            Path1 = Path.Combine(AppData, FPath);

            // Walks FPath down from AppData one backslash-separated level at a time and creates
            // each missing level. For the example above that is P, then P\S, then P\S\sub.
            if (!Directory.Exists(Path1))
            {
                string[] FolderList = FPath.Split(new[] {'\\'});
                string Directory1 = AppData;
                foreach (string s in FolderList)
                {
                    Directory1 = Path.Combine(Directory1, s);
                    if (!Directory.Exists(Directory1))
                        Directory.CreateDirectory(Directory1);
                }
            }

            // With the example this gives %APPDATA%\P\S\sub\a.xml. With None, or when no file
            // exists there, this path is returned unchanged.
            string Path2 = Path1 + "\\" + FileName1;
            if (File.Exists(Path2))
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(Path2);
                        break;
                    // Tries a plain delete first. Only if File.Delete throws, for example because
                    // the file is in use, does it fall back to searching for an indexed name.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(Path2);
                        }
                        catch (Exception)
                        {
                            // Tries name1.ext, name2.ext and so on in the same folder until one
                            // does not exist, and leaves the original file in place. Example: if
                            // log.txt and log1.txt both exist, the result is log2.txt.
                            int i = 1;
                            do
                            {
                                string FileName2 = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
                                Path2 = Path.Combine(Path1, FileName2);
                                i++;
                            } while (File.Exists(Path2));
                        }

                        break;
                    // Works like the fallback above but never tries to delete, so the existing
                    // file is not touched.
                    case FileExistsAction.AddIndex:
                    {
                        int i = 1;
                        do
                        {
                            string FileName2 = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
                            Path2 = Path.Combine(Path1, FileName2);
                            i++;
                        } while (File.Exists(Path2));
                    }
                        break;
                }

            return Path2;
        }

        /// <summary>
        /// Works under the local (non-roaming) AppData folder and uses neither product names nor
        /// configuration. Folder is split on backslashes and each missing level is created. Only
        /// FileExistsAction.Delete has an effect here; every other action returns the path
        /// unchanged even when a file is already there.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string AppData;

            AppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string Path3 = Path.Combine(AppData, Folder);

            if (!Directory.Exists(Path3))
            {
                string[] FolderList = Folder.Split(new[] {'\\'});
                string Directory1 = AppData;
                foreach (string s in FolderList)
                {
                    Directory1 = Directory1 + "\\" + s;
                    if (!Directory.Exists(Directory1))
                        Directory.CreateDirectory(Directory1);
                }
            }

            string Path2 = Path.Combine(Path3, FileName);
            if (File.Exists(Path2) && fileExistsAction == FileExistsAction.Delete)
                InputOutputUtilities.DeleteFile(Path2);

            return Path2;
        }

        /// <summary>
        /// Unlike the other resolvers, this one uses Folder as given rather than under AppData and
        /// builds the result by joining with a backslash. Folders are created only when Folder
        /// itself is missing; if Folder exists, folders named inside FileName are not created.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string AppData;

            AppData = Folder;
            string Path3 = Folder;
            if (!Directory.Exists(Path3))
            {
                // When Folder is missing, it is created, then each folder part of FileName below
                // it; the last part, the file's own name, is not.
                string[] FolderList = FileName.Split(new[] {'\\'});
                string Directory1 = Folder;
                foreach (string s in FolderList)
                {
                    if (!Directory.Exists(Directory1))
                        Directory.CreateDirectory(Directory1);
                    Directory1 = Directory1 + "\\" + s;
                }
            }

            string Path2 = Path3 + "\\" + FileName;
            if (File.Exists(Path2))
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(Path2);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(Path2);
                        }
                        catch (Exception)
                        {
                            // Indexed candidates are built from Folder and the file's base name
                            // only. When FileName contains folders, the indexed candidate
                            // therefore lands directly in Folder.
                            int i = 1;
                            do
                            {
                                string FileName2 = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
                                Path2 = Path.Combine(AppData, FileName2);
                                i++;
                            } while (File.Exists(Path2));
                        }

                        break;
                    case FileExistsAction.AddIndex:
                    {
                        int i = 1;
                        do
                        {
                            string FileName2 = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
                            Path2 = Path.Combine(AppData, FileName2);
                            i++;
                        } while (File.Exists(Path2));
                    }
                        break;
                }

            return Path2;
        }

        /// <summary>
        /// Returns only the configured product name, or its resource default, with no path around
        /// it.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string Product = DorreTro.Utilities.Properties.Resources.ApplicationData_ProductE73;
            Product = ConfigAppDomain.GetValue("ApplicationData_ProductE73", Product);
            return Product;
        }

        /// <summary>
        /// Walks down from Folder, creates each missing backslash-separated level of FolderName,
        /// and returns Folder combined with FolderName.
        /// </summary>
        public static string GetFolderNameInFolder(string
            FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string Path3 = Path.Combine(Folder, FolderName);

            if (!Directory.Exists(Path3))
            {
                string[] FolderList = FolderName.Split(new[] {'\\'});
                string Directory1 = Folder;
                foreach (string s in FolderList)
                {
                    Directory1 = Directory1 + "\\" + s;
                    if (!Directory.Exists(Directory1))
                        Directory.CreateDirectory(Directory1);
                }
            }

            return Path3;
        }

        /// <summary>
        /// Places the file directly in AppData\product, skipping both the sub-product level and the
        /// PrepareFileName step that GetFileName applies. The product name may contain backslashes,
        /// and each part is created in turn. Existing files are handled as in GetFileName, with
        /// indexed names kept in the product folder.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string Path1;

            Path1 = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string Product = DorreTro.Utilities.Properties.Resources.ApplicationData_ProductE73;
            Product = ConfigAppDomain.GetValue("ApplicationData_ProductE73", Product);
            string Path3 = Path.Combine(Path1, Product);
            if (!Directory.Exists(Path3))
            {
                string[] FolderList = Product.Split(new[] {'\\'});
                string Directory1 = Path1;
                for (int i = 0; i <= FolderList.Length - 1; i++)
                {
                    Directory1 = Directory1 + "\\" + FolderList[i];
                    if (!Directory.Exists(Directory1))
                        Directory.CreateDirectory(Directory1);
                }
            }

            string Path2 = Path3 + "\\" + FileName;
            if (File.Exists(Path2))
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(Path2);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(Path2);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string FileName2 = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
                                Path2 = Path.Combine(Path3, FileName2);
                                i++;
                            } while (File.Exists(Path2));
                        }

                        break;
                    case FileExistsAction.AddIndex:
                    {
                        int i = 1;
                        do
                        {
                            string FileName2 = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
                            Path2 = Path.Combine(Path3, FileName2);
                            i++;
                        } while (File.Exists(Path2));
                    }
                        break;
                }

            return Path2;
        }

        /// <summary>
        /// Passing true makes GetFileName delete any existing file first, so the serializer always
        /// writes a new file under the configured folder.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string FileName = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, FileName);
        }

        /// <summary>
        /// Uses the given product and sub-product folders instead of the AppDomain values. The
        /// folder chain is created from roaming AppData downward, and GetFullPath with Delete
        /// removes any existing file before writing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string FolderName = Path.Combine(productFolder, subProductFolder);
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string write2File = Path.Combine(AppDataFolder, FolderName);

            if (!Directory.Exists(write2File))
            {
                string[] FolderList = FolderName.Split(new[] {'\\'});
                string Directory1 = AppDataFolder;
                foreach (string s in FolderList)
                {
                    Directory1 = Directory1 + "\\" + s;
                    if (!Directory.Exists(Directory1))
                        Directory.CreateDirectory(Directory1);
                }
            }

            string fileName = GetFullPath(write2File, sFileName, FileExistsAction.Delete);

            Serializer.SerializeXml(oSerializationObject, fileName);
        }

        /// <summary>
        /// GetFileName with true already deletes an existing file and creates missing folders while
        /// resolving the path. The returned path is then also passed to
        /// InputOutputUtilities.DeleteFile.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        /// <summary>
        /// Resolving with false leaves an existing file alone but still creates missing folders.
        /// Returns null when the file is absent; exceptions from the serializer propagate to the
        /// caller.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string FileName = GetFileName(sFileName, false);
            if (File.Exists(FileName))
                return Serializer.DeserializeXml(oSerializationClass, FileName, false, false);

            return null;
        }

        /// <summary>
        /// Reads from the same folder the four-argument SerializeXml writes to. GetFullPath only
        /// builds the path here, so nothing is created or deleted. Returns null when the file is
        /// absent.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder,
            string subProductFolder)
        {
            string FolderName = Path.Combine(productFolder, subProductFolder);
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string write2File = Path.Combine(AppDataFolder, FolderName);
            string fileName = GetFullPath(write2File, sFileName, FileExistsAction.None);

            if (File.Exists(fileName))
                return Serializer.DeserializeXml(oSerializationClass, fileName, false, false);

            return null;
        }

        /// <summary>
        /// Returns the same path as the matching DeserializeXml overload, with no effect on the
        /// disk.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string FolderName = Path.Combine(productFolder, subProductFolder);
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string write2File = Path.Combine(AppDataFolder, FolderName);
            return GetFullPath(write2File, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Shared by the methods that take explicit folders. It joins folder and FileName with a
        /// backslash and applies the same FileExistsAction rules as GetFileName, but never creates
        /// folders.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string Path2 = folder + "\\" + FileName;
            if (File.Exists(Path2))
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(Path2);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(Path2);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string FileName2 = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
                                Path2 = Path.Combine(folder, FileName2);
                                i++;
                            } while (File.Exists(Path2));
                        }

                        break;
                    case FileExistsAction.AddIndex:
                    {
                        int i = 1;
                        do
                        {
                            string FileName2 = Path.GetFileNameWithoutExtension(FileName) + i + Path.GetExtension(FileName);
                            Path2 = Path.Combine(folder, FileName2);
                            i++;
                        } while (File.Exists(Path2));
                    }
                        break;
                }

            return Path2;
        }

        /// <summary>
        /// Tests write access by creating, writing and deleting a test file. It uses the resource
        /// product and sub-product directly and ignores AppDomain overrides. If that folder exists
        /// the test runs there; otherwise it runs in the roaming AppData root. Any exception gives
        /// false, and FileMode.Create overwrites an existing test file of that name.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string K = Path.Combine(DorreTro.Utilities.Properties.Resources.ApplicationData_ProductE73, DorreTro.Utilities.Properties.Resources.ApplicationData_SubProductE73);
            string S = Path.Combine(AppData, K);
            string Path2 = S + "\\test_Permissions.txt";
            if (Directory.Exists(S))
                try
                {
                    using (var stream = new FileStream(Path2, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(stream)) tw.WriteLine("some text"); //write here
                    }

                    File.Delete(Path2);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            else
            {
                Path2 = AppData + "\\test_Permissions.txt";

                try
                {
                    using (var stream = new FileStream(Path2, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(stream)) tw.WriteLine("sometext"); //write here
                    }

                    File.Delete(Path2);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the same test in the given folder. When the folder does not exist, nothing is
        /// written and the result is true.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string Path2 = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
                try
                {
                    using (var stream = new FileStream(Path2, FileMode.Create))
                    {
                        using (TextWriter tw = new StreamWriter(stream)) tw.WriteLine("some text"); //write here
                    }

                    File.Delete(Path2);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }

            return true;
        }

        /// <summary>
        /// The exception filter catches only when catchExceptions is true. Otherwise every
        /// exception, including one from GetFileName, propagates to the caller.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string FileName = GetFileName(sFileName, false);
                if (File.Exists(FileName))
                    return Serializer.DeserializeXml(oSerializationClass, FileName, false, false);

                return null;
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads from an exact path with no folder logic. The flag goes straight to Serializer as
        /// its last argument, where the other overloads pass false.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath,
            bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);

            return null;
        }

        /// <summary>
        /// Resolving with false still creates any missing folders along the path.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// Copying and then deleting rather than moving. The copy overwrites the target, so the
        /// old file is deleted only once it stands under the new name. On any failure it returns
        /// false, and the old file then remains.
        /// </summary>
        public static bool RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names resolve through GetFileName, so both files are under the configured
                // product folder, and their folders are created if missing.
                string fileNameOld = GetFileName(pathOld, false);
                string fileNameNew = GetFileName(pathNew, false);
                File.Copy(fileNameOld, fileNameNew, true);
                File.Delete(fileNameOld);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes to the exact path, with no folder creation and no handling of an existing file.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// When the target exists, the new content goes to a temporary file first. The original's
        /// creation and last-write times are read before anything is written and set on the
        /// temporary file. That file is then copied over fullPath and removed. Any failure along
        /// this route falls back to serializing straight into fullPath.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
                try
                {
                    string tempFile = FileNameUtils.GetFileTempName(fullPath);

                    DateTime dtWriteTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime dtCreationTime = FileInfoUtils.GetCreationTime(fullPath);

                    Serializer.SerializeXml(oSerializationObject, tempFile);

                    FileInfoUtils.SetCreationTime(tempFile, dtCreationTime);
                    FileInfoUtils.SetLastWriteTime(tempFile, dtWriteTime);

                    InputOutputUtilities.CopyFile(tempFile, fullPath);

                    InputOutputUtilities.DeleteFile(tempFile);
                }
                catch
                {
                    // This fallback writes without restoring the times, and an exception here
                    // propagates.
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            else
                Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Joins roaming AppData with the given folders, without configuration and without creating
        /// anything.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string FolderName = Path.Combine(productFolder, subProductFolder);
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(AppDataFolder, FolderName);
        }

        /// <summary>
        /// Every exception is swallowed, so the caller gets no signal when the delete fails.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies into the configured product folder under destinationFileName, overwriting any
        /// file there. Returns the destination path, or an empty string if the copy throws.
        /// Exceptions while resolving the path happen outside the try and propagate.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            string dest = GetFileName(destinationFileName, false);
            try
            {
                File.Copy(sourceFullFileName, dest, true);
                return dest;
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Keeps a single entry for displayName in Revit's library path list, under the key "T4B "
        /// + displayName. RemoveFromLibraryPath first drops the bare, T4B and T4R keys and writes
        /// the list back. The list is then read again, so the loop below finds the T4B key only if
        /// that removal did not happen.
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);


            IDictionary<string, string> paths = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;
            // When the key is found, the list is written back only if the stored value differs. In
            // either case the method returns at once, so the foreach does not continue after the
            // dictionary has been changed.
            foreach (KeyValuePair<string, string> kvp in paths)
            {
                if (kvp.Key.Equals(displayName))
                {
                    if (!kvp.Value.Equals(libraryPath))
                    {
                        //value not equals
                        paths.Remove(kvp);
                        paths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(paths);
                    }

                    return;
                }
            }

            // No entry was found, so the new entry is added and the whole list is written back.
            paths.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(paths);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName,
            string libraryPath)
        {
        }

        /// <summary>
        /// Removes up to three key forms for displayName: the bare name, the name with the T4B
        /// prefix, and the name with the T4R prefix. The list is written back only when something
        /// was removed, and any error, including one from the Revit calls, is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> paths = application.ControlledApplication.GetLibraryPaths();

                string T4B_PathName = "T4B " + displayName;

                bool modified = false;

                if (paths.ContainsKey(displayName))
                {
                    paths.Remove(displayName);
                    modified = true;
                }

                if (paths.ContainsKey(T4B_PathName))
                {
                    paths.Remove(T4B_PathName);
                    modified = true;
                }


                T4B_PathName = "T4R " + displayName;
                if (paths.ContainsKey(T4B_PathName))
                {
                    paths.Remove(T4B_PathName);
                    modified = true;
                }

                if (modified)
                    application.ControlledApplication.SetLibraryPaths(paths);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tells the path resolvers what to do with a file already at the resolved path. None
        /// returns the path as is; Delete removes the file; DeleteOrAddIndex deletes it and, if
        /// that throws, picks the first free indexed name; AddIndex picks the first free indexed
        /// name without deleting.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }
    }
}
