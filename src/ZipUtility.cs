using System;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

/// <summary>
/// Zip helpers over SharpZipLib.
/// </summary>
public static class ZipUtility
{
    /// <summary>
    /// Unzips every entry of zipFilePath under outputPath, keeping the folders inside the zip.
    /// Returns false if the zip is missing or cannot be read.
    /// </summary>
    public static bool UnzipFile(string zipFilePath, string outputPath, string password)
    {
        if (string.IsNullOrEmpty(zipFilePath) || !File.Exists(zipFilePath))
        {
            Debug.LogError("UnzipFile: zip not found " + zipFilePath);
            return false;
        }
        try
        {
            new FastZip { Password = password, CreateEmptyDirectories = true }.ExtractZip(zipFilePath, outputPath, null);
            return true;
        }
        catch (Exception e)
        {
            Debug.LogError("UnzipFile: " + e.Message);
            return false;
        }
    }
}
