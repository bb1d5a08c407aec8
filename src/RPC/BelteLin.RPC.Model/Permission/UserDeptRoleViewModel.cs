/*
 * Extends UserViewModel with optional role and department names.
 */
namespace BelteLin.RPC.Model.Permission;

public class UserDeptRoleViewModel : UserViewModel
{
    public string? Role_Name { get; set; }

    public string? Dept_Name { get; set; }
}
