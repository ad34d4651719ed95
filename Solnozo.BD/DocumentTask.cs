/*
 * Wraps one Document in a queued generation job. The constructor marks it Inline and stamps the
 * add time. Start runs Doc.Generate on the calling thread and relays each step through _OnStep to
 * the OnStep handler. It then sets the status from the result and fires OnDone. Stop only sets
 * Doc.Running to false.
 */
using System;
using System.Threading;

namespace Solnozo.BD
{
    /// <summary>
    /// 文档生成任务
    /// </summary>
    public class DocumentTask
    {
        /// <summary>
        /// 待生成文档
        /// </summary>
        public readonly Document Doc;

        /// <summary>
        /// 任务添加时间
        /// </summary>
        public readonly DateTime AddTime;

        /// <summary>
        /// 任务状态
        /// </summary>
        public TaskStatuses TaskStatus;

        /// <summary>
        /// 完成后的生成
        /// </summary>
        public Result Result;

        /// <summary>
        /// 文档生成进度信息
        /// </summary>
        public string Progress;

        /// <summary>
        /// 文档生成线程
        /// </summary>
        public Thread Thread;

        /// <summary>
        /// 取消标志
        /// </summary>
        public bool Canceled;

        /// <summary>
        /// 步骤处理事件
        /// </summary>
        private readonly OnTaskStep OnStep;

        /// <summary>
        /// 完成回调事件
        /// </summary>
        private readonly OnTaskDone OnDone;

        /// <summary>
        /// 创建任务
        /// </summary>
        /// <param name="document">待生成文档</param>
        /// <param name="onTaskStep">步骤处理事件</param>
        /// <param name="onDone">完成回调事件</param>
        public DocumentTask(Document document, OnTaskStep onTaskStep, OnTaskDone onDone)
        {
            Doc = document;
            OnStep = onTaskStep;
            OnDone = onDone;
            // Status moves Inline, then Generate inside Start, then Generated or Error once
            // Generate returns.
            TaskStatus = TaskStatuses.Inline;
            AddTime = DateTime.Now;
        }
        public void Start(string tempDir, string saveDir)
        {
            TaskStatus = TaskStatuses.Generate;
            // The final true argument and the step adapter are passed straight to
            // Document.Generate, whose Result is kept on the task for later reads.
            Result = Doc.Generate(tempDir, saveDir, _OnStep, true);
            // Any Result whose Success is false ends in Error; OnDone fires in both cases, so
            // handlers must read TaskStatus or Result to tell them apart.
            TaskStatus = Result.Success ? TaskStatuses.Generated : TaskStatuses.Error;
            OnDone?.Invoke(this);
        }

        /// <summary>
        /// Matches the Document step callback signature but hands listeners this task instead of
        /// the document, so progress can be tied back to its queue entry.
        /// </summary>
        private void _OnStep(Document document, int cur, int total, string detail)
        {
            OnStep?.Invoke(this, cur, total, detail);
        }

        public void Stop()
        {
            Doc.Running = false;
        }
    }

    public enum TaskStatuses
    {
        Inline,
        Generate,
        Generated,
        Error,
    }

    public delegate void OnTaskStep(DocumentTask task, int complete, int total, string detail);
    public delegate void OnTaskDone(DocumentTask task);
}
