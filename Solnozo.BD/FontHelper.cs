/*
 * Overwrites a font family name inside a TrueType file. The name's bytes are interleaved with zero
 * bytes and replaced by a random GUID prefix of the same character count, encoded the same way.
 * RandomRenameTTF reads the whole file and deletes it. It then builds both patterns with AddBlank
 * and patches the buffer through ReplaceBytes, which finds matches with FindBytes. Finally it
 * writes the buffer back under the same name. For an ASCII oldName the two patterns have equal
 * length, so the file size does not change.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Solnozo.BD
{
    /// <summary>
    /// 字体处理工具
    /// </summary>
    public class FontHelper
    {
        /// <summary>
        /// 随机修改ttf字体文件中`字体的家族`，防止因字体家族相等导致的字体缓存问题。<para></para>
        /// 经过测试：仅修改字体族部分，不影响字体正常渲染，msword和wps正常兼容渲染。<para></para>
        /// 但会导致windows字体管理器内的该字体属性在必要时刷新。
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="oldName">修改前字体族名称 upper ascii</param>
        /// <returns></returns>
        public static bool RandomRenameTTF(string fileName, string oldName)
        {
            try
            {
                var fs = File.Open(fileName, FileMode.Open);
                byte[] old = new byte[fs.Length];
                fs.Read(old, 0, old.Length);
                fs.Close();
                File.Delete(fileName);

                byte[] oldBytes = AddBlank(oldName);
                byte[] newBytes = AddBlank(Guid.NewGuid().ToString().Substring(0,oldName.Length));
                byte[] newFile = ReplaceBytes(old, oldBytes, newBytes);

                FileStream sw = File.Open(fileName, FileMode.Create);
                sw.Write(newFile, 0, newFile.Length);
                sw.Close();
                return true;
            }
            catch (Exception)
            {
                // Any exception from reading, encoding or writing is reported as false rather than
                // thrown.
                return false;
            }
        }

        /// <summary>
        /// 寻找定位目标字符串的范围
        /// </summary>
        /// <returns></returns>
        private static List<Position> FindBytes(byte[] whole, byte[] target)
        {
            List<Position> positions = new List<Position>();

            int k = 0;
            int len = 0;
            for (long i = 0; i < whole.Length; i++)
            {
                // Naive scan: k is the next target index and len is how many bytes have matched so
                // far.
                if (whole[i] == target[k])
                {
                    len++;
                    k++;
                }
                else
                {
                    // Rewinds to the start of the failed attempt, and the loop's i++ then retries
                    // one byte later. For whole "aab" and target "ab", the mismatch at i=1 rewinds
                    // to 0, and matching restarts at 1, giving Position(1,2).
                    i -= len;
                    len = 0;
                    k = 0;
                }
                if (len == target.Length)
                {
                    // Start and End are both inclusive. After a hit the search resumes past End,
                    // so matches never overlap.
                    positions.Add(new Position(i - (target.Length - 1), i));
                    len = 0;
                    k = 0;
                }
            }
            return positions;
        }

        /// <summary>
        /// 用空字符串来填充目标，用于用户进行原始字节数组查找和替换.
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public static byte[] AddBlank(string target)
        {
            var ss = Encoding.UTF8.GetBytes(target);
            // Places a zero between bytes but not after the last one, so "AB" becomes 41 00 42,
            // which is 2n-1 bytes for n bytes of UTF-8.
            var r = new byte[ss.Length * 2 - 1];
            int k = 0;
            bool z = false;
            for (int i = 0; i < r.Length; i++)
            {
                if (z)
                {
                    r[i] = 0x0;
                    z = false;
                }
                else
                {
                    r[i] = ss[k];
                    k++;
                    z = true;
                }
            }
            return r;
        }

        /// <summary>
        /// 替换目标字节数组
        /// </summary>
        /// <param name="whole"></param>
        /// <param name="oldBytes"></param>
        /// <param name="newBytes"></param>
        /// <returns></returns>
        public static byte[] ReplaceBytes(byte[] whole, byte[] oldBytes, byte[] newBytes)
        {
            // The caller's array is changed in place, not copied.
            List<Position> positions = FindBytes(whole, oldBytes);
            foreach (Position p in positions)
            {
                for (long j = p.Start; j <= p.End; j++)
                {
                    // Copies newBytes index by index over each match, so newBytes must be at least
                    // as long as oldBytes.
                    whole[j] = newBytes[j - p.Start];
                }
            }
            return whole;
        }
    }

    

    /// <summary>
    /// 查找目标字节数组时，字节数组的定位信息
    /// </summary>
    class Position
    {
        /// <summary>
        /// Inclusive byte range of one match within the scanned array.
        /// </summary>
        public long Start;
        public long End;

        public Position(long start, long end)
        {
            this.Start = start;
            this.End = end;
        } }
}
