/*
 * Loads either every file under a folder or one merged archive of it, and keeps the resulting
 * bytes in a dictionary keyed by path. PreLoadFolder builds the id list with GetFolderFiles and
 * starts a PreLoad batch whose item callback, OnItemLoaded, stores each file. In merged mode that
 * callback decompresses the archive and splits it into its entries. GetFileBytes and
 * RemoveFileBytes then read and drop entries from the same dictionary.
 */
using System;
using System.Collections.Generic;
using UnityBase.Res.Op;
using UnityBase.Util;

namespace UnityBase.Res.Op
{
    /// <summary>文件夹控制:2种方式,一种文件夹压缩成一个文件,一种文件独立存储(no ext)</summary>
    public class FolderCtrl
    {
        /// <summary>null:文件列表是否已经压缩过</summary>
        public bool isFolderBytesMerged = true;
        /// <summary>
        /// Keyed by resource id in unmerged mode and by folder plus entry name in merged mode; a
        /// later load of the same key replaces the bytes.
        /// </summary>
        protected Dictionary<string, byte[]> m_fileBytes = new Dictionary<string, byte[]>();

        /// <summary>预加载文件夹</summary>
        public virtual void PreLoadFolder(string folder, bool merged, System.Action endFunc, System.Type loader = null, OnBatchLoading ingFunc = null)
        {
            // An empty folder name still reports completion through endFunc, without starting a
            // batch.
            if (string.IsNullOrEmpty(folder))
            { if (endFunc != null) { endFunc(); } return; }
            UB.resMgr.StartBatch(this.GetFolderFiles(folder, merged), merged, endFunc, ResReleaseType.PreLoad, OnItemLoaded, loader, ingFunc);
        }

        /// <summary>获取文件夹下资源列表</summary>
        public virtual List<string> GetFolderFiles(string folder, bool merged)
        {
            if(!merged) { return GetChildrenFileNames(folder); }
            var fs = new List<string>();
            // Merged mode loads a single file named after the folder, so "ui/icons" becomes
            // "ui/icons.bytes".
            fs.Add(folder + ".bytes");
            return fs;
        }

        /// <summary>获取直接通过url获取的文件</summary>
        public virtual byte[] GetFileBytes(string fileUrl)
        {
            if (string.IsNullOrEmpty(fileUrl)) { return null; }
            byte[] bs = null;
            m_fileBytes.TryGetValue(fileUrl, out bs);
            return bs;
        }
        /// <summary>移除直接通过url获取的文件</summary>
        public virtual void RemoveFileBytes(string fileUrl)
        {
            if (string.IsNullOrEmpty(fileUrl) || !m_fileBytes.ContainsKey(fileUrl)) { return; }
            m_fileBytes.Remove(fileUrl);
        }

        /// <summary>已读取的文件</summary>
        protected virtual void OnItemLoaded(ResData resData, BatchLoader bl)
        {
            if (resData == null || resData.obj == null) { return; } // 不存在
            // Without a batch, or for an unmerged batch, the raw bytes are stored under the
            // resource id.
            if (bl == null || !bl.marged)
            { m_fileBytes[resData.id] = resData.obj as byte[]; return; }

            // The key prefix is the id up to its last '/', so the entries of "ui/icons.bytes" are
            // stored as "ui/<name>".
            ReadMergedBytesStream(resData.obj as byte[], resData.id.Substring(0, resData.id.LastIndexOf('/')));
        }
        #region 读合并bytes文件

        /// <summary>读合并bytes文件</summary>
        protected virtual void ReadMergedBytesStream(byte[] bs, string folder)
        {
            if (bs == null) { return; }
            var br = UB.ubUtil.GetBytesReader(Decompress(bs));
            while (br.BaseStream.Position < br.BaseStream.Length)
            { Read1FileBytes(br, folder); }
        }
        public virtual byte[] Decompress(byte[] bytes)
        {
            // When this flag is false, the archive is read as stored, without decompression.
            if (!isFolderBytesMerged) { return bytes; }
            return UB.ubUtil.compresser.Decompress(bytes);
        }
        protected virtual void Read1FileBytes(BReader reader, string folder)
        {
            // Record layout: a name string, one byte that is read and ignored, then an Int32
            // length followed by that many bytes.
            string name = reader.ReadString();
            reader.ReadByte();
            m_fileBytes[folder + '/' + name] = reader.ReadBytes(reader.ReadInt32());
        }
        #endregion

        #region 读取文件夹下的所有文件
        /// <summary>直接获取文件夹下的文件列表</summary>
        public virtual List<string> GetChildrenFileNames(string folder)
        {
            if (string.IsNullOrEmpty(folder)) { return null; }
            var fs = new List<string>();
            // Walks the folder on disk at the full path given by loadCtrl, while the returned ids
            // stay relative to the folder argument.
            SearchFildNames(new System.IO.DirectoryInfo(UB.resMgr.loadCtrl.GetDataFullPath(folder)), folder, fs);
            return fs;
        }

        /// <summary>搜索子文件夹列表</summary>
        protected virtual void SearchFildNames(System.IO.DirectoryInfo folderInfo, string folder, List<string> list)
        {
            if (folderInfo == null || !folderInfo.Exists || string.IsNullOrEmpty(folder) || list == null) { return; }
            var fis = folderInfo.GetFiles();
            if (fis != null) { foreach (var fi in fis) { list.Add(folder + '/' + fi.Name); } }
            var dis = folderInfo.GetDirectories();
            if (dis != null)
            { foreach (var di in dis) { SearchFildNames(di, folder + '/' + di.Name, list); } }
        }
        #endregion
    }

}
