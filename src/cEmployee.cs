/*
 * Holds the signed-in employee's static state and builds IdeaBlade RdbQuery lookups over Employee
 * entities, scoped to the current company code. Most list getters start with a company-code clause
 * and an inactive-equals-false clause. They may add an EmployeeId In filter, negated with Not when
 * it excludes, and a store-assignment subquery for the current inventory group. They also span
 * Addresses so related addresses load with the results. Single-employee lookups pass results
 * through isNullEntity so callers get null instead of a null entity. Rights checks combine
 * isSysAdmin, secRights and cSecRights.secRightNames, so currentUser and secRights must be
 * assigned before they are meaningful.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Threading;

namespace FrontEndV1_4
{
	public class cEmployee
	{
		public static Employee currentUser
		{
			get;
			set;
		}
		public static long? EmployeeId
		{
			get;
			set;
		}
		/// <summary>
		/// Delegates with an empty salt, so the hash covers only the trimmed password; " abc " and
		/// "abc" produce the same string.
		/// </summary>
		public static string EncryptPassword(string pPassword)
		{
			return EncryptPassword(pPassword, string.Empty);
		}
		/// <summary>
		/// Returns an empty string for null or whitespace-only input instead of hashing it. A null
		/// salt is treated as empty, and both parts are trimmed before concatenation and hashing.
		/// </summary>
		private static string EncryptPassword(string pPassword, string pSalt)
		{
			if (pPassword == null || string.Empty == pPassword.Trim())
			{
				return string.Empty;
			}
			if (pSalt == null)
			{
				pSalt = string.Empty;
			}
			return CryptoFns.MD5HashUTF16ToString(pPassword.Trim() + pSalt.Trim());
		}
		/// <summary>
		/// Returns active employees of the current company, minus any IDs in excludeIDs; a null
		/// list applies no ID filter.
		/// </summary>
		public static EntityList<Employee> getActive(List<long> excludeIDs = null)
		{
			var employees = new EntityList<Employee>();
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
			if (excludeIDs != null)
			{
				rdbQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, excludeIDs);
				// Negates the In clause added just before it, so the listed IDs are excluded
				// rather than selected.
				rdbQuery.AddOperator(EntityBooleanOp.Not);
			}
			// Spanning Addresses_Employee fetches each employee's addresses in the same query
			// rather than on first access.
			rdbQuery.AddSpan(new EntityRelation[]
			{
				EntityRelations.Addresses_Employee
			});
			// The fetched entities are copied into a new EntityList, so callers own the returned
			// list.
			employees.ReplaceRange(cPersMgr.GetEntities<Employee>(rdbQuery, QueryStrategy.Normal));
			return employees;
		}
		/// <summary>
		/// Same filters as getActive, but includeIds restricts results to the listed IDs instead of
		/// excluding them; null means no ID filter.
		/// </summary>
		public static EntityList<Employee> getActive_List(List<long> includeIds = null)
		{
			var employees = new EntityList<Employee>();
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
			if (includeIds != null)
			{
				rdbQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, includeIds);
			}
			rdbQuery.AddSpan(new EntityRelation[]
			{
				EntityRelations.Addresses_Employee
			});
			employees.ReplaceRange(cPersMgr.GetEntities<Employee>(rdbQuery, QueryStrategy.Normal));
			return employees;
		}
		/// <summary>
		/// Active employees of the current company whose IsTechnician flag is true.
		/// </summary>
		public static EntityList<Employee> getActive_Tech()
		{
			var employees = new EntityList<Employee>();
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
			rdbQuery.AddClause(EmployeeDataRow.IsTechnicianEntityColumn, EntityQueryOp.EQ, true);
			rdbQuery.AddSpan(new EntityRelation[]
			{
				EntityRelations.Addresses_Employee
			});
			employees.ReplaceRange(cPersMgr.GetEntities<Employee>(rdbQuery, QueryStrategy.Normal));
			return employees;
		}
		public static EntityList<Employee> getActive_Store()
		{
			var employees = new EntityList<Employee>();
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
			rdbQuery.AddSpan(new EntityRelation[]
			{
				EntityRelations.Addresses_Employee
			});
			// The subquery keeps only employees with an EmployeeAssignStore row whose InvGroupId
			// equals cCompany.currentInvGroupId.
			RdbSubquery rdbSubquery = rdbQuery.AddSubquery(EntityRelations.Employee_EmployeeAssignStore);
			rdbSubquery.AddClause(EmployeeAssignStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
			employees.ReplaceRange(cPersMgr.GetEntities<Employee>(rdbQuery, QueryStrategy.Normal));
			return employees;
		}
		public static EntityList<Employee> getAll()
		{
			var employees = new EntityList<Employee>();
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddSpan(new EntityRelation[]
			{
				EntityRelations.Addresses_Employee
			});
			employees.ReplaceRange(cPersMgr.GetEntities<Employee>(rdbQuery, QueryStrategy.Normal));
			return employees;
		}
		/// <summary>
		/// Combines the optional filters: onlyClockedIn requires IsClockedIn true, onlyAssigned
		/// adds the store-assignment subquery, and excludeIDs removes listed IDs. With all defaults
		/// it returns the same set as getActive().
		/// </summary>
		public static EntityList<Employee> getClockedIn(List<long> excludeIDs = null, bool onlyClockedIn = false, bool onlyAssigned = false)
		{
			var employees = new EntityList<Employee>();
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
			if (onlyClockedIn)
				rdbQuery.AddClause(EmployeeDataRow.IsClockedInEntityColumn, EntityQueryOp.EQ, true);
			if (onlyAssigned)
			{
				RdbSubquery rdbSubquery = rdbQuery.AddSubquery(EntityRelations.Employee_EmployeeAssignStore);
				rdbSubquery.AddClause(EmployeeAssignStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
			}
			if (excludeIDs != null)
			{
				rdbQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, excludeIDs);
				rdbQuery.AddOperator(EntityBooleanOp.Not);
			}
			rdbQuery.AddSpan(new EntityRelation[]
			{
				EntityRelations.Addresses_Employee
			});
			employees.ReplaceRange(cPersMgr.GetEntities<Employee>(rdbQuery, QueryStrategy.Normal));
			return employees;
		}
		/// <summary>
		/// Mirrors getClockedIn, except includeIds narrows the result to the listed IDs instead of
		/// excluding them.
		/// </summary>
		public static EntityList<Employee> getClockedIn2(List<long> includeIds = null, bool onlyClockedIn = false, bool onlyAssigned = false)
		{
			var employees = new EntityList<Employee>();
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
			if (onlyClockedIn)
				rdbQuery.AddClause(EmployeeDataRow.IsClockedInEntityColumn, EntityQueryOp.EQ, true);
			if (onlyAssigned)
			{
				RdbSubquery rdbSubquery = rdbQuery.AddSubquery(EntityRelations.Employee_EmployeeAssignStore);
				rdbSubquery.AddClause(EmployeeAssignStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
			}
			if (includeIds != null)
			{
				rdbQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.In, includeIds);
			}
			rdbQuery.AddSpan(new EntityRelation[]
			{
				EntityRelations.Addresses_Employee
			});
			employees.ReplaceRange(cPersMgr.GetEntities<Employee>(rdbQuery, QueryStrategy.Normal));
			return employees;
		}
		/// <summary>
		/// Looks up one employee by ID within the current company; returns null when isNullEntity
		/// rejects the result.
		/// </summary>
		public static Employee getUser_Single(long employeeId)
		{
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, employeeId);
			Employee employee = cPersMgr.GetEntity<Employee>(rdbQuery, QueryStrategy.Normal);
			if (isNullEntity(employee))
			{
				return null;
			}
			return employee;
		}
		public static Employee getUser_Single(string username)
		{
			var rdbQuery = new RdbQuery(typeof(Model.Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, username);
			Employee employee = cPersMgr.GetEntity<Employee>(rdbQuery, QueryStrategy.Normal);
			if (isNullEntity(employee))
			{
				return null;
			}
			return employee;
		}
		/// <summary>
		/// Matches on domain as the company code, username and password, using the supplied
		/// pPersMgr instead of cPersMgr. The password is compared exactly as passed; no hashing
		/// happens here.
		/// </summary>
		public static Employee getUser_Single(PersistenceManager pPersMgr, string username, string password, string domain)
		{
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, domain);
			rdbQuery.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, username);
			rdbQuery.AddClause(EmployeeDataRow.PasswordEntityColumn, EntityQueryOp.EQ, password);
			Employee employee = pPersMgr.GetEntity<Employee>(rdbQuery, QueryStrategy.Normal);
			if (isNullEntity(employee))
			{
				return null;
			}
			return employee;
		}
		/// <summary>
		/// Finds the employee whose ScanCardData equals the given track text, within the current
		/// company.
		/// </summary>
		public static Employee getUser_SwipeCard(string cardTrack1)
		{
			var rdbQuery = new RdbQuery(typeof(Employee));
			rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
			rdbQuery.AddClause(EmployeeDataRow.ScanCardDataEntityColumn, EntityQueryOp.EQ, cardTrack1);
			Employee employee = cPersMgr.GetEntity<Employee>(rdbQuery, QueryStrategy.Normal);
			if (isNullEntity(employee))
			{
				return null;
			}
			return employee;
		}
		/// <summary>
		/// Runs a passthrough SQL query through a dynamic entity type and reads column 0 as the ID
		/// and column 1 as the username. A duplicate ID keeps its first username. Any exception is
		/// logged and the dictionary built so far is returned, possibly empty.
		/// </summary>
		public static Dictionary<long, string> getUsernames()
		{
			var result = new Dictionary<long, string>();
			try
			{
				Type type = cDynamicEntity.CreateType("getUsernames");
				string query = string.Format("SELECT emp.EmployeeId, emp.UserName FROM Employee emp WHERE emp.CompanyCode = {0} AND emp.Inactive = 0", cCompany.CompanyCode);
				var entityQuery = new PassthruRdbQuery(type, query);
				var list = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(entityQuery);
				if (list != null)
				{
					if (list.Count > 0)
					{
						foreach (DynamicEntity current in list)
						{
							long key = cConvert.ToInt64(cItemArray.getItem(current, 0));
							string value = cConvert.ToString(cItemArray.getItem(current, 1));
							if (!result.ContainsKey(key))
							{
								result.Add(key, value);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
			return result;
		}
		/// <summary>
		/// Same as getUsernames() but adds an EmployeeId condition, so the result holds at most one
		/// entry.
		/// </summary>
		public static Dictionary<long, string> getUsernames(long? employeeId)
		{
			var result = new Dictionary<long, string>();
			try
			{
				Type type = cDynamicEntity.CreateType("getUsernames");
				string query = "SELECT emp.EmployeeId, emp.UserName FROM Employee emp " + string.Format("WHERE emp.CompanyCode = {0} AND emp.Inactive = 0 AND emp.EmployeeId = {1}", cCompany.CompanyCode, employeeId);
				var entityQuery = new PassthruRdbQuery(type, query);
				var list = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(entityQuery);
				if (list != null)
				{
					if (list.Count > 0)
					{
						foreach (DynamicEntity current in list)
						{
							long key = cConvert.ToInt64(cItemArray.getItem(current, 0));
							string value = cConvert.ToString(cItemArray.getItem(current, 1));
							if (!result.ContainsKey(key))
							{
								result.Add(key, value);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				cDebug.log_Exception(ex);
			}
			return result;
		}
		/// <summary>
		/// Sysadmins pass every check, and a null secRights denies everything else. A right not
		/// listed in cSecRights.secRightNames is allowed. Otherwise the result is whether secRights
		/// contains it; for example, a known right absent from secRights gives false.
		/// </summary>
		public static bool hasRight(string right)
		{
			if (isSysAdmin)
			{
				return true;
			}
			if (secRights == null)
			{
				return false;
			}
			if (!cSecRights.secRightNames.Contains(right))
			{
				return true;
			}
			return secRights.Contains(right);
		}
		/// <summary>
		/// Treats a missing reference, an IdeaBlade null entity, or an employee without a
		/// CompanyCode as empty.
		/// </summary>
		public static bool isNullEntity(Employee pItem)
		{
			if (pItem == null)
			{
				return true;
			}
			if (pItem.IsNullEntity)
			{
				return true;
			}
			if (!pItem.CompanyCode.HasValue)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Guarded through isNullEntity, so it returns false when no user is set.
		/// </summary>
		public static bool isSysAdmin
		{
			get
			{
				bool result = false;
				if (!isNullEntity(currentUser))
				{
					result = cConvert.ToBool(currentUser.IsSysadmin);
				}
				return result;
			}
		}
		public static decimal MaxDiscPerc
		{
			get;
			set;
		}
		/// <summary>
		/// Returns false if the employee has any active role whose role PriorityLevel is below the
		/// static PriorityLevel. For example, with PriorityLevel 5, an active role at level 3 gives
		/// false, while roles only at levels 5 or higher give true.
		/// </summary>
		public static bool PriorityCheck(Employee pEmployee)
		{
			var query = new RdbQuery(typeof(Model.EmployeeRole));
			query.AddClause(EmployeeRoleDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, pEmployee.EmployeeId);
			query.AddClause(EmployeeRoleDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
			RdbSubquery subQuery = query.AddSubquery(EntityRelations.Role_EmployeeRole);
			subQuery.AddClause(RoleDataRow.PriorityLevelEntityColumn, EntityQueryOp.LT, PriorityLevel);
			var roles = new EntityList<EmployeeRole>();
			roles.ReplaceRange(cPersMgr.GetEntities<EmployeeRole>(query, QueryStrategy.Normal));
			if (roles.Count > 0)
			{
				return false;
			}
			return true;
		}
		public static void ConfirmCurrentUser()
		{
			try
			{
				cDebug.log(true, "Confirming CommonUser.CurrentUser");
				long? num = cCompany.CompanyCode;
				long? num2 = EmployeeId;
				long num3 = 0L;
				// True only when EmployeeId has a value equal to 0; a null EmployeeId does not
				// trigger a reset.
				if (num2.GetValueOrDefault() == num3 & num2.HasValue)
				{
					cDebug.log(true, "Problem with CurrentUser. Attempting to Reset CurrentUser");
					ResetCurrentUser(QueryStrategy.CacheOnly);
				}
			}
			catch (Exception ex)
			{
				cDebug.log(true, "Error when confirming CurrentUser. Error Message: " + ex.Message + "-------StackTrace: " + ex.StackTrace);
				// A failure while checking also triggers a cache-only reset.
				ResetCurrentUser(QueryStrategy.CacheOnly);
			}
		}
		/// <summary>
		/// Reloads the employee by company code and EmployeeId, then installs a GenericPrincipal
		/// with the username and role names on the current thread. A failure under CacheOnly
		/// retries once with Normal; a failure under Normal is only logged.
		/// </summary>
		private static void ResetCurrentUser(QueryStrategy pStrategy)
		{
			try
			{
				var rdbQuery = new RdbQuery(typeof(Model.Employee));
				rdbQuery.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				rdbQuery.AddClause("EmployeeId", EntityQueryOp.EQ, EmployeeId);
				// Uses Form1.mPersMgr rather than cPersMgr.
				Employee user = Form1.mPersMgr.GetEntity<Employee>(rdbQuery, pStrategy);
				IIdentity identity = new GenericIdentity(user.UserName);
				IPrincipal principal = new GenericPrincipal(identity, GetRoles(user));
				Thread.CurrentPrincipal = principal;
			}
			catch (Exception ex)
			{
				cDebug.log(true, "Error when resetting CurrentUser. Error Message: " + ex.Message + "-------StackTrace: " + ex.StackTrace);
				if (pStrategy == QueryStrategy.CacheOnly)
				{
					ResetCurrentUser(QueryStrategy.Normal);
				}
			}
		}
		/// <summary>
		/// Collects the RoleName of every EmployeeRoles entry, without filtering on Inactive, and
		/// returns the names as a string array.
		/// </summary>
		public static string[] GetRoles(Employee pUser)
		{
			var arrayList = new ArrayList();
			foreach (Model.EmployeeRole current in pUser.EmployeeRoles)
			{
				arrayList.Add(current.RoleName);
			}
			return (string[])arrayList.ToArray(typeof(string));
		}
		public static int PriorityLevel
		{
			get;
			set;
		}
		public static List<string> secRights
		{
			get;
			set;
		}
		/// <summary>
		/// The catch turns a missing currentUser into an empty string, and a null UserName also
		/// yields an empty string.
		/// </summary>
		public static string Username
		{
			get
			{
				try
				{
					return currentUser.UserName ?? string.Empty;
				}
				catch
				{
					return "";
				}
			}
		}
		/// <summary>
		/// Unlike Username, there is no catch here, so this requires currentUser to be set.
		/// </summary>
		public static string Password
		{
			get
			{
				return currentUser.Password ?? string.Empty;
			}
		}
		/// <summary>
		/// Returns the company code as text; a conversion failure is logged and an empty string is
		/// returned.
		/// </summary>
		public static string Domain
		{
			get
			{
				string result = "";
				try
				{
					result = cConvert.ToString(cCompany.CompanyCode);
				}
				catch (Exception ex)
				{
					cDebug.log_Exception(ex);
				}
				return result;
			}
		}
		/// <summary>
		/// Reads currentUser directly without the isNullEntity guard used by isSysAdmin; a null
		/// IsSysadmin value counts as false.
		/// </summary>
		public static bool CurrentIsSysAdmin
		{
			get
			{
				bool? isSysadmin = currentUser.IsSysadmin;
				return isSysadmin.HasValue && isSysadmin.GetValueOrDefault();
			}
		}
	}
}
