/*
 * Thin wrappers over System.IO: folder checks and creation, delete-if-present, overwriting copy, a
 * temporary name beside a file, and reading or setting file time stamps.
 */
using System;
using System.IO;

namespace JaltaTia.Utilities.FileUtils
{
    public static class InputOutputUtilities
    {
        public static bool DirectoryExists(string path) => Directory.Exists(path);

        /// <summary>
        /// Directory.CreateDirectory also makes any missing parent folders and does nothing when
        /// the folder already exists.
        /// </summary>
        public static void CreateDirectory(string path) => Directory.CreateDirectory(path);

        /// <summary>Deletes the file when it is there.</summary>
        public static void DeleteFile(string path)
        {
            // A missing folder makes File.Exists false, so this never reaches File.Delete, which
            // would throw DirectoryNotFoundException for that case.
            if (File.Exists(path))
                File.Delete(path);
        }

        /// <summary>Copies over an existing target.</summary>
        public static void CopyFile(string source, string destination) => File.Copy(source, destination, true);
    }

    public static class FileNameUtils
    {
        /// <summary>A name for a temporary file beside the given one, not in use yet.</summary>
        public static string GetFileTempName(string path)
        {
            // For example, C:\a\plan.rvt gives C:\a\plan_ followed by 32 hex digits and .tmp,
            // because format "N" drops the dashes of the Guid.
            return Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_" + Guid.NewGuid().ToString("N") + ".tmp");
        }
    }

    public static class FileInfoUtils
    {
        public static DateTime GetCreationTime(string path) => File.GetCreationTime(path);

        public static DateTime GetLastWriteTime(string path) => File.GetLastWriteTime(path);

        public static void SetCreationTime(string path, DateTime time) => File.SetCreationTime(path, time);

        public static void SetLastWriteTime(string path, DateTime time) => File.SetLastWriteTime(path, time);
    }
}
