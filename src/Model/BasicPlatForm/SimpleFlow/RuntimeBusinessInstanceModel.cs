/*
 * Instance summary returned as StartBusinessInstanceOutput.BusinessInstanceInfo. It repeats the
 * four StartBusinessInstanceInput fields and adds initiator, timing and transfer state.
 */
using System;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeBusinessInstanceModel
    {
        public string BusinessInstanceId { get; set; }

        public string ConfigBusinessId { get; set; }

        public string BusinessCode { get; set; }

        public string BusinessName { get; set; }

        public string InitiatorRoleId { get; set; }

        public string InitiatorRoleName { get; set; }

        public string InitiatorId { get; set; }

        public string InitiatorName { get; set; }

        /// <summary>
        /// Both times are nullable and may be absent.
        /// </summary>
        public DateTime? StartTime { get; set; }

        public DateTime? FinishTime { get; set; }

        /// <summary>
        /// A plain int, so it reads 0 when unset.
        /// </summary>
        public int TransferState { get; set; }
    }
}
