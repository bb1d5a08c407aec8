/*
 * Detailed user profile flattened together with its department and role fields. Most string
 * properties start as empty strings rather than null, so a fresh instance serialises blanks. The
 * gender, age, signature, privilege and avatar properties have no initialiser and stay null.
 */
namespace BelteLin.RPC.Model.Permission;

public class UserDetailViewModel
{
    public string? User_Id { get; set; } = "";
    
    public string? User_Name { get; set; } = "";

    public string? Login_Name { get; set; } = "";
    
    public string? Email { get; set; } = "";

    /// <summary>
    /// Unlike the others, this field is declared non-nullable and starts empty.
    /// </summary>
    public string Mobile { get; set; } = "";

    public string? User_Code { get; set; } = "";

    public string? User_Post { get; set; } = "";

    public string? Certificate_Type { get; set; } = "";
    
    public string? Certificate_Number { get; set; } = "";

    /// <summary>
    /// Starts at 1 rather than 0, so a user type that is never set reads as 1.
    /// </summary>
    public int User_Type { get; set; } = 1;

    public string? Dept_Id { get; set; } = "";

    public string? Dept_Name { get; set; } = "";

    public string? Role_Id { get; set; } = "";

    public string? Role_Code { get; set; } = "";

    public string? Role_Name { get; set; } = "";
    
    /// <summary>
    /// 用户性别（-1不确定，1男，0女）
    /// </summary>
    public int? User_Gender { get; set; }
    
    /// <summary>
    /// 用户年龄
    /// </summary>
    public int? User_Age { get; set; }

    
    /// <summary>
    /// 签名图片
    /// </summary>
    public string? Sign_Picture { get; set; }
    
    /// <summary>
    /// 特权模式(1-开启 0-关闭)
    /// </summary>
    public string? LogonRights { get; set; }
    
    /// <summary>
    /// 头像路径
    /// </summary>
    public string? AvatarUrl { get; set; }
}
