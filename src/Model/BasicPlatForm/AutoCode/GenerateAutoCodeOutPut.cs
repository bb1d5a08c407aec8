/*
 * Result of GenerateAutoCode and GenerateAutoCodeNoToken, each wrapped in a ResponseBag.
 */
namespace BelteLin.RPC.Model.BasicPlatForm.AutoCode
{
    public class GenerateAutoCodeOutPut
    {
        public int AutoIndex { get; set; }

        public string AutoCodeValue { get; set; }
    }
}
