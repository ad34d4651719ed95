/*
 * Keeps program settings as string pairs in a dictionary, loaded from a UTF-8 file of key=value
 * lines, and rewrites the whole file after every change. Typed properties convert through the
 * private Get and Set, so a missing key reads as null, false or a fixed default window size.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Solnozo_gui.forms
{
    /// <summary>
    /// 程序设置，保存在settings.ini中（每行 key=value），每次修改立即写回文件
    /// </summary>
    public class Settings
    {
        private readonly string FileName;
        private readonly Dictionary<string, string> Values = new Dictionary<string, string>();

        public Settings(string fileName)
        {
            FileName = fileName;
            if (File.Exists(fileName))
            {
                foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
                {
                    // Splits at the first '=' only, so values may contain '='. Lines with no '='
                    // or starting with '=' are skipped, and a later duplicate key overwrites an
                    // earlier one.
                    int i = line.IndexOf('=');
                    if (i > 0)
                    {
                        Values[line.Substring(0, i)] = line.Substring(i + 1);
                    }
                }
            }
        }

        /// <summary>
        /// 临时目录，null时使用系统临时目录
        /// </summary>
        public string TempDir { get => Get("TempDir"); set => Set("TempDir", value); }

        /// <summary>
        /// 保存目录，null时保存到桌面
        /// </summary>
        public string SaveDir { get => Get("SaveDir"); set => Set("SaveDir", value); }

        /// <summary>
        /// 登录cookie，null时未登录
        /// </summary>
        public string Cookie { get => Get("Cookie"); set => Set("Cookie", value); }

        /// <summary>
        /// 是否已同意使用声明
        /// </summary>
        public bool Accept { get => Get("Accept") == "True"; set => Set("Accept", value.ToString()); }

        /// <summary>
        /// 窗口高度，未保存时为设计高度（ClientSize 925x549 的窗口）
        /// </summary>
        public int Height { get => int.TryParse(Get("Height"), out int h) ? h : 576; set => Set("Height", value.ToString()); }

        /// <summary>
        /// 窗口宽度，未保存时为设计宽度（ClientSize 925x549 的窗口）
        /// </summary>
        public int Width { get => int.TryParse(Get("Width"), out int w) ? w : 933; set => Set("Width", value.ToString()); }

        private string Get(string key)
        {
            return Values.TryGetValue(key, out string value) ? value : null;
        }

        private void Set(string key, string value)
        {
            // A null value deletes the key, so later reads fall back to defaults.
            if (value == null)
            {
                Values.Remove(key);
            }
            else
            {
                Values[key] = value;
            }
            // Rewrites every pair in dictionary order. If the write fails it throws out of the
            // setter, with the in-memory change already made.
            File.WriteAllLines(FileName, Values.Select(pair => pair.Key + "=" + pair.Value), Encoding.UTF8);
        }
    }
}
