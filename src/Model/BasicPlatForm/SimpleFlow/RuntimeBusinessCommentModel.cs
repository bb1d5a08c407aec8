/*
 * A comment in a BusinessHistoryRecordModel's CommentList, sharing the BusinessProcessId field
 * with that record.
 */
using System;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeBusinessCommentModel
    {
        public string CommentId { get; set; }

        public string BusinessInstanceId { get; set; }

        public string BusinessProcessId { get; set; }

        public string Content { get; set; }

        public string CreateId { get; set; }

        public string CreateName { get; set; }

        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime CreateDate { get; set; }
    }
}
