namespace Solnozo.BD
{
    /// <summary>
    /// 在线编辑文档时，文档页面
    /// </summary>
    public class Page
    {
        /// <summary>
        /// 页码
        /// </summary>
        public readonly int Index;

        public readonly string JSON;
        public readonly string TTF;
        public readonly string PNG;

        /// <summary>
        /// Leaves Index at 0 and all strings null.
        /// </summary>
        public Page() { }

        /// <summary>
        /// 使用PDF转换的数据
        /// </summary>
        /// <param name="index"></param>
        /// <param name="png"></param>
        public Page(int index, string png)
        {
            Index = index;
            PNG = png;
        }

        /// <summary>
        /// 使用OFD数据
        /// </summary>
        /// <param name="index"></param>
        /// <param name="json"></param>
        /// <param name="ttf"></param>
        /// <param name="png"></param>
        public Page(int index, string json, string ttf, string png)
        {
            Index = index;
            JSON = json;
            TTF = ttf;
            PNG = png;
        }
    }
}
