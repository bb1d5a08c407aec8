/*
 * One entry in StartBusinessInstanceOutput.FlowChartList. Every value-type field here is nullable,
 * including TransferState, which is a plain int in the instance and process models.
 */
using System;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeFlowChartModel
    {
        public string BusinessPhaseName { get; set; }

        public string ApproverName { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public int? Sort { get; set; }

        public int? PhaseNode { get; set; }

        public string ParticipantAction { get; set; }

        public int? TransferState { get; set; }
    }
}
