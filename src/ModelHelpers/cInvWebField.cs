 /*
  * Turns modified InvWebField entities into change-only SQL statements and queues them with
  * cSqlQueue under the entity's source table name. SqlSave() collects the Modified entities from
  * the persistence manager, SqlSave(list) converts them through SqlConvert, and each single
  * conversion reverts a modified entity's changes once its SQL is built, so the same edits are not
  * picked up as Modified again.
  */
 using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Common;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.ModelHelpers
{
	public class cInvWebField
	{
		public static String SqlConvert(Model.InvWebField invWebField)
		{
			String sql = cSqlBuilder.ConvertEntity(invWebField, _tableInfo, Common.ModelInfo.eSqlBuilderType.changesOnly);
			// Only Modified entities are reverted; an Added or Deleted entity keeps its state
			// after its SQL is built.
			if(invWebField.RowState == System.Data.DataRowState.Modified)	invWebField.RejectChanges();
			return sql;
		}

		public static List<String> SqlConvert(List<Model.InvWebField> invWebFields)
		{
			List<String> sqlList = new List<String>();
			foreach(Model.InvWebField invWebField in invWebFields)
			{
				String sql = ModelHelpers.cInvWebField.SqlConvert(invWebField);
				// Entities that yield no SQL are dropped, so only real statements reach the queue.
				if(sql != "" && sql != null)
				{
					sqlList.Add(sql);
				}
			}
			return sqlList;
		}

		public static void SqlSave()
		{
			List<Model.InvWebField> entList = new List<Model.InvWebField>();
			entList.AddRange(cPersMgr.mPersMgr.GetEntities<Model.InvWebField>(System.Data.DataRowState.Modified));
			if(entList.Count > 0)
				ModelHelpers.cInvWebField.SqlSave(entList);
		}

		public static void SqlSave(List<Model.InvWebField> invWebFields)
		{
			List<String> qList = SqlConvert(invWebFields);
			if(qList != null && qList.Count > 0)
				cSqlQueue.AddToQueue(_tableInfo.SourceTableName, qList);
		}

		/// <summary>
		/// Built once from the entity mapping and used both to build the SQL and to name the
		/// queue's table.
		/// </summary>
		private static Common.ModelInfo.cTableInfo _tableInfo = new Common.ModelInfo.cTableInfo(Model.InvWebFieldDT.GetMapping());
	}
}
