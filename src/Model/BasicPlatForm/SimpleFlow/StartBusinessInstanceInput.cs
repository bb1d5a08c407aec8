/*
 * Body of StartBusinessInstance. InitBusinessInfoModel, returned by GetConfigBusinessInfo, also
 * carries a BusinessInstanceId.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class StartBusinessInstanceInput
    {
        public string BusinessInstanceId { get; set; }

        public string ConfigBusinessId { get; set; }

        public string BusinessCode { get; set; }

        public string BusinessName { get; set; }
    }
}
