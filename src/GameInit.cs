/*
 * Bootstraps game resources before handing over to GameStart. On the first run it copies the
 * resources packed into the build into a writable data directory on a worker thread. It then
 * places the packaged files.txt manifest beside them and compares it with the manifest served from
 * GameConst.WebUrl. Changed entries are downloaded one at a time, and the local manifest is
 * rewritten after each file. DoGameStart then adds GameStart and, until a PlayerPrefs flag is set,
 * downloads and unpacks a separate part-package zip. Worker threads show progress only through
 * actions queued with Loom, while fields such as totalSize, hasDownSize, dataPath and
 * zipTextContent carry state between coroutines, download callbacks and those actions.
 */
using UnityEngine;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using System;
using UnityEngine.Networking;
using ICSharpCode.SharpZipLib.Core;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;
using Debug = UnityEngine.Debug;


/// <summary>
/// 效率要高，解压部分采用多线程。
/// 逻辑层必须严格解耦。
/// </summary>

public class GameInit : MonoBehaviour
{
    /// <summary>
    /// Set by the extraction branch of CheckExtractResource and again by OnDownloadPartPackage,
    /// which the part-package methods rely on before they build paths from it.
    /// </summary>
    static string dataPath;  //数据目录
    /// <summary>
    /// Source root for extraction; on Android it is replaced with Application.dataPath, the APK
    /// that ExtractRes opens as a zip archive.
    /// </summary>
    static string resPath; //游戏包资源目录
    protected static bool initialize = false;   //是否完成初始化
    /// <summary>
    /// Progress callback taking the text to show and a fraction, where 1 marks the end of a stage.
    /// </summary>
    public delegate void PrgExtractResEvent(string content, float progress);

    /// <summary>
    /// Request for the hot-update file currently being fetched; replaced for every file in
    /// OnUpdateResource.
    /// </summary>
    HttpRequest m_HttpRequestForHot;
    /// <summary>
    /// Part-package request, created once in StartDownLoad and reused so Update can restart the
    /// same download after a network error.
    /// </summary>
    HttpRequest m_HttpRequest;
    /// <summary>
    /// Names whose hot-update completion callback has fired; OnUpdateResource polls this through
    /// IsDownOK before moving to the next file.
    /// </summary>
    List<string> downloadFiles = new List<string>();
    /// <summary>
    /// Expected byte total, shared by the hot update and the part package; it is the divisor of
    /// progress fractions.
    /// </summary>
    long totalSize;
    /// <summary>
    /// Bytes counted so far, added to atomically by download callbacks and reset in DoGameStart
    /// before the part package starts.
    /// </summary>
    long hasDownSize;
    /// <summary>
    /// Starts at -1, so the first increment gives 0; progress is logged on the 52nd callback and
    /// then on every 51st after it is reset to 0.
    /// </summary>
    int countPartPackage = -1;
    /// <summary>
    /// Set when the zipfiles.txt request fails.
    /// </summary>
    bool zipfileWWWerror = false;
    /// <summary>
    /// Set by OnUpdateError; the download loop checks it every frame and abandons the update.
    /// </summary>
    bool updateFileError = false;
    /// <summary>
    /// The zipfiles.txt line, name|md5|size, with trailing newlines removed; StartDownLoad and
    /// PartPackageUnZip split it again to get the zip name.
    /// </summary>
    string zipTextContent;
    /// <summary>
    /// Times the part-package download plus unzip; created in OnDownloadPartPackage, stopped and
    /// cleared in PartPackageUnZip.
    /// </summary>
    Stopwatch stopWatch = null;
    /// <summary>
    /// Seconds accumulated while the part-package network error flag is set, used by Update as a
    /// retry interval.
    /// </summary>
    float time = 0;
    PrgCtrl prgCtrl;

    /// <summary>
    /// View Script
    /// </summary>
    public PrgExtractResEvent m_PrgExtractResEvent;
    /// <summary>
    /// Placeholders are the current and total archive entry or file counts.
    /// </summary>
    public const string m_ExtractTxt = "正在解压游戏资源({0}/{1})，此过程不消耗网络流量，请稍候……";
    /// <summary>
    /// Placeholders are downloaded and total sizes in megabytes with one decimal, as formatted in
    /// OnUpdateing.
    /// </summary>
    public const string m_UpdateTxt = "正在更新游戏资源({0}M/{1}M)，请稍候……";
    public const string m_UpdateFailTxt = "更新失败……";
    public const string m_CheckFilesTxt = "正在检查更新文件……";

    /// <summary>
    /// Writable root for extracted and downloaded files, ending in '/'. In the macOS editor, a
    /// dataPath of "/proj/Assets" gives "/proj//". On desktop it resolves to a 1.clientData folder
    /// inside the directory two levels above Application.dataPath.
    /// </summary>
    public static string m_DataPath
    {
        get
        {
            if (Application.isMobilePlatform)
            {
                return Application.persistentDataPath + "/";
            }
            else if (Application.platform == RuntimePlatform.OSXEditor)
            {
                int dex = Application.dataPath.LastIndexOf('/');
                return Application.dataPath.Substring(0, dex + 1) + "/";
            }
            else
            {
                return Application.dataPath + "/../../1.clientData/";
            }
        }
    }
    //数据目录  persistentDataPath
    public static string AppContentPath()
    {
        string path = string.Empty;
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                {
                    path = "jar:file://" + Application.dataPath + "!/assets/";

                }
                break;
            case RuntimePlatform.IPhonePlayer:
                {
                    path = Application.dataPath + "/Raw/";
                    break;
                }
            default:
                {
                    path = Application.dataPath + "/StreamingAssets/";
                    break;
                }

        }
        return path;
    }

    void Awake()
    {
        // Awake runs before Start, so the SDK is set up before any download or network query.
        PlatformSDK.instance.InitSDK();
    }
    // Use this for initialization
    void Start()
    {
        // The progress UI is shown at once, and every invocation of the delegate in this class
        // happens on the main thread, either from coroutines or from actions queued through Loom.
        prgCtrl = new PrgCtrl();
        prgCtrl.Show1stUi();
        m_PrgExtractResEvent = (content, progress) =>
        {
            prgCtrl.SetPrgMsg(content).SetProgress(progress);
        };

        // The object outlives scene loads, so the part-package callbacks, PartPackageUnZip and
        // Update keep running after GameStart is added.
        DontDestroyOnLoad(gameObject);
        // Initialized on the main thread before any worker thread queues actions through it.
        Loom.Initialize();
        CheckClintVersion();
    }

    void CheckClintVersion()
    {
        // The try block is empty, so the finally call always runs.
        try
        {
        }
        finally
        {
            CheckExtractResource();//释放资源
        }
    }

    /// <summary>
    /// 启动释放协成
    /// </summary>
    public void CheckExtractResource()
    {
        // && binds tighter than ||, so in the editor extraction is always skipped. Elsewhere it is
        // skipped only when the data folder, its lua folder and files.txt all exist.
        if (Directory.Exists(m_DataPath) &&
          Directory.Exists(m_DataPath + "lua/") &&
          File.Exists(m_DataPath + "files.txt")
            || Application.isEditor)
        {
            CheckUpdateResource();
        }
        else
        {
            // Stored in static fields because the thread entry ExtractResRun takes no arguments.
            dataPath = m_DataPath;  //数据目录
            resPath = AppContentPath(); //游戏包资源目录
            if (Application.platform == RuntimePlatform.Android)
                resPath = Application.dataPath;
            new Thread(new ThreadStart(ExtractResRun)).Start();
        }
    }
    /// <summary>
    /// Worker-thread entry; any extraction failure is logged and the app quits from an action
    /// queued on the main thread.
    /// </summary>
    private void ExtractResRun()
    {
        try
        {
            ExtractRes(resPath, dataPath);
        }
        catch (Exception e)
        {
            Loom.Current.QueueOnMainThread(() =>
            {
                UnityEngine.Debug.LogError("Extract Package Faild:" + e.StackTrace);
                UnityEngine.Debug.LogException(e);
                Application.Quit();
            });
        }
    }


    void ExtractRes(string resPath, string dataPath)
    {
        // Copies packaged resources into dataPath, reporting per-entry progress. It queues the
        // final step on the main thread because it starts a coroutine.
        Stopwatch sw = new Stopwatch();
        sw.Start();
        if (Application.platform == RuntimePlatform.Android)//jar包处理  
        {
            using (ZipFile zf = new ZipFile(resPath))
            {
                // Counts every entry, including skipped ones and directories. For example, with
                // 100 entries whose last copied one is number 90, the bar stops at 0.9 until the
                // closing call sends 1.
                int totalCount = (int)zf.Count;
                int curCount = 0;
                // One buffer is shared by every entry copy.
                byte[] buffer = new byte[4096];
                var enumerator = zf.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // A fresh local per iteration, so each queued lambda shows its own entry
                    // number rather than a later value of curCount.
                    int count = ++curCount;
                    ZipEntry en = (ZipEntry)(enumerator.Current);
                    // Only files under assets/ are copied. Entries under assets/bin and any
                    // files.txt are skipped; files.txt is written last by ExtractResFinish, so its
                    // presence marks a completed extraction for CheckExtractResource.
                    if (en != null && en.IsFile && en.Name.Contains("assets/") && !en.Name.Contains("assets/bin") && !en.Name.EndsWith("files.txt",StringComparison.OrdinalIgnoreCase))
                    {
                        // For example, "assets/lua/main.lua" becomes dataPath + "/lua/main.lua";
                        // every occurrence of "assets/" in the name is removed.
                        string path = dataPath + "/" + en.Name.Replace("assets/", "");
                        string dir = Path.GetDirectoryName(path);
                        UnityEngine.Debug.Log("正在解包文件:>" + path);
                        Loom.Current.QueueOnMainThread(() =>
                        {
                            if (m_PrgExtractResEvent != null)
                            {
                                m_PrgExtractResEvent(string.Format(m_ExtractTxt, count, totalCount), (float)count / totalCount);
                            }
                        });

                        if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                        {
                            Directory.CreateDirectory(dir);
                        }

                        // File.Create overwrites a file left by an earlier, interrupted
                        // extraction.
                        using (FileStream fs = File.Create(path))
                        {
                            StreamUtils.Copy(zf.GetInputStream(en), fs, buffer);
                        }
                    }

                }
            }
        }
        else
        {
            UnityEngine.Debug.Log("开始解包文件:>" + resPath);
            string[] files = Directory.GetFiles(resPath, "*.*", SearchOption.AllDirectories);
            int totalCount = files.Length;
            int curCount = 0;
            foreach (string file in files)
            {
                int count = ++curCount;
                // This check is case-sensitive, unlike the Android branch. The counter has already
                // advanced, so the skipped manifest still counts toward the total.
                if (file.EndsWith("files.txt")) continue;
                byte[] data = File.ReadAllBytes(file);
                // Swaps the resource root for the data root. For example, resPath + "lua/a.lua"
                // becomes dataPath + "lua/a.lua"; both roots end in '/'.
                string newFile = file.Replace(resPath, dataPath);
                UnityEngine.Debug.Log("正在解包文件:>" + newFile);
                Loom.Current.QueueOnMainThread(() =>
                {
                    if (m_PrgExtractResEvent != null)
                    {
                        m_PrgExtractResEvent(string.Format(m_ExtractTxt, count, totalCount), (float)count / totalCount);
                    }
                });
                string dir = Path.GetDirectoryName(newFile);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }
                File.WriteAllBytes(newFile, data);
            }
        }
        sw.Stop();
        UnityEngine.Debug.Log("解包耗时:" + sw.ElapsedMilliseconds);

        // StartCoroutine and the UI must be used on the main thread, so completion is queued
        // there.
        Loom.Current.QueueOnMainThread(() =>
        {
            if (m_PrgExtractResEvent != null)
            {
                m_PrgExtractResEvent("", 1);
            }
            StartCoroutine(ExtractResFinish());
        });
    }

    IEnumerator ExtractResFinish()
    {
        // Local name shadows the static field; here it is the packaged manifest's location.
        string dataPath = AppContentPath() + "files.txt";
        string outfile = m_DataPath + "files.txt";
        UnityEngine.Debug.Log(dataPath);
        UnityEngine.Debug.Log(outfile);

        // The old manifest is removed first, so an interruption before the copy leaves no
        // files.txt and extraction runs again on the next start.
        if (File.Exists(outfile)) File.Delete(outfile);

        if (Application.platform == RuntimePlatform.Android)
        {
            WWW www = new WWW(dataPath);
            yield return www;
            if (www.isDone)
            {
                UnityEngine.Debug.Log("ExtractResFinish files content: " + www.text);
                File.WriteAllBytes(outfile, www.bytes);
            }
            yield return 0;
        }
        else
        {
            File.Copy(dataPath, outfile, true);
        }

        UnityEngine.Debug.Log("正在解包文件:>" + outfile);
        yield return new WaitForEndOfFrame();
        // Extraction is complete only once files.txt exists, and only then does the update check
        // run.
        CheckUpdateResource();
    }

    void CheckUpdateResource()
    {
        StartCoroutine(OnUpdateResource());
    }
    /// <summary>
    /// 启动更新下载，这里只是下载需要更新的文件
    /// </summary>
    IEnumerator OnUpdateResource()
    {
        // Fetches the remote manifest, downloads every new or changed entry and then starts the
        // game.
        string dataPath = m_DataPath;  //数据目录
        string url = GameConst.WebUrl;
        // The same timestamp query is added to the manifest and to every file URL in this run, so
        // each request uses a fresh URL.
        string random = DateTime.Now.ToString("yyyyMMddHHmmss");
        string listUrl = url + "files.txt?v=" + random;
        Debug.LogWarning("LoadUpdate---->>>" + listUrl);
        #region 完整性验证
        var www = UnityWebRequest.Get(listUrl);
        // UnityWebRequest timeout is in seconds.
        www.timeout = 5;
        yield return www.SendWebRequest();
        if (www.isNetworkError || www.isHttpError)
        {
            Debug.LogError(www.error);
            // On failure, the game starts with whatever local files exist.
            OnUpdateFailed(listUrl);
        }
        else
        {
            if (!Directory.Exists(dataPath)) Directory.CreateDirectory(dataPath);
            Debug.LogWarning("LoadUpdate---->>>" + listUrl + " success");

            string filesText = File.ReadAllText(dataPath + "files.txt", System.Text.Encoding.UTF8);
            Debug.Log(filesText);
            // An exact text match skips the update entirely. Any difference, even in line endings,
            // leads to the per-entry comparison below.
            if (filesText == www.downloadHandler.text)
            {
                OnNotUpdate();
            }
            else
            {
                if (m_PrgExtractResEvent != null)
                {
                    m_PrgExtractResEvent(m_CheckFilesTxt, 0);
                }
                #region 这里操作需要在线程中处理,否则耗时较多
                // Lines look like name|md5 with an optional |size, and the trims strip '\r'. A
                // duplicate name makes Dictionary.Add throw, and a line without '|' throws on
                // temp[1].
                string[] curVersionArray = filesText.Split('\n');

                Dictionary<string, string> curVersionDict = new Dictionary<string, string>();
                for (int i = 0; i < curVersionArray.Length; i++)
                {
                    if (!String.IsNullOrEmpty(curVersionArray[i]))
                    {
                        string[] temp = curVersionArray[i].Split('|');

                        curVersionDict.Add(temp[0].Trim(), temp[1].Trim());
                    }
                }
                string[] newFilesArray = www.downloadHandler.text.Split('\n');

                Dictionary<string, string> filesDict = new Dictionary<string, string>();
                Dictionary<string, long> needDownloadFilesDict = new Dictionary<string, long>();
                for (int i = 0; i < newFilesArray.Length; i++)
                {
                    if (!String.IsNullOrEmpty(newFilesArray[i]))
                    {
                        string[] temp = newFilesArray[i].Split('|');
                        //将文件的名称和md5加到一个字典中
                        filesDict.Add(temp[0].Trim(), temp[1].Trim());
                        // Entries without a size field are still downloaded but add nothing to
                        // totalSize.
                        if (temp.Length > 2)
                        {
                            //将文件和大小加入另一个字典
                            needDownloadFilesDict.Add(temp[0].Trim(), Convert.ToInt64(temp[2].Trim()));
                        }
                    }
                }
                // Working copy of the remote manifest, saved to disk after each finished file.
                string updateFilesText = www.downloadHandler.text;
                totalSize = 0;
                Dictionary<string, string> dicDownloadDict = new Dictionary<string, string>();
                foreach (string f in filesDict.Keys)
                {
                    // An entry is fetched when it is missing locally or its md5 differs.
                    if (!curVersionDict.ContainsKey(f) || !(curVersionDict[f] == filesDict[f]))
                    {
                        string path = (dataPath + f).Trim();
                        // Names that resolve outside the data root, such as "../x", are never
                        // downloaded.
                        if (!IsPathUnder(dataPath, path))
                        {
                            Debug.LogError("invalid file entry: " + f);
                            continue;
                        }
                        //把已经存在的文件记录下载
                        updateFilesText = updateFilesText.Replace(f + "|" + filesDict[f], f + "|0");
                        string dir = System.IO.Path.GetDirectoryName(path);
                        if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                        dicDownloadDict.Add(f, path);

                        //如果文件存在,先删除
                        if (File.Exists(path))
                        {
                            File.Delete(path);
                        }
                        // For a name ending in lz_ma, the file without that five-character suffix
                        // is deleted too; "ui.ab.lz_ma" also removes "ui.ab".
                        if (path.EndsWith("lz_ma", StringComparison.OrdinalIgnoreCase))
                        {
                            string newpath = path.Substring(0, path.Length - 5);
                            if (File.Exists(newpath))
                                File.Delete(newpath);
                        }
                        if (needDownloadFilesDict.ContainsKey(f)) totalSize += needDownloadFilesDict[f];
                    }
                }
                Debug.Log("total size " + totalSize);
                #endregion

                yield return new WaitForSeconds(0.2f);
                Stopwatch watch = new Stopwatch();
                watch.Start();

                int count = 0;
                foreach (KeyValuePair<string, string> item in dicDownloadDict)
                {
                    string fileUrl = url + item.Key + "?v=" + random;
                    UnityEngine.Debug.Log("downloading>>" + item.Value);

                    NotiData data = new NotiData(item.Key, null);
                    // Files are fetched one at a time; the next request starts only after IsDownOK
                    // reports this one done.
                    m_HttpRequestForHot = new HttpRequest(fileUrl, item.Value, data, OnUpdateCompleted, OnUpdateing, OnUpdateError);
                    m_HttpRequestForHot.StartDownloadAsyn();

                    while (!IsDownOK(item.Key))
                    {
                        // A failed file is not marked done in files.txt, so the next start fetches it again.
                        if (updateFileError)
                        {
                            OnUpdateFailed(item.Key);
                            yield break;
                        }
                        yield return new WaitForEndOfFrame();
                    }
                    // Restores the real md5 and saves, so this finished file is not fetched again
                    // after an interruption.
                    updateFilesText = updateFilesText.Replace(item.Key + "|0", item.Key + "|" + filesDict[item.Key]);
                    File.WriteAllText(dataPath + "files.txt", updateFilesText);

                    if (item.Value.EndsWith("lz_ma", StringComparison.OrdinalIgnoreCase))
                    {
                        UnityEngine.Debug.Log("lzma解压热更的文件" + item.Value);
                    }
                    count += 1;
                }
                yield return new WaitForEndOfFrame();

                if (m_PrgExtractResEvent != null)
                {
                    m_PrgExtractResEvent("", 1);
                }
                // At the end, the remote manifest's bytes replace the working text.
                File.WriteAllBytes(dataPath + "files.txt", www.downloadHandler.data);
                yield return new WaitForSeconds(0.2f);

                watch.Stop();
                UnityEngine.Debug.Log("热更耗时:" + watch.ElapsedMilliseconds);
                DoGameStart();
            }
        }
        #endregion
    }

    /// <summary>
    /// Both paths are made absolute, and the root gets one trailing separator, so "/data" does not
    /// accept "/data2/x". The comparison is case-sensitive, and any exception from GetFullPath
    /// counts as outside.
    /// </summary>
    private static bool IsPathUnder(string baseDir, string path)
    {
        try
        {
            string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." : baseDir)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            return full.StartsWith(root, StringComparison.Ordinal);
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Even after a failure the game starts, showing the failure text.
    /// </summary>
    void OnUpdateFailed(string file)
    {
        Debug.LogError("更新失败!>" + file);
        if (m_PrgExtractResEvent != null)
        {
            m_PrgExtractResEvent(m_UpdateFailTxt, 1);
        }
        DoGameStart();
    }
    void OnNotUpdate()
    {
        Debug.LogError("不需要更新");
        if (m_PrgExtractResEvent != null)
        {
            m_PrgExtractResEvent("", 1);
        }
        DoGameStart();
    }

    /// <summary>
    /// A linear search of the list, run every frame while waiting.
    /// </summary>
    bool IsDownOK(string file)
    {
        return downloadFiles.Contains(file);
    }
    void OnUpdateCompleted(NotiData data)
    {
        downloadFiles.Add(data.mName);
        UnityEngine.Debug.Log("OnUpdateCompleted:      " + data.mName);
    }

    /// <summary>
    /// Bytes are added atomically and the text update is queued. For example, 3,145,728 of
    /// 10,485,760 bytes shows "3.0M/10.0M" at 0.3.
    /// </summary>
    void OnUpdateing(NotiData data, int loadlength)
    {
        System.Threading.Interlocked.Add(ref hasDownSize, loadlength);
        if (m_PrgExtractResEvent != null)
        {
            Loom.Current.QueueOnMainThread(() =>
            {
                m_PrgExtractResEvent(string.Format(m_UpdateTxt, (((double)hasDownSize) / 1024 / 1024).ToString("0.0"), (((double)totalSize) / 1024 / 1024).ToString("0.0")), (float)hasDownSize / totalSize);
            });
        }

    }
    void OnUpdateError(Exception e)
    {
        UnityEngine.Debug.LogException(e);
        updateFileError = true;
    }

    /// <summary>
    /// 游戏逻辑开始
    /// </summary>
    public void DoGameStart()
    {
        // PartPackage equal to 1 means the part package is installed; only PartPackageUnZip sets
        // it. Any value of 0 or less, including a missing key, starts the download.
        prgCtrl.Hide1stUi();
        gameObject.AddComponent<GameStart>();
        GameConst.PartPackageIsDone = PlayerPrefs.GetInt("PartPackage", 0) == 1;
        if (PlayerPrefs.GetInt("PartPackage") <= 0)
        {//未分包下载
            Debug.Log("开始分包下载");
            // Cleared because the hot update already added its bytes here.
            hasDownSize = 0;
            StartCoroutine(OnDownloadPartPackage());
        }
    }
    /// <summary>
    /// 下载分包
    /// </summary>
    /// <returns></returns>
    IEnumerator OnDownloadPartPackage()
    {
        // zipfiles.txt is a single name|md5|size line; the saved copy records the version the
        // local zip belongs to.
        dataPath = m_DataPath;  //数据目录
        string localMd5 = "";
        if (File.Exists(dataPath + "zipfiles.txt"))
        {
            string[] localArray = File.ReadAllText(dataPath + "zipfiles.txt", System.Text.Encoding.UTF8).Split('|');
            localMd5 = localArray[1].Trim();
        }

        string zipFilesPath = GameConst.partresourcesUrl + "zipfiles.txt";
        UnityWebRequest www = UnityWebRequest.Get(zipFilesPath);
        www.timeout = 5;
        yield return www.SendWebRequest();

        if (www.isNetworkError || www.isHttpError)
        {
            zipfileWWWerror = true;
            Debug.LogError(www.error);
            yield break;
        }
        // Trailing newlines are removed so the size field parses and the saved line matches.
        zipTextContent = www.downloadHandler.text.TrimEnd('\n');
        string[] zipArray = zipTextContent.Split('|');
        UnityEngine.Debug.Log("zipText" + zipTextContent);
        string zipFile = dataPath + zipArray[0].Trim();
        if (!IsPathUnder(dataPath, zipFile))
        {
            Debug.LogError("invalid zip entry: " + zipArray[0]);
            yield break;
        }
        // When a saved md5 exists and differs from the remote one, the old zip is deleted so it is
        // not counted as partly downloaded.
        if (!zipArray[1].Trim().Equals(localMd5) && !localMd5.Equals("") && File.Exists(zipFile))
        {
            File.Delete(zipFile);
        }
        if (localMd5.Equals("") || !zipArray[1].Trim().Equals(localMd5))
        {
            StreamWriter writer = new StreamWriter(m_DataPath + "zipfiles.txt", false);
            writer.WriteLine(zipTextContent.TrimEnd('\n'));
            writer.Close();
        }
        // An existing zip's length counts as already downloaded, so the completion checks compare
        // that plus new bytes against totalSize.
        if (File.Exists(zipFile))
        {
            FileInfo info = new FileInfo(zipFile);
            hasDownSize = info.Length;
        }
        totalSize = Convert.ToInt64(zipArray[2].Trim());
        UnityEngine.Debug.Log("totalSize" + (totalSize / 1024 / 1024));
        stopWatch = new Stopwatch();
        // Equal sizes mean the zip is complete, and it is unpacked without downloading.
        if (totalSize == hasDownSize)
        {
            stopWatch.Start();
            UnityEngine.Debug.Log(string.Format("<color=green>分包下载完成{0}</color>", ""));
            GameConst.PartPackageIsDone = true;
            PartPackageUnZip();
            yield break;
        }
        StartDownLoad();

    }

    /// <summary>
    /// 开始下载
    /// </summary>
    public void StartDownLoad()
    {
        // The timer starts only when GameConst.AsyncDownloadPause is false.
        if (!GameConst.AsyncDownloadPause)
        {
            stopWatch.Start();
        }
        NotiData note = new NotiData(zipTextContent, dataPath);

        string[] zipArray = zipTextContent.Split('|');

        UnityEngine.Debug.Log(zipArray[0].Trim() + "<color=#ff0000>开始下载</color>");

        string fileUrl = GameConst.partresourcesUrl + zipArray[0].Trim();
        string dest = dataPath + zipArray[0].Trim();
        Loom.Current.RunAsync(() =>
        {
            // The request, its URL and destination are fixed on the first call; later calls only
            // restart it.
            if (m_HttpRequest == null)
            {
                m_HttpRequest = new HttpRequest(fileUrl, dest, note, OnDownloadPartPackageCompleted, OnDownloadPartPackageProFunc, OnErrorDownloadPartPackageFunc);
            }
            m_HttpRequest.StartDownloadAsyn();
        });

    }

    /// <summary>
    /// 分包下载全部完成回调
    /// </summary>
    /// <param name="data"></param>
    void OnDownloadPartPackageCompleted(NotiData data)
    {
        // Unpacking starts only when counted bytes equal totalSize exactly. An excess is logged,
        // and a shortfall returns without unpacking.
        if (hasDownSize > totalSize)
        {
            UnityEngine.Debug.LogError(string.Format("分包下载量{0}大于总大小{1}", hasDownSize, totalSize));
            return;
        }
        else if (hasDownSize == totalSize)
        {
            UnityEngine.Debug.Log(string.Format("<color=green>分包下载完成{0}</color>", ""));
            GameConst.PartPackageIsDone = true;
        }
        else
        {
            return;
        }

        PartPackageUnZip();
    }

    /// <summary>
    /// 下载回调
    /// </summary>
    /// <param name="data"></param>
    /// <param name="i"></param>
    void OnDownloadPartPackageProFunc(NotiData data, int i)
    {
        System.Threading.Interlocked.Increment(ref countPartPackage);
        System.Threading.Interlocked.Add(ref hasDownSize, Convert.ToInt64(i));

        if (countPartPackage > 50)
        {
            countPartPackage = 0;
            Loom.Current.QueueOnMainThread(() =>
            {
                if (hasDownSize < totalSize)
                {
                    UnityEngine.Debug.Log(hasDownSize * 100f / totalSize);
                }
            });
        }
    }

    /// <summary>
    /// 下载出错回调
    /// </summary>
    /// <param name="e"></param>
    void OnErrorDownloadPartPackageFunc(Exception e)
    {
        // The error flag is set on the main thread, where Update polls it to retry.
        UnityEngine.Debug.Log("OnErrorDownloadPartPackageFunc1111111111");

        Loom.Current.QueueOnMainThread(() =>
        {
            GameConst.PartPackageNetError = true;
        });
    }

    public void PartPackageUnZip()
    {
        Loom.Current.RunAsync(() =>
        {
            // The zip is unpacked into dataPath without its trailing slash and holds a
            // partresources folder whose files are then moved up one level.
            string zipFile = dataPath + zipTextContent.Split('|')[0].Trim();
            string filePath = dataPath + "partresources/";

            if (!Directory.Exists(filePath))
            {
                Directory.CreateDirectory(filePath);
            }
            if (ZipUtility.UnzipFile(zipFile, dataPath.Substring(0, dataPath.LastIndexOf('/')), null))
            {
                string[] files = Directory.GetFiles(dataPath + "partresources", "*.*", SearchOption.AllDirectories);
                foreach (string file in files)
                {
                    // For example, dataPath + "partresources/lua/b.lua" becomes dataPath +
                    // "lua/b.lua"; backslashes are normalized first.
                    string target = file.Replace(@"\", "/").Replace("partresources/", "");
                    // This local shadows the static field within the loop and holds the target's
                    // directory.
                    string dataPath = target.Substring(0, target.LastIndexOf("/"));
                    if (!Directory.Exists(dataPath))
                    {
                        Directory.CreateDirectory(dataPath);
                    }

                    // Files already at the target keep their current copy; the unpacked one is
                    // removed with partresources.
                    if (!File.Exists(target))
                    {
                        File.Move(file, target);

                        if (target.EndsWith("lz_ma", StringComparison.OrdinalIgnoreCase))
                        {
                            UnityEngine.Debug.Log("有压缩文件");
                        }
                    }
                }
                Loom.Current.QueueOnMainThread(() =>
                {
                    // The saved flag makes DoGameStart skip the download on later launches. The
                    // temporary folder and the zip are then removed.
                    PlayerPrefs.SetInt("PartPackage", 1);

                    if (stopWatch != null)
                    {
                        stopWatch.Stop();
                        // Adds the time stored under PartPackageTime to this run's elapsed
                        // seconds.
                        float f = stopWatch.ElapsedMilliseconds / 1000f + PlayerPrefs.GetFloat("PartPackageTime", 0);
                        UnityEngine.Debug.Log("分包下载解压耗时：" + f);
                        PlayerPrefs.DeleteKey("PartPackageTime");
                        stopWatch = null;
                    }
                    PlayerPrefs.Save();
                    if (Directory.Exists(dataPath + "partresources"))
                    {
                        Directory.Delete(dataPath + "partresources", true);
                    }
                    if (File.Exists(zipFile))
                    {
                        File.Delete(zipFile);
                    }
                    UnityEngine.Debug.Log(string.Format("Move file完成,设置完成标识为{0}", PlayerPrefs.GetInt("PartPackage")));
                });
            }
        });
    }

    void Update()
    {
        // While the error flag is set, the network is checked every 3 seconds. When the SDK
        // reports connected == 1, the flag is cleared and the same request restarts.
        if (GameConst.PartPackageNetError)
        {
            time += Time.deltaTime;
            if (time > 3)
            {
                Debug.Log("time " + time);
                time = 0;
                PlatformSDK.GetInstance().GetNetWorkType();
                var conectType = PlatformSDK.GetInstance().netType;
                if (PlatformSDK.GetInstance().connected == 1)
                {//已连接WiFi 自动恢复下载
                    GameConst.PartPackageNetError = false;
                    m_HttpRequest.StartDownloadAsyn();
                }
                else
                {
                    UnityEngine.Debug.Log("当前没有联网，请您先联网后再进行操作！");
                }
            }
        }
    }

    void OnDestroy()
    {
        Debug.Log("~GameInit was destroyed");
    }
}
