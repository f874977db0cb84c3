using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using UnityEngine;
using Xunit;
using Env = J03_HotUpdateTests.Env;

public class J04_PartPackageTests
{
    /// <summary>
    /// The server holds the part package (top folder "partresources/", one stored 30 KB entry so the
    /// download takes several reads) and zipfiles.txt; both sides hold the same files.txt, so the
    /// game goes straight on to the part package. Returns zipfiles.txt's line.
    /// </summary>
    static string Package(Env env, string zipName = "partresources.zip")
    {
        Env.Files(env.Data, ("lua/a.lua", "hot a"));
        File.Copy(env.Data + "files.txt", env.Served + "files.txt");
        using (var zip = ZipFile.Open(env.Served + zipName, ZipArchiveMode.Create))
        {
            foreach (var (name, text) in new[] { ("lua/a.lua", "part a"), ("lua/p.lua", "part p"), ("big.bin", new string('x', 30000)) })
            {
                using var w = new StreamWriter(zip.CreateEntry("partresources/" + name, CompressionLevel.NoCompression).Open());
                w.Write(text);
            }
        }
        byte[] bytes = File.ReadAllBytes(env.Served + zipName);
        string line = zipName + "|" + System.Convert.ToHexString(MD5.HashData(bytes)).ToLowerInvariant() + "|" + bytes.Length;
        File.WriteAllText(env.Served + "zipfiles.txt", line + "\n");
        return line;
    }

    static void AssertUnzipped(Env env, string zipName = "partresources.zip")
    {
        Assert.Equal(1, PlayerPrefs.GetInt("PartPackage"));
        Assert.True(GameConst.PartPackageIsDone);
        Assert.Equal("part p", File.ReadAllText(env.Data + "lua/p.lua"));
        Assert.Equal("hot a", File.ReadAllText(env.Data + "lua/a.lua")); // the newer file stays
        Assert.Equal(30000, new FileInfo(env.Data + "big.bin").Length);
        Assert.False(Directory.Exists(env.Data + "partresources"));
        Assert.False(File.Exists(env.Data + zipName));
    }

    [Fact]
    public void J04_Part_Package_Is_Downloaded_Unzipped_And_Flagged()
    {
        using var env = new Env();
        string line = Package(env);
        env.Start();
        env.PlayUntil(() => PlayerPrefs.GetInt("PartPackage") == 1);
        AssertUnzipped(env);
        Assert.Equal(line, File.ReadAllText(env.Data + "zipfiles.txt").Trim());
        Assert.Contains("GET /partresources.zip", env.Requests());
    }

    [Fact]
    public void J04_Cut_Download_Resumes_With_Range_Once_The_Network_Is_Back()
    {
        using var env = new Env();
        string line = Package(env, "part_v2.zip"); // the name comes from zipfiles.txt
        // What a cut left behind: the same zipfiles.txt and the first 10000 bytes of the zip; the
        // server is unreachable for the zip at first.
        File.WriteAllText(env.Data + "zipfiles.txt", line + "\n");
        File.WriteAllBytes(env.Data + "part_v2.zip", File.ReadAllBytes(env.Served + "part_v2.zip").Take(10000).ToArray());
        File.Move(env.Served + "part_v2.zip", env.Root + "/held.zip");
        env.Start();
        env.PlayUntil(() => GameConst.PartPackageNetError);
        File.Move(env.Root + "/held.zip", env.Served + "part_v2.zip");
        env.PlayUntil(() => PlayerPrefs.GetInt("PartPackage") == 1); // Update retries after 3 s
        AssertUnzipped(env, "part_v2.zip");
        Assert.Equal(2, env.Requests().Count(r => r == "GET /part_v2.zip bytes=10000-"));
    }
}
