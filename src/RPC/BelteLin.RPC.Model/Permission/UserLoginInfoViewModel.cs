/*
 * Login-time user context in which UserLoginInfoViewModel pairs a UserOrgInfo holding company,
 * station, department and department-list data with the user's roles as RoleLoginViewModel
 * entries.
 */
using System.Collections.Generic;

namespace BelteLin.RPC.Model.Permission
{
    public class UserLoginInfoViewModel
    {
        public UserOrgInfo orgTreeViewModel { get; set; }

        /// <summary>
        /// This list is not initialised, so it is null until it is assigned.
        /// </summary>
        public List<RoleLoginViewModel> roleLoginView { get; set; }
    }


    public class RoleLoginViewModel
    {
        public string Role_Id { get; set; }

        public string Role_Name { get; set; }

        public string Role_Code { get; set; }
    }

    public class UserOrgInfo
    {
        public string allparent_id { get; set; } = "";

        public string company_id { get; set; } = "";

        public string company_name { get; set; } = "";

        /// <summary>
        /// Unlike the other strings in this type, station_ids and station_names have no initialiser
        /// and start as null.
        /// </summary>
        public string station_ids { get; set; }

        public string station_names { get; set; }

        public string dept_id { get; set; } = "";

        public string dept_name { get; set; } = "";

        /// <summary>
        /// Starts as an empty list, so callers can add departments without checking for null.
        /// </summary>
        public List<DeptViewModel> depts { get; set; } = new List<DeptViewModel>();
    }

    /// <summary>
    /// 部门
    /// </summary>
    public class DeptViewModel
    {
        public string dept_id { get; set; }
        public string dept_name { get; set; }
        public string parent_id { get; set; }
    }
}
