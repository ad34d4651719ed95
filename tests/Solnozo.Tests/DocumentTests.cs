using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Solnozo.BD;
using Xunit;

namespace Solnozo.Tests
{
    public class DocumentTests
    {
        static Document Read(string id, string cookie)
        {
            // Fails the test with the result's message and detail, so every caller gets a
            // Document.
            Result read = Document.Read(Site.Url(id), cookie);
            Assert.True(read.Success, read.Message + read.Detail);
            return read.Body;
        }

        static DocumentTask Run(Document document, List<string> steps = null, OnTaskStep onStep = null)
        {
            DocumentTask done = null;
            // Unless a step handler is given, each step is recorded in steps as "current/total",
            // but only when steps is not null.
            DocumentTask task = new DocumentTask(document, onStep ?? ((t, cur, total, detail) => steps?.Add($"{cur}/{total}")), t => done = t);
            task.Start(Site.TempDir(), Site.TempDir());
            // The same-instance check requires Start to have run the completion callback before it
            // returns.
            Assert.Same(task, done);
            return task;
        }

        static string PdfText(string file)
        {
            // With - as the output, pdftotext writes to standard output and ends each page with a
            // form feed. That is why the tests count pages as the pieces of a split on '\f' minus
            // one.
            Process process = Process.Start(new ProcessStartInfo("pdftotext", $"\"{file}\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return text;
        }

        [Fact]
        public void TextDocumentBecomesTxtWithEveryLine()
        {
            List<string> steps = new List<string>();
            DocumentTask task = Run(Read("notes", null), steps);
            Assert.Equal(TaskStatuses.Generated, task.TaskStatus);
            Assert.Equal(".txt", Path.GetExtension(task.Result.FileName));
            Assert.Equal(new[] { "第一章 绪论", "本章介绍课程的主要内容。", "第二章 方法", "本章说明研究方法。" }, File.ReadAllLines(task.Result.FileName, Encoding.UTF8));
            // Two pages give the steps 1/2 and 2/2, followed by one more call with -1 as the
            // current value.
            Assert.Equal(new[] { "1/2", "2/2", "-1/2" }, steps);
        }

        [Fact]
        public void SignedInOfdDocumentBecomesPdfWithEveryPageAndItsText()
        {
            Document document = Read("report", Site.Cookie);
            Assert.Equal(Document.ViewTypes.OFD, document.ViewType);
            DocumentTask task = Run(document);
            Assert.Equal(TaskStatuses.Generated, task.TaskStatus);
            Assert.Equal(Path.Combine(Path.GetDirectoryName(task.Result.FileName), "Annual Report.pdf"), task.Result.FileName);
            string text = PdfText(task.Result.FileName);
            for (int page = 1; page <= 5; page++)
            {
                Assert.Contains($"Annual Report page {page}", text);
            }
            Assert.Equal(5, text.Split('\f').Length - 1);
        }

        [Fact]
        public void GuestGetsOnlyTheFirstPages()
        {
            Document document = Read("report", null);
            Assert.Equal(3, document.Pages.Count);
            DocumentTask task = Run(document);
            Assert.Equal(3, PdfText(task.Result.FileName).Split('\f').Length - 1);
        }

        [Fact]
        public void PdfPagesAreDrawnFromTheirImagesAlone()
        {
            Document document = Read("slides", null);
            Assert.Equal(Document.ViewTypes.PDF, document.ViewType);
            Assert.All(document.Pages, page => Assert.Null(page.TTF));
            DocumentTask task = Run(document);
            Assert.Equal(TaskStatuses.Generated, task.TaskStatus);
            Assert.Equal(2, PdfText(task.Result.FileName).Split('\f').Length - 1);
        }

        [Fact]
        public void StoppedTaskEndsInError()
        {
            // Stop is called from the step callback, so the task is cancelled while it runs.
            DocumentTask task = Run(Read("report", Site.Cookie), onStep: (t, cur, total, detail) => t.Stop());
            Assert.Equal(TaskStatuses.Error, task.TaskStatus);
            Assert.Equal("任务已取消", task.Result.Message);
        }

        [Fact]
        public void BadAddressesAreRefusedWithTheirMessage()
        {
            Assert.Equal("文档不存在", Document.Read(Site.Url("missing"), null).Message);
            // Port 1 has no listener, yet this address gets the link error. So an address not of
            // the /view/<id>.html form is refused before any connection is made.
            Assert.Equal("文档链接错误", Document.Read("http://127.0.0.1:1/doc/notes", null).Message);
            Assert.Equal("无法连接文档站点", Document.Read("http://127.0.0.1:1/view/notes.html", null).Message);
        }

        [Fact]
        public void RandomRenameTTFKeepsTheLengthAndDropsTheFamily()
        {
            string file = Path.Combine(Site.TempDir(), "font.ttf");
            // The family name is written as UTF-16 big-endian (22 bytes), then \0!. The rename
            // must overwrite it in place with a name of the same length, leaving byte 23 as it
            // was.
            File.WriteAllBytes(file, Encoding.ASCII.GetBytes("\0D\0e\0j\0a\0V\0u\0 \0S\0a\0n\0s\0!"));
            Assert.True(FontHelper.RandomRenameTTF(file, "DejaVu Sans"));
            byte[] renamed = File.ReadAllBytes(file);
            Assert.Equal(24, renamed.Length);
            Assert.DoesNotContain("D\0e\0j\0a\0V\0u", Encoding.ASCII.GetString(renamed));
            Assert.Equal((byte)'!', renamed[23]);
        }

        [Fact]
        public void ReplaceBytesReplacesMatchesThatDoNotOverlap()
        {
            byte[] Bytes(string s) => Encoding.ASCII.GetBytes(s);
            // "aa" matches "aaaaa" at 0 and 2, leaving the last a, which gives "bbbba". In "xaab"
            // the partial match at 1 fails, and "ab" is still found at 2.
            Assert.Equal(Bytes("bbbba"), FontHelper.ReplaceBytes(Bytes("aaaaa"), Bytes("aa"), Bytes("bb")));
            Assert.Equal(Bytes("xacd"), FontHelper.ReplaceBytes(Bytes("xaab"), Bytes("ab"), Bytes("cd")));
        }
    }
}
