/*
 * Payload of GetConfigBusinessInfo: the business configuration, file group settings, forms and
 * actions, plus a BusinessInstanceId of the same name as the one StartBusinessInstanceInput
 * carries.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class InitBusinessInfoModel
    {
        public ConfigBusinessModel ConfigBusiness { get; set; }

        public RuntimeBusinessFileGroupConfig BusinessFileGroupConfig { get; set; }

        public IList<RuntimeBusinessFormModel> BusinessFormList { get; set; }

        public IList<RuntimeBusinessActionModel> BusinessActionList { get; set; }

        public string BusinessInstanceId { get; set; }
    }
}
