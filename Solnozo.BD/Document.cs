/*
 * Reads a document's description from its link and turns its pages into a saved file. Read parses
 * JSON fetched from the link, picks the view type and builds Page entries holding absolute URLs
 * for each page's layout JSON, font and image. Generate then downloads each page and either
 * collects text into a .txt or draws images and positioned text into a PDF. Every request carries
 * the cookie captured by Read, and Running is checked before each page, so clearing it elsewhere
 * stops Generate between pages.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace Solnozo.BD
{
    /// <summary>
    /// 在线文档
    /// </summary>
    public class Document
    {
        /// <summary>
        /// 文档类型：文本、PDF转换的页面、OFD页面
        /// </summary>
        public enum ViewTypes
        {
            Text,
            PDF,
            OFD,
        }

        /// <summary>
        /// 文档标题
        /// </summary>
        public string Title;

        /// <summary>
        /// 文档链接
        /// </summary>
        public string URL;

        /// <summary>
        /// 文档页面
        /// </summary>
        public List<Page> Pages = new List<Page>();

        /// <summary>
        /// 文档类型
        /// </summary>
        public ViewTypes ViewType;

        /// <summary>
        /// 运行标志，清除后生成在下一页前结束
        /// </summary>
        public bool Running = true;

        /// <summary>
        /// 读取文档时使用的cookie
        /// </summary>
        private string Cookie;

        private static readonly Regex UrlPattern = new Regex(@"^https?://[^/\s]+/view/[^/\s]+\.html$");

        static Document()
        {
            // PdfSharp's font resolver is global, so it is set once here, before Generate creates
            // any XFont.
            GlobalFontSettings.FontResolver = new FileFontResolver();
        }

        /// <summary>
        /// 从文档链接读取文档信息
        /// </summary>
        /// <param name="url">文档链接</param>
        /// <param name="cookie">登录cookie，未登录为null</param>
        public static Result Read(string url, string cookie)
        {
            url = url?.Trim();
            // A null, blank or non-matching link returns a failure without any network call.
            if (url == null || !UrlPattern.IsMatch(url))
            {
                return new Result("文档链接错误", url);
            }
            try
            {
                JObject info = JObject.Parse(NewClient(cookie).DownloadString(url));
                Document document = new Document { Title = (string)info["title"], URL = url, Cookie = cookie };
                string type = (string)info["type"];
                if (type == "txt")
                {
                    document.ViewType = ViewTypes.Text;
                }
                else if (type == "pdf")
                {
                    document.ViewType = ViewTypes.PDF;
                }
                else if (type == "ofd")
                {
                    document.ViewType = ViewTypes.OFD;
                }
                else
                {
                    // An unknown or missing type fails here rather than falling back to a default
                    // view type.
                    return new Result("不支持的文档类型", type);
                }
                Uri baseUri = new Uri(url);
                foreach (JToken p in info["pages"])
                {
                    int index = document.Pages.Count + 1;
                    string json = Resolve(baseUri, p["json"]), ttf = Resolve(baseUri, p["ttf"]), png = Resolve(baseUri, p["png"]);
                    // PDF pages keep only the image, while Text and OFD pages also keep the layout
                    // JSON and font.
                    document.Pages.Add(document.ViewType == ViewTypes.PDF ? new Page(index, png) : new Page(index, json, ttf, png));
                }
                return new Result(document);
            }
            catch (WebException e) when ((e.Response as HttpWebResponse)?.StatusCode == HttpStatusCode.NotFound)
            {
                return new Result("文档不存在", url);
            }
            catch (WebException e)
            {
                return new Result("无法连接文档站点", e.Message);
            }
            catch (Exception e)
            {
                return new Result("文档信息无法读取", e.Message);
            }
        }

        /// <summary>
        /// 下载全部页面并生成PDF或TXT文件，失败时返回失败结果而不抛出异常
        /// </summary>
        /// <param name="tempDir">页面文件的临时目录</param>
        /// <param name="saveDir">保存目录</param>
        /// <param name="onStep">进度事件，非页面步骤的cur为-1</param>
        /// <param name="randomRename">是否随机修改页面字体的家族名称</param>
        public Result Generate(string tempDir, string saveDir, OnDocumentStep onStep, bool randomRename)
        {
            try
            {
                Directory.CreateDirectory(tempDir);
                Directory.CreateDirectory(saveDir);
                // Both outputs are built, but only the one matching ViewType is saved.
                StringBuilder text = new StringBuilder();
                PdfDocument pdf = new PdfDocument();
                foreach (Page page in Pages)
                {
                    // Cancellation is checked only between pages, so a page already in progress
                    // finishes first.
                    if (!Running)
                    {
                        return new Result("任务已取消", Title);
                    }
                    onStep?.Invoke(this, page.Index, Pages.Count, "下载页面");
                    JObject layout = page.JSON == null ? null : JObject.Parse(NewClient(Cookie).DownloadString(page.JSON));
                    if (ViewType == ViewTypes.Text)
                    {
                        foreach (JToken item in layout["items"])
                        {
                            text.AppendLine((string)item["text"]);
                        }
                        // Text pages add one line per layout item and skip the image download.
                        continue;
                    }
                    string png = Download(page.PNG, tempDir, page.Index + ".png");
                    PdfPage pdfPage = pdf.AddPage();
                    using (XImage image = XImage.FromFile(png))
                    using (XGraphics graphics = XGraphics.FromPdfPage(pdfPage))
                    {
                        // Page size in points equals the image size in pixels, so a 1000x1400
                        // image gives a 1000x1400 pt page drawn at 1:1.
                        pdfPage.Width = XUnit.FromPoint(image.PixelWidth);
                        pdfPage.Height = XUnit.FromPoint(image.PixelHeight);
                        graphics.DrawImage(image, 0, 0, image.PixelWidth, image.PixelHeight);
                        // Text is drawn over the image only when the page has a font; each layout
                        // item supplies its size and baseline-left x, y position.
                        if (page.TTF != null)
                        {
                            string ttf = Download(page.TTF, tempDir, page.Index + ".ttf");
                            if (randomRename)
                            {
                                FontHelper.RandomRenameTTF(ttf, (string)layout["font"]);
                            }
                            foreach (JToken item in layout["items"])
                            {
                                // The downloaded file path serves as the family name, which
                                // FileFontResolver reads back from disk.
                                XFont font = new XFont(ttf, (double)item["size"]);
                                graphics.DrawString((string)item["text"], font, XBrushes.Black, (double)item["x"], (double)item["y"], XStringFormats.BaseLineLeft);
                            }
                        }
                    }
                }
                onStep?.Invoke(this, -1, Pages.Count, "正在保存文件");
                // Each character that is invalid in file names becomes '_', so a title "a/b" is
                // saved as a_b.pdf.
                string name = Path.GetInvalidFileNameChars().Aggregate(Title, (t, c) => t.Replace(c, '_'));
                string file = Path.GetFullPath(Path.Combine(saveDir, name + (ViewType == ViewTypes.Text ? ".txt" : ".pdf")));
                if (ViewType == ViewTypes.Text)
                {
                    File.WriteAllText(file, text.ToString(), Encoding.UTF8);
                }
                else
                {
                    pdf.Save(file);
                }
                return new Result(true, file);
            }
            catch (Exception e)
            {
                return new Result("生成失败", e.Message);
            }
        }

        /// <summary>
        /// Saves under tempDir with the page number as the file name, for example 3.png or 3.ttf.
        /// </summary>
        private string Download(string url, string dir, string name)
        {
            string path = Path.Combine(dir, name);
            NewClient(Cookie).DownloadFile(url, path);
            return path;
        }

        private static string Resolve(Uri baseUri, JToken relative)
        {
            return relative == null ? null : new Uri(baseUri, (string)relative).AbsoluteUri;
        }

        /// <summary>
        /// Each request gets a new WebClient that decodes text as UTF-8, and the Cookie header is
        /// sent only when a cookie is given.
        /// </summary>
        private static WebClient NewClient(string cookie)
        {
            WebClient client = new WebClient { Encoding = Encoding.UTF8 };
            if (cookie != null)
            {
                client.Headers[HttpRequestHeader.Cookie] = cookie;
            }
            return client;
        }

        /// <summary>
        /// 以字体文件路径作为字体族名称，直接读取下载的TTF
        /// </summary>
        private class FileFontResolver : IFontResolver
        {
            /// <summary>
            /// Any family name maps to a face of the same name, with bold and italic ignored, so
            /// the name must be a readable font file path.
            /// </summary>
            public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
            {
                return new FontResolverInfo(familyName);
            }

            public byte[] GetFont(string faceName)
            {
                return File.ReadAllBytes(faceName);
            }
        }
    }

    /// <summary>
    /// Raised synchronously on the thread running Generate: once per page before its download, and
    /// once before saving.
    /// </summary>
    public delegate void OnDocumentStep(Document document, int cur, int total, string detail);
}
