/*
 * Result of StartBusinessInstance. It bundles the instance summary, its current step, its history,
 * its flow chart and its file group entries.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class StartBusinessInstanceOutput
    {
        public RuntimeBusinessInstanceModel BusinessInstanceInfo { get; set; }

        public RuntimeCurrentBusinessProcess CurrentBusinessProcess { get; set; }

        /// <summary>
        /// History entries, each of which can carry its own list of comments.
        /// </summary>
        public IList<BusinessHistoryRecordModel> HistoryRecordList { get; set; }

        public IList<RuntimeFlowChartModel> FlowChartList { get; set; }

        public IList<RuntimeFileGroupInstanceModel> FileGroupInstanceList { get; set; }
    }
}
