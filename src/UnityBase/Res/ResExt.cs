/*
 * String constants for resource file extensions; ResMgr maps nullExt, an empty string and ab to
 * AbData, and every other extension to plain ResData.
 */
namespace UnityBase.Res
{
    /// <summary>
    /// 同一文件生成一个ab，自动打包模块用到，注意不要与下面需随ab文件变化的敏感文件后缀名冲突。
    /// </summary>
    public class ResExt
    {
        public const string nullExt = null;

        public const string ab = "ab";
        public const string bytes = "bytes";

        #region 由于记录了资源版本信息遂自动过滤，如果相应资源发生变化，需要确认该列表是否完备
        //导出文本必须用TextAsset，建议修改成.txt(或自定义)，文本资源会先转为字符串利用WWW下载
        public const string txt = "txt";

        public const string lua = "lua";

        public const string png = "png";
        public const string jpg = "jpg";
        #endregion
    }
}
