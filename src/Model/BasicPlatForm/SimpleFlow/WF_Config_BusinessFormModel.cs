/*
 * One form in the list returned by GetBusinessFormList. Sort is a plain int, so an unset order
 * reads as 0.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.SimpleFlow
{
    public class WF_Config_BusinessFormModel
    {
        public string FormId { get; set; }
        public string FormName { get; set; }

        public string FormUrl { get; set; }
        public string FormAliasName { get; set; }

        public int Sort { get; set; }
    }
}
