/*
 * The current process step, returned as StartBusinessInstanceOutput.CurrentBusinessProcess. It
 * holds the step's phase, its timing and transfer state, and the phase chosen for submission in
 * SubmitPhaseModel.
 */
using System;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeCurrentBusinessProcess
    {
        public string BusinessProcessId { get; set; }

        public string BusinessPhaseId { get; set; }

        public string BusinessPhaseName { get; set; }

        /// <summary>
        /// A second process id kept alongside BusinessProcessId. RuntimeExcludePhaseModel sends a
        /// field with the same name.
        /// </summary>
        public string CurrentBusinessProcessId { get; set; }

        public string ConfigPhaseId { get; set; }

        public DateTime? EarlyWarningTime { get; set; }

        public DateTime? OverTime { get; set; }

        /// <summary>
        /// A decimal, so the day count can be fractional.
        /// </summary>
        public decimal? ApprovalDays { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        public int TransferState { get; set; }

        public string ParticipantAction { get; set; }

        /// <summary>
        /// PhaseType and PhaseSubmitMode are plain ints that read 0 when unset.
        /// </summary>
        public int PhaseType { get; set; }

        public int PhaseSubmitMode { get; set; }

        public ChoosePhaseModel SubmitPhaseModel { get; set; }
    }
}
