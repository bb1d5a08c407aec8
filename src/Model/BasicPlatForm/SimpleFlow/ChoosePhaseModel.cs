/*
 * The phase picked for submission, reached through RuntimeCurrentBusinessProcess.SubmitPhaseModel.
 * Most flags and codes are nullable, so an unset value stays distinct from false or 0. PhaseType
 * is the only plain value-type field and reads 0 when unset.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class ChoosePhaseModel
    {
        public string BusinessPhaseId { get; set; }

        public string BusinessPhaseName { get; set; }

        public string ConfigPhaseId { get; set; }

        /// <summary>
        /// Points back to the preceding business phase by id.
        /// </summary>
        public string PrevBusinessPhaseId { get; set; }

        public string ApproverId { get; set; }

        public string ApproverName { get; set; }

        public string ApproverRoleId { get; set; }

        public string ApproverRoleName { get; set; }

        public int? ApproverType { get; set; }

        public int PhaseType { get; set; }

        public int? PhaseNode { get; set; }

        public bool? IsCheck { get; set; }

        public bool? IsAllowEditApprover { get; set; }
    }
}
