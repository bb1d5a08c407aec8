/*
 * Body shared by ProcessesExcludephase and ProcessesNoAuthExcludephase, so the same shape is sent
 * with or without an Authorization header.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class RuntimeExcludePhaseModel
    {
        public string TenantId { get; set; }
        public string BusinessInstanceId { get; set; }

        public string CurrentBusinessProcessId { get; set; }
        public string ExcludeType { get; set; }

        public List<PhaseList> PhaseList { get; set; }
    }
    /// <summary>
    /// One phase, keyed by ConfigPhaseCode, with an exclude flag that is false unless set.
    /// </summary>
    public class PhaseList
    {
        public string ConfigPhaseCode { get; set; }

        public bool IsExcludePhase { get; set; }
    }
}
