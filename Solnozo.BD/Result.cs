namespace Solnozo.BD
{
    /// <summary>
    /// 返回结果
    /// </summary>
    public class Result
    {
        /// <summary>
        /// 是否成功
        /// </summary>
        public readonly bool Success;

        /// <summary>
        /// 信息
        /// </summary>
        public readonly string Message;
        /// <summary>
        /// 明细
        /// </summary>
        public readonly string Detail;
        /// <summary>
        /// 生成的文档
        /// </summary>
        public readonly Document Body;
        /// <summary>
        /// 保存的文件绝对名称
        /// </summary>
        public readonly string FileName;

        /// <summary>
        /// This is the only parameterless success form, with no Body and no FileName.
        /// </summary>
        public Result(){Success = true;}
        /// <summary>
        /// Failure constructors leave Success false and carry only the message text.
        /// </summary>
        public Result(string msg){Message = msg;}
        public Result(string msg,string detail){Message = msg;Detail = detail;}
        public Result(Document body) { Success = true;Body = body;}
        public Result(bool success, string filename) { Success = success; FileName = filename; }
    }
}
