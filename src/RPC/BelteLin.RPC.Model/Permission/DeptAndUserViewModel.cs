/*
 * Department node holding its id, parent id and names, with its users as FormUserViewModel
 * entries. Userlist is not initialised, so it stays null until filled.
 */
namespace BelteLin.RPC.Model.Permission;

public class DeptAndUserViewModel
{
    public string? Dept_Id { get; set; }
    
    public string? Parent_Id { get; set; }
    
    public string? Dept_Name { get; set; }
    
    public string? Dept_ShortName { get; set; }
    
    public List<FormUserViewModel> Userlist { get; set; }
}

public class FormUserViewModel
{
    public string? User_Id { get; set; }
    
    public string? User_Name { get; set; }
    
    public string? Mobile { get; set; }
}
