// 示例：调用方的做法，从配置注册 RPC 客户端，再调用基础平台服务（此处为 stubs/ 中的替身）。
// 配置取自 appsettings.json，可在命令行覆盖，例如 --RPC:BasicPlatFormService=http://127.0.0.1:5080
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using BelteLin.RPC;
using BelteLin.RPC.Abstractions;
using BelteLin.RPC.Model.BasicPlatForm.SimpleFlow;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

// Reads settings from a JSON file beside the executable and then from the command line, registers
// the RPC client, and resolves the platform service API from the container. Inputs come from the
// Example section, and each call's result is printed as JSON. The business lookup must run before
// the start-instance call because that request is built from its response. Command-line arguments
// are added after the JSON file, so they override any key both sources define.
var configuration = new ConfigurationBuilder()
    .AddJsonFile(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))
    .AddCommandLine(args)
    .Build();
var services = new ServiceCollection();
services.AddRPC(configuration);
// GetRequiredService throws if AddRPC did not register the interface.
var api = services.BuildServiceProvider().GetRequiredService<IBasicPlatFormServiceApi>();

var example = configuration.GetSection("Example");
var token = example["Authorization"];
// Relaxed escaping keeps non-ASCII text such as Chinese readable in the output, and null
// properties are left out.
var json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
void Print(string call, object result) => Console.WriteLine($"{call}: {JsonSerializer.Serialize(result, json)}");

Print("GenerateAutoCode", await api.GenerateAutoCode(example["AutoCode"], token));
Print("GenerateAutoCode", await api.GenerateAutoCode(example["AutoCode"], token));
Print("GetLoginInfo", await api.GetLoginInfo(example["UserId"], example["TenantId"]));
var business = await api.GetConfigBusinessInfo(example["BusinessCode"], token);
Print("GetConfigBusinessInfo", business);
// The instance id and the configured business's id, code and name are copied from the preceding
// lookup response.
Print("StartBusinessInstance", await api.StartBusinessInstance(new StartBusinessInstanceInput
{
    BusinessInstanceId = business.Data.BusinessInstanceId,
    ConfigBusinessId = business.Data.ConfigBusiness.BusinessId,
    BusinessCode = business.Data.ConfigBusiness.BusinessCode,
    BusinessName = business.Data.ConfigBusiness.BusinessName
}, token));
