/*
 * Organization context with company, station and department ids and names, all defaulting to empty
 * strings, plus a department list that starts empty. The DeptViewModel here is a separate type
 * from the one in BelteLin.RPC.Model.Permission.
 */
using System.Collections.Generic;

namespace BelteLin.RefitApi.Model.Permission;

public class OrgTreeViewModel
{
    public string allparent_id { get; set; } = "";
    
    public string company_id { get; set; } = "";
    
    public string company_name { get; set; } = "";
    
    public string station_id { get; set; } = "";
    
    public string station_name { get; set; } = "";
    
    public string dept_id { get; set; } = "";
    
    public string dept_name { get; set; } = "";

    public List<DeptViewModel> depts { get; set; } = new List<DeptViewModel>();
}

/// <summary>
/// 业务部门ViewModel
/// </summary>
public class DeptViewModel{
    public string? dept_id { get; set; }
    
    public string? dept_name { get; set; }
    
    public string? parent_id { get; set; }
}
