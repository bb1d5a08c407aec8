/*
 * One entry in the history list returned by StartBusinessInstance. Its times are kept as strings,
 * unlike the DateTime fields of the other flow models.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class BusinessHistoryRecordModel
    {
        public string BusinessProcessId { get; set; }

        public string ApproverName { get; set; }

        public string Content { get; set; }

        public string ParticipantAction { get; set; }

        public string StartTime { get; set; }

        public string EndTime { get; set; }

        /// <summary>
        /// Comments tied to this step, each a RuntimeBusinessCommentModel.
        /// </summary>
        public IList<RuntimeBusinessCommentModel> CommentList { get; set; }
    }
}
