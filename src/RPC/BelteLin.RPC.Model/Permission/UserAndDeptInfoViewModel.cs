namespace BelteLin.RPC.Model.Permission;

/// <summary>
/// Pairs one user with one department; User_Id and Dept_Id are the only fields not declared
/// nullable.
/// </summary>
public class UserAndDeptInfoViewModel
{
    /// <summary>
    /// 用户ID
    /// </summary>
    public string User_Id { get; set; }

    /// <summary>
    /// 用户名称
    /// </summary>
    public string? User_Name { get; set; }

    /// <summary>
    /// 手机号码
    /// </summary>
    public string? Mobile { get; set; }

    /// <summary>
    /// 用户岗位
    /// </summary>
    public string? User_Post { get; set; }

    /// <summary>
    /// 部门ID
    /// </summary>
    public string Dept_Id { get; set; }

    /// <summary>
    /// 部门名称
    /// </summary>
    public string? Dept_Name { get; set; }
}
