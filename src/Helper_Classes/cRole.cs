/*
 * Resolves what an employee may do. The path goes from the employee to the employee's active
 * EmployeeRole rows, then to the Role rows, then to the authorized RoleRights rows, and finally to
 * right names taken from the cSecRights catalog. At login, getCurrent reloads the catalog first
 * and then stores the signed-in user's right names, the highest priority level and the highest
 * discount limit on cEmployee. CheckHasRight follows the same path for any employee.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Security groups: a role holds rights (RoleRights -> SecurityRights); employees hold roles (EmployeeRole).
    public static class cRole
    {
        public static bool isNullEntity(Role pRole) { return pRole == null || pRole.IsNullEntity; }

        // The company's security groups, for the group list.
        public static EntityList<Role> getActive()
        {
            RdbQuery q = new RdbQuery(typeof(Role));
            q.AddClause(RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddOrderBy(RoleDataRow.NameEntityColumn);
            return cPersMgr.mPersMgr.GetEntities<Role>(q, QueryStrategy.Normal);
        }

        /// <summary>
        /// The new role is added to the manager with an empty name and description, and is not
        /// saved here.
        /// </summary>
        public static Role CreateNew()
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            Role role = pm.CreateEntity<Role>();
            pm.GenerateId(role, RoleDataRow.IdEntityColumn);
            role.CompanyCode = cCompany.CompanyCode;
            role.Name = "";
            role.Description = "";
            role.ModifyDate = System.DateTime.Now;
            role.AddToManager();
            return role;
        }

        // Active roles of an employee.
        internal static List<Role> RolesOf(Employee pEmployee)
        {
            RdbQuery q = new RdbQuery(typeof(EmployeeRole));
            q.AddClause(EmployeeRoleDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pEmployee.EmployeeId);
            q.AddClause(EmployeeRoleDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            // Distinct removes duplicate role ids, so a role linked twice is fetched once. When
            // there are no ids, the method returns early and no Role query is run.
            List<long?> ids = cPersMgr.mPersMgr.GetEntities<EmployeeRole>(q, QueryStrategy.Normal).Select(er => er.RoleId).Distinct().ToList();
            if (ids.Count == 0) return new List<Role>();
            RdbQuery rq = new RdbQuery(typeof(Role));
            rq.AddClause(RoleDataRow.IdEntityColumn, EntityQueryOp.In, ids.Cast<object>().ToList());
            return cPersMgr.mPersMgr.GetEntities<Role>(rq, QueryStrategy.Normal).ToList();
        }

        // Names of the rights the roles authorize.
        internal static List<string> RightNames(List<Role> pRoles)
        {
            if (pRoles.Count == 0) return new List<string>();
            RdbQuery q = new RdbQuery(typeof(RoleRights));
            // Only links marked Authorized count. A right that no selected role authorizes is left
            // out.
            q.AddClause(RoleRightsDataRow.RoleIdEntityColumn, EntityQueryOp.In, pRoles.Select(r => (object)r.Id).ToList());
            q.AddClause(RoleRightsDataRow.AuthorizedEntityColumn, EntityQueryOp.EQ, true);
            HashSet<long?> rightIds = new HashSet<long?>(cPersMgr.mPersMgr.GetEntities<RoleRights>(q, QueryStrategy.Normal).Select(rr => rr.RightsId));
            // Names come from the catalog, so a right id with no catalog entry gives no name.
            return cSecRights.All().Where(s => rightIds.Contains(s.RightsId)).Select(cSecRights.NameOf).ToList();
        }

        // Loads the signed-in employee's rights, priority level and discount limit (at login).
        public static void getCurrent()
        {
            // The catalog is reloaded first so that the names and the known-right check reflect
            // its current contents.
            cSecRights.Reload();
            Employee user = cEmployee.currentUser;
            List<Role> roles = cEmployee.isNullEntity(user) ? new List<Role>() : RolesOf(user);
            cEmployee.secRights = RightNames(roles);
            // Roles combine by maximum. For example, roles with priority 2 and 5 give 5, and
            // discount limits of 10 and 25 give 25. With no roles, both are 0.
            cEmployee.PriorityLevel = roles.Count == 0 ? 0 : roles.Max(r => r.PriorityLevel ?? 0);
            cEmployee.MaxDiscPerc = roles.Count == 0 ? 0m : roles.Max(r => r.MaxDiscPerc ?? 0m);
        }

        // Whether an employee (e.g. a manager authorizing an override) holds a right; a right not in
        // the catalog is not restricted (as cEmployee.hasRight).
        public static bool CheckHasRight(Employee pEmployee, string pRight)
        {
            // A missing or null employee holds no rights, even rights that are outside the
            // catalog.
            if (pEmployee == null || pEmployee.IsNullEntity) return false;
            // A right name the catalog does not know is treated as unrestricted, so this returns
            // true without querying.
            if (!cSecRights.secRightNames.Contains(pRight)) return true;
            return RightNames(RolesOf(pEmployee)).Contains(pRight);
        }
    }
}
