/*
 * Keeps the Zout background sync, the connection state, the replay of data saved offline, the
 * function-key shortcuts and a voucher sync loop running for the main form. The async_Zout_
 * methods queue requests through cDynamicEntity.GetEntitiesAsync_local or
 * mPersMgr.GetEntitiesAsync. Each request's data set name is built from the shared prefix, the
 * Zout tag, a per-kind counter and a suffix. async_Zout_update drains async_Zout_sqlList into one
 * transaction and keeps each original statement in async_Zout_sqlTemp, and async_Zout_updateSingle
 * later resends those statements one at a time. Losing the connection switches to the local
 * database when one is mounted; regaining it reconnects the persistence manager and starts
 * RestoreLocalDataAndSave, which replays the encrypted, compressed entity sets held in
 * LocalDataCopy. ProcessCmdKey maps keys for each selected tab, and the voucher timer and its
 * background worker restart each other so that at most one sync runs at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FrontEndV1_4.CustForms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using FrontEndV1_4.Services;
using FrontEndV1_4.Setup;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4
{
	public partial class Form1 : XtraForm
	{
		#region "Async_Zout_ Variables"

		/// <summary>
		/// Queues a local query for the newest Zout ModifyDate. The counter goes into the data set
		/// name before it is incremented, so the first request is named with 0 and the next with 1.
		/// </summary>
		private void async_Zout_getCutoff()
		{
			try
			{
				var getCutoff = "async_Zout_cutoff";
				var dsName = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Zout, async_Zout_countCutoff, asyncSuffix_cutoff);
				async_Zout_countCutoff++;
				var sqlQ = "SELECT MAX(isq.ModifyDate) FROM Zout isq ";
				cDynamicEntity.GetEntitiesAsync_local(getCutoff, sqlQ, dsName);
			}
			catch (Exception ex)
			{
				// Errors raised while queuing are logged and not rethrown, so the caller is not
				// told that the request was never sent.
				async_ErrorLog(ex);
			}
		}

		/// <summary>
		/// Fetches, asynchronously, the Zout rows of the current company whose ModifyDate is
		/// strictly later than cutoff. A row whose ModifyDate equals cutoff is not returned.
		/// </summary>
		private void async_Zout_getDelta(DateTime cutoff)
		{
			try
			{
				var getDelta = "async_Zout_cutoff";
				var dsName = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Zout, async_Zout_countDelta, asyncSuffix_query);
				async_Zout_countDelta++;

				// The query is cast to EntityQuery to add the clauses, and a row must satisfy both
				// clauses to match.
				var q = new RdbQuery(typeof(Zout));
				((EntityQuery) q).AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
				((EntityQuery) q).AddClause(ZoutDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
				// Runs with the company's strategy setting and the counter-based name built above.
				mPersMgr.GetEntitiesAsync<Zout>(q, cCompany.StrategyVar, dsName);
			}
			catch (Exception ex)
			{
				async_ErrorLog(ex);
			}
		}

		/// <summary>
		/// Batches pending statements from async_Zout_sqlList into one T-SQL transaction. Each
		/// statement is taken from the front of the list, copied unchanged into async_Zout_sqlTemp,
		/// and then rewritten for the batch.
		/// </summary>
		private void async_Zout_update()
		{
			try
			{
				var max = 50;
				var sqlUpdate = "BEGIN TRY BEGIN TRANSACTION " +
								"DECLARE @insertCount bigint = 0 " +
								"DECLARE @updateCount bigint = 0 ";
				// i runs from 0 through max, so one batch takes at most 51 statements. Any
				// statements beyond that stay in the list for the next call.
				var i = 0;
				for (;
					i <= max &&
					async_Zout_sqlList.Count > 0;
					i++)
				{
					var sql = async_Zout_sqlList.First();
					async_Zout_sqlList.RemoveAt(0);

					// The copy kept here is the text before the @count and marker rewrites, so
					// async_Zout_updateSingle can run it on its own.
					async_Zout_sqlTemp.Add(sql);
					// Gives each statement's variable the loop index as a suffix. For example,
					// "@count " becomes "@count3 " in the fourth statement, so the same name used
					// by several statements turns into distinct names within one batch. Only
					// "@count" followed by a space is matched.
					sql = sql.Replace("@count ", string.Format("@count{0} ", i));

					// Turns each statement's done marker into an increment of a batch counter. The
					// batch then returns one row of insert and update totals instead of one marker
					// row per statement.
					sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
					sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

					sqlUpdate += sql;
				}

				// i is 0 only when the list was empty at the start. In that case nothing is sent,
				// the counter is not advanced and the opening text is dropped.
				if (i > 0)
				{
					// On success the two totals are selected and the transaction is committed. Any
					// error rolls back the whole batch and returns the text 'ERROR HAPPENED', so
					// none of the statements take effect.
					sqlUpdate += "SELECT @insertCount, @updateCount " +
								 "COMMIT " +
								 "END TRY BEGIN CATCH " +
								 " IF @@TRANCOUNT > 0 ROLLBACK " +
								 " SELECT 'ERROR HAPPENED'" +
								 "END CATCH ";
					var update = "async_Zout_update";
					var dsName = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Zout, async_Zout_countUpdate, asyncSuffix_update);
					async_Zout_countUpdate++;
					cDynamicEntity.GetEntitiesAsync_local(update, sqlUpdate, dsName);
				}
			}
			catch (Exception ex)
			{
				async_ErrorLog(ex);
			}
		}

		/// <summary>
		/// Resends the oldest statement kept by async_Zout_update on its own, inside TRY/CATCH but
		/// without a transaction, and records its text in async_Zout_sqlSingle. If
		/// async_Zout_sqlTemp is empty, First() throws, the exception is logged, and nothing is
		/// sent.
		/// </summary>
		private void async_Zout_updateSingle()
		{
			try
			{
				var sql = async_Zout_sqlTemp.First();
				async_Zout_sqlTemp.RemoveAt(0);

				async_Zout_sqlSingle = sql;

				// The statement keeps its original @count name and its 'InsertDone'/'UpdateDone'
				// selects, because the batch rewrites were applied to a different copy.
				var sqlUpdate = "BEGIN TRY " +
								sql +
								" END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
				var entName = "async_Zout_updateSingle";
				var dsName = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Zout, async_Zout_countSingle, asyncSuffix_updateSingle);
				async_Zout_countSingle++;
				cDynamicEntity.GetEntitiesAsync_local(entName, sqlUpdate, dsName);
			}
			catch (Exception ex)
			{
				async_ErrorLog(ex);
			}
		}

		/// <summary>
		/// Returns the twenty delay settings in order, with index 0 holding async01Delay and index
		/// 19 holding async20Delay. The list is rebuilt from the settings on every call, so a
		/// changed setting shows up on the next call.
		/// </summary>
		private List<int> GetAsyncDelays()
		{
			return new List<int>
			{
				AsyncSettings.Default.async01Delay,
				AsyncSettings.Default.async02Delay,
				AsyncSettings.Default.async03Delay,
				AsyncSettings.Default.async04Delay,
				AsyncSettings.Default.async05Delay,
				AsyncSettings.Default.async06Delay,
				AsyncSettings.Default.async07Delay,
				AsyncSettings.Default.async08Delay,
				AsyncSettings.Default.async09Delay,
				AsyncSettings.Default.async10Delay,
				AsyncSettings.Default.async11Delay,
				AsyncSettings.Default.async12Delay,
				AsyncSettings.Default.async13Delay,
				AsyncSettings.Default.async14Delay,
				AsyncSettings.Default.async15Delay,
				AsyncSettings.Default.async16Delay,
				AsyncSettings.Default.async17Delay,
				AsyncSettings.Default.async18Delay,
				AsyncSettings.Default.async19Delay,
				AsyncSettings.Default.async20Delay
			};
		}

		#endregion "Async_Zout_ Variables"

		#region Not yet reviewed code

		/// <summary>
		/// Runs on the background worker's thread. It sets pingRunning, but does not clear it, and
		/// hands the connectivity result to the completion handler through e.Result.
		/// </summary>
		private void BgPing_DoWork(object sender, DoWorkEventArgs e)
		{
			pingRunning = true;
			e.Result = cPingTest.ConnectedToInternet(aPingAddress);
		}

		#endregion Not yet reviewed code

		#region Create Form1

		/// <summary>
		/// Stores the status in mConnected. When true, it connects, reconnects the persistence
		/// manager and may start the offline-data replay. When false, it disconnects the
		/// persistence manager and sets forceQtyQueryBeforeSave.
		/// </summary>
		private void ChangeConnection(bool Status)
		{
			mConnected = Status;

			if (Status == true)
			{
				if (!mPersMgr.IsConnected)
				{
					cDebug.log_Connection("Connecting Persistence Manager at " + DateTime.Now.ToShortTimeString());
					PersistenceManagerConnect();
				}

				if (!mPersMgr.IsLoggedIn)
				{
					cDebug.log_Connection(string.Format("User not logged into PM. Attempting Login. TimeStamp: {0}", DateTime.Now));
					var myUname = cEmployee.Username;
					var myPword = cEmployee.Password;
					var myCompCode = cCompany.CompanyCode.ToString();
				}

				mPersMgr.Connect();
				// The replay task is started without being awaited. isRestoreRunning is checked
				// first so that a call made while a replay is flagged as running does not start
				// another.
				if (IsLocalDbMounted && !isRestoreRunning) _ = RestoreLocalDataAndSave();
			}
			else
			{
				forceQtyQueryBeforeSave = true;
				cPersMgr.DisconnectPM(mPersMgr);
				if (mPersMgr.IsConnected)
				{
					cDebug.log_Connection("Disconnecting Persistence Manager at " + DateTime.Now.ToShortTimeString());
					cPersMgr.DisconnectPM(mPersMgr);
				}
			}
		}

		/// <summary>
		/// Cancels an outstanding asynchronous ping only when a network adapter was found and a
		/// Ping object exists; otherwise it does nothing.
		/// </summary>
		private void CancelAsyncPing()
		{
			if (aNetAdapterAvailable)
			{
				if (aPing != null)
					aPing.SendAsyncCancel();
			}
		}

		/// <summary>
		/// Static, so it can be called without a form instance. It touches no control: it only
		/// stores the text and raises setUserNotifyLabel for the form to act on.
		/// </summary>
		public static void SetUserNotifyLabel(string input)
		{
			userNotifyText = input;
			setUserNotifyLabel = true;
		}

		/// <summary>
		/// Decides whether to fall back to the local database and updates the status label. It
		/// records the time of the loss when the program started online, then disconnects through
		/// ChangeConnection(false) and logs the reason.
		/// </summary>
		private void ChangeConnectionLost(string pReason)
		{
			if (IsLocalDbMounted && localPersMgr != null)
			{
				// Both branches switch to the local database under the same conditions. The branch
				// for an unfinished fill also warns that not all data is available offline.
				if (CompanySettings.Default.isDoneWithLocalDBFill)
				{
					if (localPersMgr != null && IsLocalDbMounted && TerminalSettings.Default.UseLocalDB)
						UseLocalDB = true;
				}
				else
				{
					if (localPersMgr != null && IsLocalDbMounted && TerminalSettings.Default.UseLocalDB)
						UseLocalDB = true;
					labelConnectionStatus.Text = "You are currently offline. The local database has not finished filling so all of your data will not be available";
				}
			}
			else
			{
				// Without a mounted local database, or without a local persistence manager, the
				// form uses the remote store only.
				UseLocalDB = false;
				labelConnectionStatus.Text = "You are currently not connected to the remote server.";
			}

			// LastConnectionTime is stored only when the program started online, and it is stamped
			// with the moment the loss is handled.
			if (AuthSettings.Default.OnlineStartup)
			{
				AuthSettings.Default.LastConnectionTime = DateTime.Now;
				AuthSettings.Default.Save();
			}

			ChangeConnection(false);
			TerminalSettings.Default.Connected = false;
			cDebug.log_Connection("ChangeConnectionLost at " + DateTime.Now.ToShortTimeString());
			cDebug.log_Connection("ChangeConnectionLost reason: " + pReason);

			// For this message only, the log also records the persistence manager's connection and
			// login state as they stand after the disconnect above.
			if (pReason.Contains("The request was aborted: The request was canceled."))
			{
				cDebug.log_Connection(string.Format("mPersMgr.IsConnected: {0}", mPersMgr.IsConnected));
				cDebug.log_Connection(string.Format("mPersMgr.IsLoggedIn: {0}", mPersMgr.IsLoggedIn));
			}
		}

		/// <summary>
		/// Pulls five voucher-related tables from the remote store into the local store in a fixed
		/// order. An exception in one call skips the remaining calls and reaches
		/// bgwVoucherSync_DoWork.
		/// </summary>
		private static void GetVoucherDataSets()
		{
			VoucherManagementService.GetAllRemoteVoucherAuditsAndInsertOrUpdateThemLocally(mPersMgr, cCompany.CompanyCode);
			VoucherManagementService.GetAllRemoteVoucherDocsAndInsertOrUpdateThemLocally(mPersMgr);
			VoucherManagementService.GetAllRemoteVoucherStatesAndInsertOrUpdateThemLocally(mPersMgr);
			VoucherManagementService.GetAllRemoteVoucherTypesAndInsertOrUpdateThemLocally(mPersMgr);
			VoucherManagementService.GetAllRemoteCustomerVoucherProvidersAndInsertOrUpdateThemLocally(mPersMgr, cCompany.CompanyCode);
		}

		/// <summary>
		/// On a worker thread, each pass reads every row of LocalDataCopy in the local SQL Server
		/// LocalDB instance, restores each row into the persistence manager cache, saves all
		/// changes, and then deletes the rows it replayed. Passes repeat while the internet
		/// connection holds and stop once a pass finds no rows.
		/// </summary>
		private async Task RestoreLocalDataAndSave()
		{
			await Task.Run(() =>
			{
				if (localPersMgr == null)
				{
					return;
				}

				// Set only after the null check, so an early return leaves the flag untouched.
				isRestoreRunning = true;

				// An exception in a pass is logged and the loop tries again while the connection
				// holds. Rows are deleted only after the save call returns, so an exception before
				// that point leaves them for the next pass.
				while (HasInternectConnection)
				{
					try
					{
						var Ids = new List<long>();
						var cs = "Server=" + @"(localdb)\MSSQLLocalDB" + ";Initial Catalog=" + FrontEndV1_4.Settings.AppSettings.Default.localDb + "; Integrated Security=true";
						using (var sqlCon = new SqlServer.Client.SqlConnection(cs))
						{
							// MergeStrategy.OverwriteChanges makes the restored values replace any
							// values already in the cache for the same entities.
							var restoreStrategy = new RestoreStrategy(true, true, MergeStrategy.OverwriteChanges);

							// The AES key and IV are both the MD5 hash of the CacheKey setting.
							// Content encrypted under a different CacheKey will not decrypt here,
							// and the pass ends in the catch.
							var physicalKey = CompanySettings.Default.CacheKey;
							var physicalByteKey = IdeaBlade.Util.CryptoFns.MD5Hash(physicalKey, System.Text.Encoding.Default);

							var aes = new System.Security.Cryptography.AesManaged
							{
								Key = physicalByteKey,
								IV = physicalByteKey
							};

							sqlCon.Open();

							using (var listCmd = new SqlServer.Client.SqlCommand("SELECT * FROM LocalDataCopy", sqlCon))
							{
								using (var r = listCmd.ExecuteReader())
								{
									long id = -1;
									while (r.Read())
									{
										id = (Int64) r["Id"];
										// Content holds base64 text. It is decoded, then decrypted
										// and decompressed through one chain of streams as the
										// restore reads it.
										var contentCipher = r["Content"].ToString();
										var contentBytes = Convert.FromBase64String(contentCipher);

										using (var contentStream = new System.IO.MemoryStream(contentBytes))
										{
											using (var cryptoStream = new System.Security.Cryptography.CryptoStream(
																contentStream,
																aes.CreateDecryptor(),
																System.Security.Cryptography.CryptoStreamMode.Read))
											{
												using (var gZipStream = new System.IO.Compression.GZipStream(cryptoStream,
																System.IO.Compression.CompressionMode.Decompress))
												{
													// Snapshots the values of every Added entity before
													// the restore, so RenumberRestoredReceipts can tell
													// which Added entities this copy created or
													// overwrote.
													var kept = mPersMgr.GetEntities(System.Data.DataRowState.Added).ToDictionary(e => e, e => e.ItemArray);
													mPersMgr.RestoreEntitySet(gZipStream, restoreStrategy, true);
													RenumberRestoredReceipts(kept);

													// An id is recorded only after its content has been
													// restored without an exception.
													Ids.Add(id);
												}
											}
										}
									}
								}
							}
							// A pass that finds no rows has nothing left to replay, and this break
							// is the normal way out of the loop while online.
							if (Ids.Count == 0) break;
							// all kept copies are restored before the save: a later copy holds the newer state of an entity saved offline again (a clock-out after its clock-in)
							var success = FrontEndV1_4.Helper_Classes.cSave.SaveAllChanges(mPersMgr, 5);

							// Each replayed row is deleted by its id through a parameter, one
							// command per row, on the same open connection.
							foreach (var secretId in Ids)
							{
								using (var delCmd = new SqlServer.Client.SqlCommand("DELETE FROM LocalDataCopy WHERE Id = @id", sqlCon))
								{
									delCmd.Parameters.AddWithValue("@id", secretId);
									delCmd.ExecuteNonQuery();
								}
							}
						}
					}
					catch (Exception ex)
					{
						cDebug.log_Exception(ex);
					}
				}

				// Reached when the connection drops or a pass finds no rows; an exception inside a
				// pass does not end the loop.
				isRestoreRunning = false;
			});
		}

		// A receipt of the copy just restored (new or overwritten in the cache) whose number another receipt of the cache holds (the program
		// started again offline and numbered from the local database): the later of the two takes the next free number, with its own lines and tenders.
		private void RenumberRestoredReceipts(Dictionary<Entity, object[]> kept)
		{
			// Two entities collide when both their LocationId and their ReceiptNum are equal.
			Func<Entity, Entity, bool> sameNum = (a, b) => Equals(a["LocationId"], b["LocationId"]) && Equals(a["ReceiptNum"], b["ReceiptNum"]);
			var added = mPersMgr.GetEntities(System.Data.DataRowState.Added).ToList();
			// An Added entity counts as restored when it was not Added before the restore or when
			// any of its values changed. For example, an offline receipt that this copy left
			// untouched stays among the others.
			var restored = added.Where(e => !kept.ContainsKey(e) || !kept[e].SequenceEqual(e.ItemArray)).ToList();
			var others = added.Except(restored).ToList();
			foreach (var h in restored.OfType<ReceiptHeader>().ToList())
			{
				// Only the first colliding header among the others is handled for each restored
				// header.
				var k = others.OfType<ReceiptHeader>().FirstOrDefault(x => sameNum(x, h));
				if (k == null) continue;
				// The header with the later ReceiptDateTime is renumbered. When the times are
				// equal, the comparison is false, so the restored header h is the one renumbered.
				var later = k.ReceiptDateTime > h.ReceiptDateTime ? k : h;
				// The details and tenders are gathered before the header changes, because they are
				// matched by the old number; they come from the same group (restored or others) as
				// the renumbered header.
				var own = (later == h ? restored : others).Where(e => (e is ReceiptDetail || e is ReceiptTender) && sameNum(e, later)).ToList();
				later.ReceiptNum = cPrimaryKey.GenerateNewReceiptNumSupport(mPersMgr, later);
				foreach (var e in own) e["ReceiptNum"] = later.ReceiptNum;
				// The sales tab, when it exists, is told about the new number.
				tabSalesScreen?.ReceiptRenumbered(later);
			}
		}

		#endregion Create Form1

		#region Textbox Controls

		/// <summary>
		/// Selecting everything on entry lets typing replace the previous value; the password box
		/// does the same.
		/// </summary>
		private void textUsername_Enter(object sender, EventArgs e)
		{
			textUsername.SelectAll();
		}

		private void textPassword_Enter(object sender, EventArgs e)
		{
			textPassword.SelectAll();
		}

		#endregion Textbox Controls

		#region Keyboard Controls

		/// <summary>
		/// Dispatches keys according to the selected tab: main menu, sales screen or speed menu.
		/// Every key then goes to the base implementation, except two main menu Ctrl shortcuts that
		/// return early.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// With no tab selected, no shortcut applies.
			if (xtraTabControl1.SelectedTabPage == null)
				return base.ProcessCmdKey(ref msg, keyData);

			#region Main Menu Tab Selected

			if (xtraTabControl1.SelectedTabPage == tabMainMenu)
			{
				// Read before the key checks for the Ctrl shortcuts, which act only when the
				// "Sales Orders" group is active.
				var activeGroup = tabMainMenu.navBarGroup_ActiveGroup();
				if (keyData == Keys.F1)
				{
					ShowSalesScreen();
				}
				else if (keyData == Keys.F2)
				{
					tabMainMenu.ShowSalesOrders();
				}
				else if (keyData == Keys.F3)
				{
					tabMainMenu.ShowInventory();
				}
				else if (keyData == Keys.F4)
				{
					tabMainMenu.ShowCustomer();
				}
				else if (keyData == Keys.F5)
				{
					tabMainMenu.ShowTimeClock();
				}
				else if (keyData == Keys.F6)
				{
					tabMainMenu.ShowSetup();
				}
				else if (keyData == Keys.F7)
				{
					tabMainMenu.ShowReports();
				}
				else if (keyData == Keys.F8)
					tabMainMenu.ShowEndOfDay();
				else if (keyData == Keys.F11)
					startLogout = true;
				else if (keyData == Keys.F12)
				{
					tabMainMenu.ExitProgram();
				}
				else if (keyData == (Keys.Q | Keys.Control))
				{
					if (activeGroup == "Sales Orders")
					{
						// Sets both sales-order flags and then reprocesses the key as F1. Ctrl+Q
						// therefore opens the sales screen as F1 does and returns that call's
						// result.
						markSalesOrderPrompt = true;
						markSalesOrder = true;
						return ProcessCmdKey(ref msg, Keys.F1);
					}
				}
				else if (keyData == (Keys.W | Keys.Control))
				{
					if (activeGroup == "Sales Orders")
					{
						tabMainMenu.SalesOrder_View();
						// Returns false after opening the sales order view, without calling the
						// base implementation.
						return false;
					}
				}
				else if (keyData == (Keys.T | Keys.Shift | Keys.Control))
				{
					// For system administrators only: opens the simple customer search and shows
					// the result in a message box.
					if (cEmployee.isSysAdmin)
					{
						var selItem = xCustSearchSimple.ShowForm();
						if (selItem != null)
						{
							var message = $"Result isContinue: {selItem.isContinue}" + Environment.NewLine +
										  " CustomerFullName " + selItem.Customer?.FullName;

							XtraMessageBox.Show(message);
						}
					}
				}
			}
			#endregion

			#region Sales Screen Selected

			else if (xtraTabControl1.SelectedTabPage == tabSalesScreen)
			{
				// The sales screen and the speed menu share the same key layout, except F2: here
				// it creates a return, while on the speed menu it does nothing.
				if (keyData == Keys.F1)
					tabSalesScreen.CloseScreen();

				else if (keyData == Keys.F2)
					tabSalesScreen.CreateReturn();

				else if (keyData == Keys.F3)
					tabSalesScreen.ShowInventoryList();

				else if (keyData == Keys.F4)
					tabSalesScreen.CustomerList();

				else if (keyData == Keys.F5)
					tabSalesScreen.CancelReceipt();

				else if (keyData == Keys.F6)
					tabSalesScreen.RemoveItem();

				else if (keyData == Keys.F7)
					tabSalesScreen.ApplyCoupon();

				else if (keyData == Keys.F8)
					tabSalesScreen.HoldRecall();

				else if (keyData == Keys.F9)
					tabSalesScreen.ShowTenders();

				else if (keyData == Keys.F10)
					tabSalesScreen.ItemNotes();

				else if (keyData == Keys.F11)
					tabSalesScreen.ShowOptions();

				else if (keyData == Keys.F12)
					tabSalesScreen.AddSalesPerson();

				else if (keyData == (Keys.F1 | Keys.Shift))
					tabSalesScreen.markSaleReceipt(true);

				else if (keyData == (Keys.F2 | Keys.Shift))
					tabSalesScreen.markSalesOrder(true);

				else if (keyData == (Keys.F3 | Keys.Shift))
					tabSalesScreen.markServiceOrder();

				else if (keyData == (Keys.F10 | Keys.Shift))
					tabSalesScreen.OpenDrawer();

				else if (keyData == (Keys.F11 | Keys.Shift))
					tabSalesScreen.GiftCardManage();

				else if (keyData == (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control))
					tabSalesScreen.Focus_Barcode();

				else if (keyData == (Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control))
					tabSalesScreen.Focus_Customer();
			}

			#endregion Sales Screen Selected

			#region Speed Menu Selected

			else if (xtraTabControl1.SelectedTabPage == tabSpeedMenu)
			{
				if (keyData == Keys.F1)
					tabSpeedMenu.CloseScreen();

				else if (keyData == Keys.F2)
				{
				}
				else if (keyData == Keys.F3)
					tabSpeedMenu.ShowInventoryList();

				else if (keyData == Keys.F4)
					tabSpeedMenu.CustomerList();

				else if (keyData == Keys.F5)
					tabSpeedMenu.CancelReceipt();

				else if (keyData == Keys.F6)
					tabSpeedMenu.RemoveItem();

				else if (keyData == Keys.F7)
					tabSpeedMenu.ApplyCoupon();

				else if (keyData == Keys.F8)
					tabSpeedMenu.HoldRecall();

				else if (keyData == Keys.F9)
					tabSpeedMenu.ShowTenders();

				else if (keyData == Keys.F10)
					tabSpeedMenu.ItemNotes();

				else if (keyData == Keys.F11)
					tabSpeedMenu.ShowOptions();

				else if (keyData == Keys.F12)
					tabSpeedMenu.AddSalesPerson();

				else if (keyData == (Keys.F1 | Keys.Shift))
					tabSpeedMenu.markSaleReceipt(true);

				else if (keyData == (Keys.F2 | Keys.Shift))
					tabSpeedMenu.markSalesOrder(true);

				else if (keyData == (Keys.F3 | Keys.Shift))
					tabSpeedMenu.markServiceOrder();

				else if (keyData == (Keys.F10 | Keys.Shift))
					tabSpeedMenu.OpenDrawer();

				else if (keyData == (Keys.F11 | Keys.Shift))
					tabSpeedMenu.GiftCardManage();

				else if (keyData == (Keys.LButton | Keys.ShiftKey | Keys.Space | Keys.Control))
					tabSpeedMenu.Focus_Barcode();

				else if (keyData == (Keys.RButton | Keys.ShiftKey | Keys.Space | Keys.Control))
					tabSpeedMenu.Focus_Customer();
			}

			#endregion Speed Menu Selected

			// Handled keys also reach this call, so the base implementation's return value decides
			// whether the key counts as processed.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		#endregion Keyboard Controls

		#region Voucher sync timers

		/// <summary>
		/// An exception in a sync restarts the timer from the worker thread. A normal finish
		/// restarts it through RunWorkerCompleted.
		/// </summary>
		private void bgwVoucherSync_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				GetVoucherDataSets();
			}
			catch (Exception)
			{
				timerVoucherSync.Start();
			}
		}

		private void timerVoucherSync_Tick(object sender, EventArgs e)
		{
			// The timer is stopped on every tick and restarted only after the worker finishes, so
			// ticks do not pile up during a sync. If the worker is still busy, nothing starts and
			// the timer stays stopped until completion starts it again.
			timerVoucherSync.Stop();

			if (!bgwVoucherSync.IsBusy)
				bgwVoucherSync.RunWorkerAsync();
		}

		private void bgwVoucherSync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			timerVoucherSync.Start();
		}

		#endregion Voucher sync timers

		/// <summary>
		/// Release used resources.
		/// </summary>
		/// <param name="disposing">Whether form is we disposing.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
